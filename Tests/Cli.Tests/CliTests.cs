/*
 * Runs EVDALIA.exe's -pak, -dpak and -hash modes end to end and checks the files each one leaves.
 * Every test writes its input into the per-test copy that EvdaliaEnCopia builds. It then runs the
 * program through Ejecutar and reads back the output folder, the PAK zip, the glosas and error
 * files, or the error log. Pak names the .dat and its output folder. Windows rewrites the .dat
 * path the way the program expects to split it.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
using Xunit;

namespace Cli.Tests
{
    /// <summary>
    /// Runs EVDALIA.exe's command-line modes (Program.Main) under Mono on files made here, in a copy
    /// of its output folder. Needs the SQL Server stand-in on 127.0.0.1:14330 (EVDALIA.exe.config).
    /// </summary>
    public class CliTests : IDisposable
    {
        private const string Encabezado = "10900123456EMPRESA DE PRUEBA SAS         20240131";
        private const string Detalle = "2CC00001234567830000001500000";

        /// <summary>
        /// xUnit builds a new CliTests for each test, so every test gets its own temporary copy,
        /// and Dispose removes it.
        /// </summary>
        private readonly EvdaliaEnCopia copia = new EvdaliaEnCopia("cli-");
        private string dir { get { return copia.Dir; } }
        private string app { get { return copia.App; } }

        public void Dispose()
        {
            copia.Dispose();
        }

        [Fact]
        public void Pak_ArchivoLimpio_GeneraPak()
        {
            string salida = Pak("ARV01", Encabezado, Detalle);

            // -pak takes the .dat path, the output folder and the base name. The printed text is
            // the only sign of success checked before the files.
            Assert.Contains("genero el archivo PAK", Ejecutar("-pak", Windows(Path.Combine(dir, "ARV01.dat")), salida, "ARV01"));
            // The PAK is a zip holding exactly the pipe-delimited .txt and an .xml, both named
            // after the base name.
            using (ZipArchive pak = ZipFile.OpenRead(Path.Combine(salida, "ARV01.pak")))
                Assert.Equal(new[] { "ARV01.txt", "ARV01.xml" }, pak.Entries.Select(e => e.FullName).OrderBy(n => n));
            // Padding spaces are trimmed: the 30-character razón social comes out as "EMPRESA DE
            // PRUEBA SAS".
            Assert.Equal(new[] { "1|0900123456|EMPRESA DE PRUEBA SAS|20240131", "2|CC|000012345678|30|000001500000" }, File.ReadAllLines(Path.Combine(salida, "ARV01.txt")));
        }

        [Fact]
        public void Pak_ArchivoConErrores_GeneraPlanosDeError()
        {
            // XX in the document-type position is the only change from Detalle, so it is the only
            // glosa expected.
            string salida = Pak("ARV02", Encabezado, "2XX00001234567830000001500000");

            Assert.Contains("Se encontraron inconsistencias", Ejecutar("-pak", Windows(Path.Combine(dir, "ARV02.dat")), salida, "ARV02"));
            Assert.False(File.Exists(Path.Combine(salida, "ARV02.pak")));
            Assert.Equal(new[] { "2|2|2|G008|Tipo de documento no permitido" }, File.ReadAllLines(Path.Combine(salida, "ARV02_Glosas.txt")));
            // The errors file pairs each failing line's number with its raw text.
            Assert.Equal(new[] { "2|2XX00001234567830000001500000" }, File.ReadAllLines(Path.Combine(salida, "ARV02_Errores.txt")));
        }

        [Fact]
        public void Dpak_RestauraCarpeta()
        {
            string origen = Directory.CreateDirectory(Path.Combine(dir, "origen")).FullName;
            File.WriteAllText(Path.Combine(origen, "ARV03.txt"), "1|2|3");
            // CreateFromDirectory puts ARV03.txt at the root of the zip, so it should come out
            // directly inside "restaurado".
            ZipFile.CreateFromDirectory(origen, Path.Combine(dir, "ARV03.pak"));

            Ejecutar("-dpak", Path.Combine(dir, "ARV03.pak"), Path.Combine(dir, "restaurado"));

            Assert.Equal("1|2|3", File.ReadAllText(Path.Combine(dir, "restaurado", "ARV03.txt")));
        }

        [Fact]
        public void Hash_EscribeXmlConMd5()
        {
            string archivo = Path.Combine(dir, "datos.bin");
            File.WriteAllBytes(archivo, new byte[] { 1, 2, 3, 250 });
            string xml = Path.Combine(dir, "hash.xml");

            Ejecutar("-hash", archivo, xml);

            XmlDocument documento = new XmlDocument();
            documento.Load(xml);
            using (MD5 md5 = MD5.Create())
                Assert.Equal(BitConverter.ToString(md5.ComputeHash(File.ReadAllBytes(archivo))).Replace("-", ""), documento.DocumentElement.InnerText);
        }

        /// <summary>
        /// One rule of the database per line after a valid header: the glosas the line gets.
        /// </summary>
        [Theory]
        [InlineData("9ABC", "G001")]                                         // tipo de registro no definido
        [InlineData("2CC000012345678300000015000", "G003")]                  // longitud del registro
        [InlineData("2CC00001234567830            ", "G003,G011")]           // valor obligatorio (y longitud sin espacios finales)
        [InlineData("2CC0000123A567830000001500000", "G009")]                // número no numérico
        [InlineData("2PA000012345678  000001500000", "")]                    // campo vacío no obligatorio: cumple
        public void ValidaArchivo_ReglasDeDetalle(string linea, string glosas)
        {
            string salida = Pak("ARV04", Encabezado, linea);

            Ejecutar("-pak", Windows(Path.Combine(dir, "ARV04.dat")), salida, "ARV04");

            string detalle = Path.Combine(salida, "ARV04_Glosas.txt");
            // Column 4 (index 3) of each glosas line is the code; codes are joined with commas to
            // match InlineData. A missing glosas file counts as no glosas.
            Assert.Equal(glosas, File.Exists(detalle) ? string.Join(",", File.ReadAllLines(detalle).Select(l => l.Split('|')[3])) : "");
            // The PAK must exist exactly when no glosa is expected.
            Assert.Equal(glosas == "", File.Exists(Path.Combine(salida, "ARV04.pak")));
        }

        [Fact]
        public void ValidaArchivo_ReglasDeEncabezado()
        {
            // Breaks three header fields at once: an 'A' inside the NIT, 30 spaces for the razón
            // social, and month 13 in the date.
            string salida = Pak("ARV05", "1090012A456" + new string(' ', 30) + "20241331", Detalle);

            Ejecutar("-pak", Windows(Path.Combine(dir, "ARV05.dat")), salida, "ARV05");

            Assert.Equal(new[] { "1|1|2|G005|NIT no numerico", "1|1|3|G006|Razon social obligatoria", "1|1|4|G007|Fecha invalida (yyyyMMdd)" },
                File.ReadAllLines(Path.Combine(salida, "ARV05_Glosas.txt")));
        }

        [Fact]
        public void Pak_NombreSinTipoDeArchivo_RegistraError()
        {
            // The XYZ prefix is not a file type the program knows, so it writes only to its error
            // log.
            string salida = Pak("XYZ01", Encabezado, Detalle);

            Ejecutar("-pak", Windows(Path.Combine(dir, "XYZ01.dat")), salida, "XYZ01");

            // Passes whether the output folder was never created or is empty.
            Assert.False(Directory.Exists(salida) && Directory.GetFiles(salida).Any());
            // The error log is searched recursively under the app copy.
            Assert.Contains(Directory.GetFiles(app, "*ErrorLog*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains("XYZ01 no corresponde"));
        }

        /// <summary>
        /// Writes [name].dat with the lines and returns the output folder for it.
        /// </summary>
        private string Pak(string nombre, params string[] lineas)
        {
            File.WriteAllLines(Path.Combine(dir, nombre + ".dat"), lineas);
            return Path.Combine(dir, "salida-" + nombre);
        }

        /// <summary>
        /// Program takes the file name after the last '\' of args[1], as on Windows.
        /// </summary>
        private static string Windows(string ruta)
        {
            // For example /tmp/cli-x/ARV01.dat becomes \tmp\cli-x\ARV01.dat. MONO_IOMAP=all, set
            // in EvdaliaEnCopia, lets Mono still open the backslash form.
            return ruta.Replace('/', '\\');
        }

        private string Ejecutar(params string[] args)
        {
            return copia.Ejecutar(args);
        }
    }
}
