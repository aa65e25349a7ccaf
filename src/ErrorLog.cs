/*
 * Defines a serializable log-entry record of user, thread, level, logger, message, exception and
 * program text. DataContract serializers map each property to the key named in its DataMember
 * attribute.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime;
using System.Runtime.Serialization;

namespace DllEntityLog
{
    [DataContract]
    public class ErrorLog
    {
        /// <summary>
        /// Serialized under IdLog, unlike the other lowercase keys. As an int it is 0 when absent
        /// from input.
        /// </summary>
        [DataMember(Name = "IdLog")]
        public int IdLog { get; set; }

        /// <summary>
        /// Required is checked only by DataAnnotations validation, not by the serializer, and it
        /// rejects empty strings by default.
        /// </summary>
        [Required]
        [DataMember(Name = "user")]
        public string User { get; set; }

        /// <summary>
        /// Kept as plain text, so no date format is parsed or enforced, and it may be null.
        /// </summary>
        [DataMember(Name = "date")]
        public String Date { get; set; }

        [Required]
        [DataMember(Name = "thread")]
        public string Thread { get; set; }

        [Required]
        [DataMember(Name = "level")]
        public string Level { get; set; }

        [Required]
        [DataMember(Name = "logger")]
        public string Logger{ get; set; }

        [Required]
        [DataMember(Name = "message")]
        public string Message { get; set; }

        [Required]
        [DataMember(Name = "exception")]
        public String Exception { get; set; }

        [Required]
        [DataMember(Name = "program")]
        public string Program { get; set; }

        [DataMember(Name = "access")]
        public string Access { get; set; }

        [DataMember(Name = "valueParam")]
        public string ValueParam { get; set; }
    }
}
