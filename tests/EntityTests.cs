/*
 * Checks that ErrorLog and Seguimiento records are written as JSON under the expected key names,
 * read back with their values, and pass or fail validation on the expected members. RoundTrip runs
 * the write, key check and read cycle, and Invalid reduces validation results to the names of
 * failing members.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Text;
using Xunit;

namespace DllEntityLog.Tests
{
    public class EntityTests
    {
        /// <summary>
        /// Writes the record as JSON, checks each wire key, and reads it back.
        /// </summary>
        static T RoundTrip<T>(T record, params string[] keys)
        {
            var serializer = new DataContractJsonSerializer(typeof(T));
            var stream = new MemoryStream();
            serializer.WriteObject(stream, record);
            var json = Encoding.UTF8.GetString(stream.ToArray());
            // Each key must appear quoted and followed by a colon, so it matches a property name
            // rather than text inside a value.
            foreach (var key in keys)
                Assert.Contains($"\"{key}\":", json);
            // WriteObject leaves the stream at its end, so without rewinding ReadObject would find
            // nothing to read.
            stream.Position = 0;
            return (T)serializer.ReadObject(stream);
        }

        static string[] Invalid(object record)
        {
            var results = new List<ValidationResult>();
            // Passing true checks every validation attribute, not only required ones; the boolean
            // result is ignored because an empty name list already means success.
            Validator.TryValidateObject(record, new ValidationContext(record), results, true);
            return results.SelectMany(r => r.MemberNames).ToArray();
        }

        [Fact]
        public void ErrorLogTravelsUnderItsKeysAndRequiresUser()
        {
            var log = RoundTrip(new ErrorLog { IdLog = 7, User = "ana", Date = "2026-12-13", Thread = "1", Level = "ERROR", Logger = "Pagos", Message = "fallo", Exception = "NullReference", Program = "Caja", Access = "web", ValueParam = "id=3" },
                "IdLog", "user", "date", "thread", "level", "logger", "message", "exception", "program", "access", "valueParam");
            Assert.Equal((7, "ana", "id=3"), (log.IdLog, log.User, log.ValueParam));
            Assert.Empty(Invalid(log));
            // A value of a single space is expected to fail on User alone.
            log.User = " ";
            Assert.Equal(new[] { "User" }, Invalid(log));
        }

        [Fact]
        public void SeguimientoTravelsUnderItsKeysAndBoundsProducto()
        {
            var step = RoundTrip(new Seguimiento { Producto = "Ventas", Funcion = "Cobrar", FechaSeguimiento = "2026-12-13", Paso = 2, Descripcion = "inicio" },
                "producto", "funcion", "fechaSeguimiento", "paso", "descripcion");
            Assert.Equal(("Ventas", 2, "inicio"), (step.Producto, step.Paso, step.Descripcion));
            Assert.Empty(Invalid(step));
            // A 101-character value is expected to fail on Producto alone.
            step.Producto = new string('x', 101);
            Assert.Equal(new[] { "Producto" }, Invalid(step));
        }
    }
}
