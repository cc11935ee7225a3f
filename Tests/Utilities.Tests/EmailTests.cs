/*
 * Sends mail through Email.Instance to a one-session SMTP listener on the loopback address, then
 * inspects the transcript the listener records, with and without authentication. Each test starts
 * the listener, sends, and then blocks on the listener task, which ends when the client sends
 * QUIT. ReturnBobyEmail is checked separately for key substitution in an HTML template.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using SOLRITIX.Utilities;
using Xunit;

namespace Utilities.Tests
{
    public class EmailTests
    {
        /// <summary>
        /// Servidor SMTP minimo en 127.0.0.1: atiende una sesion y devuelve lo que recibio
        /// </summary>
        private static Task<string> ServidorSmtp(out int puerto)
        {
            // Port 0 lets the system pick a free port. Starting the listener before Task.Run means
            // the client can connect even before the task begins running.
            var escucha = new TcpListener(IPAddress.Loopback, 0);
            escucha.Start();
            puerto = ((IPEndPoint)escucha.LocalEndpoint).Port;
            return Task.Run(() =>
            {
                var recibido = new StringBuilder();
                using (TcpClient cliente = escucha.AcceptTcpClient())
                using (var lector = new StreamReader(cliente.GetStream(), Encoding.ASCII))
                using (var escritor = new StreamWriter(cliente.GetStream(), Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" })
                {
                    escritor.WriteLine("220 localhost");
                    // In DATA mode every line is only recorded until the lone dot that ends the
                    // message.
                    bool datos = false;
                    // Counts the lines still due after AUTH LOGIN. It is set to 2; the user name
                    // line drops it to 1 and gets a second 334 prompt, and the password line drops
                    // it to 0 and gets 235.
                    int pasosAuth = 0;
                    string linea;
                    while ((linea = lector.ReadLine()) != null)
                    {
                        // Every line, message body included, goes into the transcript before it is
                        // answered.
                        recibido.AppendLine(linea);
                        string orden = linea.ToUpperInvariant();
                        if (datos) { if (linea == ".") { datos = false; escritor.WriteLine("250 OK"); } }
                        else if (pasosAuth > 0) escritor.WriteLine(--pasosAuth > 0 ? "334 UGFzc3dvcmQ6" : "235 OK");
                        else if (orden.StartsWith("EHLO")) escritor.WriteLine("250-localhost\r\n250 AUTH LOGIN PLAIN");
                        else if (orden == "AUTH LOGIN") { pasosAuth = 2; escritor.WriteLine("334 VXNlcm5hbWU6"); }
                        else if (orden.StartsWith("AUTH")) escritor.WriteLine("235 OK");
                        else if (orden == "DATA") { datos = true; escritor.WriteLine("354 Fin con ."); }
                        else if (orden == "QUIT") { escritor.WriteLine("221 Adios"); break; }
                        else escritor.WriteLine("250 OK");
                    }
                }
                // Only one client is accepted, and the listener is stopped so that the port is
                // released.
                escucha.Stop();
                return recibido.ToString();
            });
        }

        private static Email.InfoEmail Correo(int puerto)
        {
            // One recipient is given as a Dictionary, with Code holding the address and
            // Description the display name. The server data points at the local listener's port.
            return new Email.InfoEmail
            {
                De = "evdalia@localhost",
                Empresa = "Pruebas",
                Asunto = "Aviso",
                Cuerpo = "<p>Archivo procesado</p>",
                ParaList = new List<Dictionary> { new Dictionary { Code = "ana@localhost", Description = "Ana" } },
                ServidorCorreo = new Email.InfoServer { Host = "127.0.0.1", Puerto = puerto, Usuario = "usuario", Password = "clave" }
            };
        }

        [Fact]
        public void EnviarCorreo_SinAutenticacion_LlegaAlServidor()
        {
            int puerto;
            Task<string> servidor = ServidorSmtp(out puerto);
            Email.Instance.EnviarCorreo(Correo(puerto), false);
            // Result waits until the session has ended, so the transcript is complete.
            string recibido = servidor.Result;
            Assert.Contains("MAIL FROM:<evdalia@localhost>", recibido);
            Assert.Contains("RCPT TO:<ana@localhost>", recibido);
            Assert.DoesNotContain("AUTH", recibido);
        }

        [Fact]
        public void EnviarCorreo_ConAutenticacion_EnviaCredenciales()
        {
            int puerto;
            Task<string> servidor = ServidorSmtp(out puerto);
            Email.Instance.EnviarCorreo(Correo(puerto), true);
            string recibido = servidor.Result;
            string usuario = Convert.ToBase64String(Encoding.UTF8.GetBytes("usuario"));
            string plano = Convert.ToBase64String(Encoding.UTF8.GetBytes("\0usuario\0clave"));
            // The client may use AUTH LOGIN, which sends the Base64 user name on its own line, or
            // AUTH PLAIN, which sends Base64 of NUL, user, NUL, password. Either form proves that
            // credentials were sent, and the transcript serves as the failure message.
            Assert.True(recibido.Contains(usuario) || recibido.Contains(plano), recibido);
            Assert.Contains("RCPT TO:<ana@localhost>", recibido);
        }

        [Fact]
        public void ReturnBobyEmail_ReemplazaLasLlavesDeLaPlantilla()
        {
            string dir = Path.GetTempPath();
            string nombre = Guid.NewGuid().ToString("N") + ".html";
            // GetTempPath ends with a directory separator, so plain concatenation gives a valid
            // path.
            File.WriteAllText(dir + nombre, "<p>Hola {Nombre}, archivo {Archivo}</p>");
            var correo = new Email.InfoEmail
            {
                KeysCuerpoCorreoList = new List<Dictionary>
                {
                    new Dictionary { Code = "{Nombre}", Description = "Ana" },
                    new Dictionary { Code = "{Archivo}", Description = "datos.txt" }
                }
            };
            Assert.Equal("<p>Hola Ana, archivo datos.txt</p>", Email.Instance.ReturnBobyEmail(dir, nombre, correo));
            File.Delete(dir + nombre);
        }
    }
}
