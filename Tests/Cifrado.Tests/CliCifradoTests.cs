/*
 * Drives the EVDALIA executable end to end inside a throwaway copy of its output folder. -pakcms
 * packs a data file, signs it with the sender's .p12 and writes a .cms envelope. -dpakcms opens
 * that envelope with the sender's .cer and a receiver key kept under the copy's Certificados
 * folder. A plain -pak run is used to seed a real PAK before its envelope is overwritten with
 * junk. Keys come from the CarpetaLlaves class fixture, which all tests share. Each test's folder
 * copy is removed in Dispose.
 */
using System;
using System.IO;
using Xunit;

namespace Cifrado.Tests
{
    /// <summary>
    /// EVDALIA.exe -pakcms then -dpakcms (J11, J13) through Program.Main under Mono, in a copy of its
    /// output folder. Needs the SQL Server stand-in on 127.0.0.1:14330 and EVDALIA.cms (as Cli.Tests).
    /// </summary>
    public class CliCifradoTests : IClassFixture<CarpetaLlaves>, IDisposable
    {
        private readonly CarpetaLlaves llaves;
        /// <summary>
        /// Created per test instance, so files written by one test never reach another.
        /// </summary>
        private readonly Cli.Tests.EvdaliaEnCopia copia = new Cli.Tests.EvdaliaEnCopia("cifrado-cli-");
        private string dir { get { return copia.Dir; } }
        private string app { get { return copia.App; } }

        public CliCifradoTests(CarpetaLlaves llaves)
        {
            this.llaves = llaves;
        }

        public void Dispose()
        {
            copia.Dispose();
        }

        [Fact]
        public void PakCms_LuegoDpakCms_DevuelveElContenidoConLaFirmaVerificada()
        {
            string dat = Path.Combine(dir, "ARV01.dat");
            string salida = Path.Combine(dir, "salida");
            // A header line plus one detail record. Document type CC lets the record pass
            // validation, while XX in the next test draws a glosa.
            File.WriteAllLines(dat, new[] { "10900123456EMPRESA DE PRUEBA SAS         20240131", "2CC00001234567830000001500000" });

            // The input path is handed over with backslashes even on Mono, which is the form the
            // program's own arguments use.
            Assert.Contains("Archivo cifrado exitosamente",
                Ejecutar("-pakcms", dat.Replace('/', '\\'), salida, "ARV01", llaves.Ruta("remitente.p12"), Llaves.Contrasena));
            // Only the envelope may remain in salida; the intermediate plain .pak must be gone
            // after encryption.
            Assert.False(File.Exists(Path.Combine(salida, "ARV01.pak")));

            string abierto = Path.Combine(dir, "abierto");
            // Opening verifies the signature against the sender's certificate and prints the
            // signer's subject with its status.
            Assert.Contains("CN=remitente fue: Valid", Ejecutar("-dpakcms", Path.Combine(salida, "ARV01.pak.cms"),
                llaves.Ruta("remitente.cer"), Path.Combine(app, "Certificados", "jalbelor.p12"), "jalbelor", abierto));
            // The round trip holds if the unpacked flat file equals the one -pakcms left beside
            // the envelope.
            Assert.Equal(File.ReadAllLines(Path.Combine(salida, "ARV01.txt")), File.ReadAllLines(Path.Combine(abierto, "ARV01.txt")));
        }

        [Fact]
        public void PakCms_ArchivoConErrores_NoGeneraPak()
        {
            string dat = Path.Combine(dir, "ARV02.dat");
            string salida = Path.Combine(dir, "salida");
            File.WriteAllLines(dat, new[] { "10900123456EMPRESA DE PRUEBA SAS         20240131", "2XX00001234567830000001500000" });

            Assert.Contains("Se encontraron inconsistencias",
                Ejecutar("-pakcms", dat.Replace('/', '\\'), salida, "ARV02", llaves.Ruta("remitente.p12"), Llaves.Contrasena));
            // A rejected file must produce neither the PAK nor its envelope.
            Assert.False(File.Exists(Path.Combine(salida, "ARV02.pak")) || File.Exists(Path.Combine(salida, "ARV02.pak.cms")));
        }

        [Fact]
        public void DpakCms_SobreIlegible_NoDescomprimeElPakAnteriorYRegistraElError()
        {
            string dat = Path.Combine(dir, "ARV03.dat");
            string salida = Path.Combine(dir, "salida");
            File.WriteAllLines(dat, new[] { "10900123456EMPRESA DE PRUEBA SAS         20240131", "2CC00001234567830000001500000" });
            // A plain -pak run leaves a genuine ARV03.pak in salida. The unreadable .cms written
            // next to it then checks that the old PAK is not unpacked in its place.
            Ejecutar("-pak", dat.Replace('/', '\\'), salida, "ARV03");
            File.WriteAllText(Path.Combine(salida, "ARV03.pak.cms"), "no es un sobre PKCS#7");

            string abierto = Path.Combine(dir, "abierto");
            string impreso = Ejecutar("-dpakcms", Path.Combine(salida, "ARV03.pak.cms"),
                llaves.Ruta("remitente.cer"), Path.Combine(app, "Certificados", "jalbelor.p12"), "jalbelor", abierto);

            Assert.Contains("error al tratar de descifrar el archivo", impreso);
            Assert.DoesNotContain("descomprimido exitosamente", impreso);
            // A failed decryption must not create the output folder.
            Assert.False(Directory.Exists(abierto));
            // The failure is also written to an ErrorLog file somewhere under the app folder,
            // naming the method that failed.
            Assert.Contains(Directory.GetFiles(app, "*ErrorLog*", SearchOption.AllDirectories), f => File.ReadAllText(f).Contains("ProcesarSobrePorArchivo"));
        }

        private string Ejecutar(params string[] args)
        {
            return copia.Ejecutar(args);
        }
    }
}
