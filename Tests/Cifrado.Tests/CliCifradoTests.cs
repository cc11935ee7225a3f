using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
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
        private readonly string dir = Path.Combine(Path.GetTempPath(), "cifrado-cli-" + Guid.NewGuid().ToString("N"));
        private readonly string app;
        private readonly string raiz;

        public CliCifradoTests(CarpetaLlaves llaves)
        {
            this.llaves = llaves;
            raiz = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(raiz, "EVDALIA.sln")))
                raiz = Path.GetDirectoryName(raiz.TrimEnd(Path.DirectorySeparatorChar));
            app = Path.Combine(dir, "app");
            string salida = Path.Combine(raiz, "010_EVDALIA", "bin", "Debug", "net48");
            foreach (string archivo in Directory.GetFiles(salida, "*", SearchOption.AllDirectories))
            {
                string destino = Path.Combine(app, archivo.Substring(salida.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(archivo, destino, true);
            }
        }

        public void Dispose()
        {
            // The batch that Program starts at the end may still be deleting its files here.
            try { Directory.Delete(dir, true); }
            catch (IOException) { }
        }

        [Fact]
        public void PakCms_LuegoDpakCms_DevuelveElContenidoConLaFirmaVerificada()
        {
            string dat = Path.Combine(dir, "ARV01.dat");
            string salida = Path.Combine(dir, "salida");
            File.WriteAllLines(dat, new[] { "10900123456EMPRESA DE PRUEBA SAS         20240131", "2CC00001234567830000001500000" });

            Assert.Contains("Archivo cifrado exitosamente",
                Ejecutar("-pakcms", dat.Replace('/', '\\'), salida, "ARV01", llaves.Ruta("remitente.p12"), Llaves.Contrasena));
            Assert.False(File.Exists(Path.Combine(salida, "ARV01.pak")));

            string abierto = Path.Combine(dir, "abierto");
            Assert.Contains("CN=remitente fue: Valid", Ejecutar("-dpakcms", Path.Combine(salida, "ARV01.pak.cms"),
                llaves.Ruta("remitente.cer"), Path.Combine(app, "Certificados", "jalbelor.p12"), "jalbelor", abierto));
            Assert.Equal(File.ReadAllLines(Path.Combine(salida, "ARV01.txt")), File.ReadAllLines(Path.Combine(abierto, "ARV01.txt")));
        }

        private string Ejecutar(params string[] args)
        {
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "EVDALIA.exe " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = app,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true
            };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            inicio.EnvironmentVariables["PATH"] = Path.Combine(raiz, "stubs", "Cmd") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            using (Process proceso = Process.Start(inicio))
            {
                proceso.StandardInput.Close();
                string salida = proceso.StandardOutput.ReadToEnd();
                Assert.True(proceso.WaitForExit(120000));
                return salida;
            }
        }
    }
}
