/*
 * Exercises the desktop forms without a user. Each test creates a form, sets its private controls
 * through Ventanas.Campo and calls its private handlers through Ventanas.Llamar.
 * Ventanas.Responder passes every modal window opened meanwhile to Contestar or to a lambda, which
 * closes it and records its text. Several tests set static fields of FrmPrincipal and Fun, so each
 * one first sets every value it relies on. Files go to a per-test temporary folder that Dispose
 * deletes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CoreEvdalia;
using EVDALIA;
using EVDALIA.Forms;
using Xunit;

namespace Forms.Tests
{
    /// <summary>
    /// One class, so the tests run one after another (they share Fun's static state). FrmPrincipal,
    /// FrmEncriptarBaseDatos and FrmSincronizacion's run need the SQL Server stand-in on 127.0.0.1:14330.
    /// </summary>
    public class FormulariosTests : IDisposable
    {
        /// <summary>
        /// Test output folder, where the Certificados folder, EVDALIA.cms and the BD folder are
        /// read.
        /// </summary>
        private static readonly string App = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Created fresh for each test instance and removed in Dispose.
        /// </summary>
        private readonly string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "forms-" + Guid.NewGuid().ToString("N"))).FullName;

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        /// <summary>Answers the windows a handler opens: file dialogs with archivo, FrmContrasena with contrasena, FrmCertificado by its "Generar CMS desde archivo", others with OK.</summary>
        private static void Contestar(Form ventana, string archivo, string contrasena)
        {
            // Mono shows a file dialog as a form of type DialogForm whose owner field is the
            // FileDialog itself. Every other window gets null here.
            FileDialog dialogo = ventana.GetType().Name == "DialogForm" ? Ventanas.Campo<FileDialog>(ventana, "owner") : null;
            if (dialogo != null)
            {
                // Typing into the combo and pressing the open/save button chooses the file the way
                // a user would.
                Ventanas.Campo<ComboBox>(dialogo, "fileNameComboBox").Text = archivo;
                Ventanas.Campo<Button>(dialogo, "openSaveButton").PerformClick();
                return;
            }
            // The password goes in before DialogResult is set below, which closes the prompt.
            if (ventana is FrmContrasena) ((FrmContrasena)ventana).Contrasena = contrasena;
            // The certificate window is never closed here. BeginInvoke runs CMSarchivo_Click after
            // this tick ends, inside that window's loop, so the timer can answer the dialogs the
            // click opens.
            if (ventana is FrmCertificado) ventana.BeginInvoke((Action)(() => Ventanas.Llamar(ventana, "CMSarchivo_Click")));
            else ventana.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Encrypts dir/ARV09.pak through FrmCertificado's own handler, answering the file dialog
        /// with the test .p12 and the password prompt with contrasena. It returns the window texts
        /// seen.
        /// </summary>
        private List<string> CifrarPak(string contrasena)
        {
            File.WriteAllText(Path.Combine(dir, "ARV09.pak"), "contenido del pak");
            FrmPrincipal.rutaPak = dir + Path.DirectorySeparatorChar;
            FrmPrincipal.NombreArchivo = "ARV09.dat";
            string p12 = Path.Combine(App, "Certificados", "jalbelor.p12");
            using (FrmCertificado ventana = new FrmCertificado())
                return Ventanas.Responder(() => Ventanas.Llamar(ventana, "CMSarchivo_Click"), v => Contestar(v, p12, contrasena));
        }

        [Fact]
        public void FrmPrincipal_ArchivoLimpio_GeneraPakCifraYQuedaHabilitada()
        {
            // Unpacks EVDALIA.cms into the app's BD folder before the form is built.
            FileManager.DescomprimirArchivo(Path.Combine(App, "EVDALIA.cms"), Path.Combine(App, "BD") + Path.DirectorySeparatorChar);
            string datos = Path.Combine(dir, "ARV07.dat");
            File.WriteAllLines(datos, new[] { "10900123456EMPRESA DE PRUEBA SAS         20240131", "2CC00001234567830000001500000" });
            using (FrmPrincipal ventana = new FrmPrincipal())
            {
                ventana.Show();
                Ventanas.Campo<TextBox>(ventana, "txtArchivo").Text = datos;
                // NombreArchivo is static, so it is set here and not left from an earlier test.
                FrmPrincipal.NombreArchivo = "ARV07.dat";

                // The certificate window then opens and clicks its own "Generar CMS desde
                // archivo", so the whole path runs: validation, PAK, certificate choice, password
                // and encryption.
                List<string> vistas = Ventanas.Responder(() => Ventanas.Llamar(ventana, "btnGenerar_Click"), v => Contestar(v, Path.Combine(App, "Certificados", "jalbelor.p12"), "jalbelor"));

                // The first two windows are the PAK message box and the certificate window, in
                // that order.
                Assert.Equal(new[] { "PAK | No se encontraron inconsistencias y genero el archivo PAK.", "Origen Certificado Privado" }, vistas.Take(2));
                Assert.Equal("Cifrado | Archivo cifrado exitosamente", vistas.Last());
                Assert.True(File.Exists(FrmPrincipal.rutaPak + "ARV07.pak.cms"));
                // The form must be enabled again after the whole run.
                Assert.True(ventana.Enabled);
                // Removes the folder rutaPak ended up pointing to, since Dispose removes only dir.
                Directory.Delete(FrmPrincipal.rutaPak, true);
            }
        }

        [Fact]
        public void FrmCertificado_LlaveP12_CifraElPak()
        {
            List<string> vistas = CifrarPak("jalbelor");

            Assert.Equal("Cifrado | Archivo cifrado exitosamente", vistas.Last());
            Assert.True(File.Exists(Path.Combine(dir, "ARV09.pak.cms")));
            // Encryption replaces the PAK: the .pak.cms exists and the plain .pak is gone.
            Assert.False(File.Exists(Path.Combine(dir, "ARV09.pak")));
        }

        [Fact]
        public void FrmCertificado_ContrasenaErrada_NoCifra()
        {
            List<string> vistas = CifrarPak("errada");

            // A wrong password shows the p12 loader's message in the last window, and no .cms is
            // written.
            Assert.Contains("Invalid password", vistas.Last());
            Assert.False(File.Exists(Path.Combine(dir, "ARV09.pak.cms")));
        }

        [Fact]
        public void FrmEncriptarBaseDatos_EmpaquetaLaCarpetaDeLaBaseEnElCms()
        {
            string bd = Directory.CreateDirectory(Path.Combine(dir, "BD")).FullName;
            File.WriteAllText(Path.Combine(bd, "EVDALIA.mdf"), "base");
            // Placed under bin/Debug inside dir and given old content, so the test can see the
            // file being rewritten.
            string cms = Path.Combine(Directory.CreateDirectory(Path.Combine(dir, "bin", "Debug")).FullName, "EVDALIA.cms");
            File.WriteAllText(cms, "anterior");
            // These Fun paths are static and point the form at dir instead of the app folder.
            Fun.RutaDirectorioDb = bd;
            Fun.RutaArchivoCms = cms;
            Fun.BaseDeDatosCliente = "EVDALIAPruebasFormularios";
            using (FrmEncriptarBaseDatos ventana = new FrmEncriptarBaseDatos())
            {
                // Every question asked during the run is answered No.
                Ventanas.Responder(() => Ventanas.Llamar(ventana, "btnEncriptar_Click"), v => v.DialogResult = DialogResult.No);

                // The .cms is unpacked as a folder, which proves it holds the contents of the BD
                // folder.
                FileManager.DescomprimirCarpeta(cms, Path.Combine(dir, "restaurado"));
                Assert.Equal("base", File.ReadAllText(Path.Combine(dir, "restaurado", "EVDALIA.mdf")));
            }
        }
        [Fact]
        public void FrmError_MuestraElTextoSinPrefijoDeProcedimiento()
        {
            // The prefix up to and including "PA_EVDALIA_" is dropped: "PA_EVDALIA_CargaArchivo:
            // ..." becomes "CargaArchivo: ...".
            using (FrmError ventana = new FrmError("PA_EVDALIA_CargaArchivo: fallo en la linea 3"))
            {
                // The form is never shown, so its Load handler is called directly.
                Ventanas.Llamar(ventana, "FrmError_Load");

                Assert.Equal("CargaArchivo: fallo en la linea 3", Ventanas.Campo<TextBox>(ventana, "txtError").Text);
            }
        }

        [Fact]
        public void FrmSincronizacion_CampoObligatorioVacio_LoRegistraYNoPrueba()
        {
            // If this string is still empty at the end, the test connection was never built.
            Fun.ConexionStringServer = string.Empty;
            using (FrmSincronizacion ventana = new FrmSincronizacion())
            {
                Ventanas.Llamar(ventana, "FrmSincronizacion_Load");
                // With chkServer unchecked, user fields are validated too. Only the database name
                // is filled, so origin server and user are reported but the database is not.
                Ventanas.Campo<CheckBox>(ventana, "chkServer").Checked = false;
                Ventanas.Campo<TextBox>(ventana, "txtOrigenBaseDeDatos").Text = "EVDALIAServidor";

                Ventanas.Llamar(ventana, "btnServerTest_Click");

                // Column 1 of each _dataTable row holds the message.
                string[] logs = Ventanas.Campo<DataTable>(ventana, "_dataTable").AsEnumerable().Select(r => r[1].ToString()).ToArray();
                Assert.Contains("El campo Origen Server es obligatorio.", logs);
                Assert.Contains("El campo Usuario Server es obligatorio.", logs);
                Assert.DoesNotContain("El campo Base De Datos Server es obligatorio.", logs);
                Assert.Equal(string.Empty, Fun.ConexionStringServer);
            }
        }

        [Fact]
        public void FrmSincronizacion_Sincronizar_SeDetieneAlListarTablasYLoRegistra()
        {
            // Both sides point at the same database, so the run reaches the table listing.
            Fun.ConexionStringServer = "Data Source=127.0.0.1,14330;Initial Catalog=EVDALIAServidor;User ID=sa;Password=evdalia";
            Fun.ConexionStringCliente = "Data Source=127.0.0.1,14330;Initial Catalog=EVDALIAServidor;User ID=sa;Password=evdalia";
            using (FrmSincronizacion ventana = new FrmSincronizacion())
            {
                Ventanas.Llamar(ventana, "FrmSincronizacion_Load");

                // DoWork runs synchronously on the test thread, with null sender and null event
                // arguments.
                Ventanas.Llamar(ventana, "backgroundWorker_DoWork", null, null);

                string logs = string.Join("\n", Ventanas.Campo<DataTable>(ventana, "_dataTable").AsEnumerable().Select(r => r[1].ToString()));
                // EstadoSync must be false again after the run stops.
                Assert.False(Fun.EstadoSync);
                Assert.Contains("Iniciando la Sincronización de datos en EVDALIA.", logs);
                // The failure is logged with text containing "CommandText".
                Assert.Contains("CommandText", logs);
            }
        }

        [Fact]
        public void FrmSincronizacion_SincronizarSinProbar_ConectaConLosCamposYRegistraEnLaVentana()
        {
            // Both strings start empty, so any value afterwards was built from the text boxes.
            Fun.ConexionStringServer = Fun.ConexionStringCliente = string.Empty;
            using (FrmSincronizacion ventana = new FrmSincronizacion())
            {
                ventana.Show();
                DataTable logs = Ventanas.Campo<DataTable>(ventana, "_dataTable");
                List<int> hilos = new List<int>();
                logs.RowChanged += (s, e) => hilos.Add(System.Threading.Thread.CurrentThread.ManagedThreadId);
                foreach (string lado in new[] { "chkServer", "chkCliente" }) Ventanas.Campo<CheckBox>(ventana, lado).Checked = false;
                foreach (string campo in new[] { "txtOrigenServer", "txtDestinoCliente" }) Ventanas.Campo<TextBox>(ventana, campo).Text = "127.0.0.1,14330";
                foreach (string campo in new[] { "txtOrigenBaseDeDatos", "txtDestinoBaseDeDatos" }) Ventanas.Campo<TextBox>(ventana, campo).Text = "EVDALIAServidor";
                foreach (string campo in new[] { "txtOrigenUsuario", "txtDestinoUsuario" }) Ventanas.Campo<TextBox>(ventana, campo).Text = "sa";
                foreach (string campo in new[] { "txtOrigenContrasena", "txtDestinoContrasena" }) Ventanas.Campo<TextBox>(ventana, campo).Text = "evdalia";
                // The worker runs for real here. The loop below pumps messages until IsBusy turns
                // false, so its progress and completion events can run.
                var trabajador = Ventanas.Campo<System.ComponentModel.BackgroundWorker>(ventana, "backgroundWorker");

                // Every window that appears is answered OK.
                List<string> vistas = Ventanas.Responder(() =>
                {
                    Ventanas.Llamar(ventana, "btnSincronizar_Click");
                    while (trabajador.IsBusy) Application.DoEvents();
                }, v => v.DialogResult = DialogResult.OK);

                // Built from the fields, with Integrated Security=False because both check boxes
                // are off.
                string esperada = "Data Source=127.0.0.1,14330;Initial Catalog=EVDALIAServidor;Integrated Security=False;User ID=sa;Password=evdalia";
                Assert.Equal(esperada, Fun.ConexionStringServer);
                Assert.Equal(esperada, Fun.ConexionStringCliente);
                Assert.Contains("CommandText", string.Join("\n", logs.AsEnumerable().Select(r => r[1].ToString())));
                // Exactly one modal window appears during the whole run.
                Assert.Single(vistas);
                // Every log row was written on the test's UI thread, even rows produced by the
                // worker.
                Assert.All(hilos, h => Assert.Equal(System.Threading.Thread.CurrentThread.ManagedThreadId, h));
            }
        }
    }
}
