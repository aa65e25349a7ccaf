/*
 * Describes one tracking step of a function within a product, serialized under lowercase keys. The
 * StringLength limits and Required marks take effect only when DataAnnotations validation runs.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace DllEntityLog
{
    [System.Runtime.Serialization.DataContract]
    public class Seguimiento
    {
        [Required]
        [StringLength(100)]
        [System.Runtime.Serialization.DataMember(Name = "producto")]
        public string Producto { get; set; }

        [Required]
        [StringLength(500)]
        [System.Runtime.Serialization.DataMember(Name = "funcion")]
        public string Funcion { get; set; }

        [System.Runtime.Serialization.DataMember(Name = "fechaSeguimiento")]
        public String FechaSeguimiento { get; set; }

        /// <summary>
        /// Required never fails on an int, since an absent paso still yields 0.
        /// </summary>
        [Required]
        [System.Runtime.Serialization.DataMember(Name = "paso")]
        public int Paso { get; set; }

        [Required]
        [StringLength(4000)]
        [System.Runtime.Serialization.DataMember(Name = "descripcion")]
        public string Descripcion { get; set; }
    }
}
