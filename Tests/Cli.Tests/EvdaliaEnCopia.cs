/*
 * Gives each test its own copy of EVDALIA.exe's build output and runs it there as a separate Mono
 * process. The constructor finds the solution root, then copies every folder and file under
 * EVDALIA/bin/Debug/net48 into Dir/app. Ejecutar starts mono in that folder, with stdin closed,
 * backslash mapping on and stubs/Cmd first on PATH. It returns the program's standard output.
 * Dispose removes the whole temporary folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Cli.Tests
{
    /// <summary>
    /// Copy of EVDALIA.exe's output folder in a temporary folder, where its command-line modes run
    /// under Mono (Program.Main; Application.StartupPath is then that copy).
    /// </summary>
    public sealed class EvdaliaEnCopia : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so Raiz is ready when the
        /// constructor builds salida.
        /// </summary>
        public readonly string Raiz = BuscarRaiz();
        public readonly string Dir;
        public readonly string App;

        public EvdaliaEnCopia(string prefijo)
        {
            // "N" gives 32 hex digits with no dashes, so parallel instances never share a folder.
            Dir = Path.Combine(Path.GetTempPath(), prefijo + Guid.NewGuid().ToString("N"));
            App = Path.Combine(Dir, "app");
            string salida = Path.Combine(Raiz, "EVDALIA", "bin", "Debug", "net48");
            // Folders are created first so that empty ones are copied too.
            foreach (string carpeta in Directory.GetDirectories(salida, "*", SearchOption.AllDirectories))
                Directory.CreateDirectory(Path.Combine(App, carpeta.Substring(salida.Length + 1)));
            foreach (string archivo in Directory.GetFiles(salida, "*", SearchOption.AllDirectories))
            {
                // Cutting salida's length plus one drops the prefix and its separator:
                // net48/es/x.dll becomes es/x.dll under App.
                string destino = Path.Combine(App, archivo.Substring(salida.Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(destino));
                File.Copy(archivo, destino, true);
            }
        }

        public void Dispose()
        {
            // The batch that Program starts at the end may still be deleting its files here.
            try { Directory.Delete(Dir, true); }
            catch (IOException) { }
        }

        /// <summary>
        /// Runs EVDALIA.exe with the arguments and returns what it printed.
        /// </summary>
        public string Ejecutar(params string[] args)
        {
            // Each argument is wrapped in double quotes so paths with spaces stay one argument.
            ProcessStartInfo inicio = new ProcessStartInfo("mono", "EVDALIA.exe " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
            {
                WorkingDirectory = App,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardInput = true
            };
            inicio.EnvironmentVariables["MONO_IOMAP"] = "all";
            // Commands found in stubs/Cmd come before the system's own copies on PATH.
            inicio.EnvironmentVariables["PATH"] = Path.Combine(Raiz, "stubs", "Cmd") + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH");
            using (Process proceso = Process.Start(inicio))
            {
                // Closing stdin makes any console read in the program hit end of input instead of
                // waiting.
                proceso.StandardInput.Close();
                // Output is read to the end before waiting, so a full pipe cannot block the child
                // while the test waits on it.
                string salida = proceso.StandardOutput.ReadToEnd();
                // Up to 120000 ms (two minutes); a timeout fails the test instead of hanging.
                Assert.True(proceso.WaitForExit(120000));
                return salida;
            }
        }

        private static string BuscarRaiz()
        {
            string carpeta = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one folder at a time. Without EVDALIA.sln above, GetDirectoryName ends at
            // null and Path.Combine throws.
            while (!File.Exists(Path.Combine(carpeta, "EVDALIA.sln")))
                carpeta = Path.GetDirectoryName(carpeta.TrimEnd(Path.DirectorySeparatorChar));
            return carpeta;
        }
    }
}
