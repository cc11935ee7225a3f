/*
 * Round-trips settings through Configuration, XmlSerializationHelper and the
 * SerializarToXml/DeserializarTo extensions, using temporary files named with a fresh GUID so that
 * runs never collide. Configuration writes its four connection values ciphered and reads them back
 * still ciphered. Reading a missing path creates the file and leaves the values empty.
 */
using System;
using System.IO;
using SOLRITIX.Utilities;
using Xunit;

namespace Utilities.Tests
{
    /// <summary>
    /// Plain serializable shape used by the last two tests: one string and one list of strings.
    /// </summary>
    public class Paquete
    {
        public string Tabla { get; set; }
        public System.Collections.Generic.List<string> Query { get; set; }
    }

    public class ConfiguracionXmlTests
    {
        [Fact]
        public void GrabarYLeerConfiguracion_ComoFrmSincronizacion()
        {
            string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            var grabar = new Configuration(ruta, "ConfigServer")
            {
                Servidor = "127.0.0.1,14330",
                BaseDatos = "EVDALIAServidor",
                Usuario = "sa",
                Contraseña = "evdalia"
            };
            grabar.GrabarConfiguracion();
            // The database name must not appear as plain text, which shows that
            // GrabarConfiguracion stores the values ciphered.
            Assert.DoesNotContain("EVDALIAServidor", File.ReadAllText(ruta));

            var leer = new Configuration(ruta, "ConfigServer");
            leer.LeerConfiguracion();
            // LeerConfiguracion leaves each property in its stored, ciphered form. A fresh
            // Criptografia instance can decipher it, so the cipher does not depend on the instance
            // that wrote it.
            Assert.Equal("127.0.0.1,14330", new Criptografia().Descifrar(leer.Servidor));
            Assert.Equal("EVDALIAServidor", new Criptografia().Descifrar(leer.BaseDatos));
            Assert.Equal("sa", new Criptografia().Descifrar(leer.Usuario));
            Assert.Equal("evdalia", new Criptografia().Descifrar(leer.Contraseña));
            File.Delete(ruta);
        }

        [Fact]
        public void LeerConfiguracion_SinArchivo_CreaArchivoVacio()
        {
            string ruta = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xml");
            var leer = new Configuration(ruta, "ConfigCliente");
            leer.LeerConfiguracion();
            Assert.True(File.Exists(ruta));
            Assert.Equal(string.Empty, leer.Servidor);
            // A second read of the now-existing empty file must also give an empty string rather
            // than fail.
            leer.LeerConfiguracion();
            Assert.Equal(string.Empty, leer.Servidor);
            File.Delete(ruta);
        }

        [Fact]
        public void XmlSerializeYXmlDeserialize_IdaYVuelta()
        {
            string dir = Path.GetTempPath(), nombre = Guid.NewGuid().ToString("N") + ".xml";
            XmlSerializationHelper.XmlSerialize(new Paquete { Tabla = "PARAMETROS" }, dir, nombre);
            // XmlDeserialize takes XML text rather than a path, so the file at dir plus nombre is
            // read first.
            var leido = (Paquete)XmlSerializationHelper.XmlDeserialize(typeof(Paquete), File.ReadAllText(Path.Combine(dir, nombre)));
            Assert.Equal("PARAMETROS", leido.Tabla);
            File.Delete(Path.Combine(dir, nombre));
        }

        [Fact]
        public void SerializarToXmlYDeserializarTo_IdaYVuelta_YXmlInvalidoDaNull()
        {
            var paquete = new Paquete { Tabla = "PARAMETROS", Query = new System.Collections.Generic.List<string> { "UPDATE A SET B = 1", "DELETE FROM C" } };
            string xml = paquete.SerializarToXml();
            var leido = xml.DeserializarTo<Paquete>();
            Assert.Equal("PARAMETROS", leido.Tabla);
            Assert.Equal(paquete.Query, leido.Query);
            // XML whose root does not match Paquete yields null instead of an exception.
            Assert.Null("<otro/>".DeserializarTo<Paquete>());
        }
    }
}
