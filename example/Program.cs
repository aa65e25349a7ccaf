using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization.Json;

namespace DllEntityLog.Example
{
    /// <summary>
    /// Reads one record as JSON from standard input (a Seguimiento when the first argument says so,
    /// else an ErrorLog), validates it, and prints its errors or writes it back as JSON.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            var type = args.Length > 0 && args[0] == "Seguimiento" ? typeof(Seguimiento) : typeof(ErrorLog);
            var serializer = new DataContractJsonSerializer(type);
            var record = serializer.ReadObject(Console.OpenStandardInput());
            var results = new List<ValidationResult>();
            if (!Validator.TryValidateObject(record, new ValidationContext(record), results, true))
            {
                foreach (var result in results)
                    Console.WriteLine(result.ErrorMessage);
                return 1;
            }
            using (var output = Console.OpenStandardOutput())
                serializer.WriteObject(output, record);
            Console.WriteLine();
            return 0;
        }
    }
}
