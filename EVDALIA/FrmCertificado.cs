/*
 * Encrypts and signs the current package file into a CMS envelope, started from one of two
 * buttons. Both buttons derive the .pak input and .pak.cms output from FrmPrincipal's shared
 * static folder and file name. Both load the recipient key from a certificate next to the
 * executable and date-check it with CheckValidity. The file button takes a password-protected
 * signing key, while the store button lets the user pick a signing certificate from the Windows
 * store. Both end in GenerarSobrePorArchivo and dispose the form, whether they succeed or fail.
 */
using Olimpia.Objects.Security;
using Olimpia.Objects.Security.Encryption;
using Olimpia.Objects.Security.EncxPackage;
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;

namespace EVDALIA
{
    public partial class FrmCertificado : Form
    {
        public FrmCertificado()
        {
            InitializeComponent();
        }

        private void CMSarchivo_Click(object sender, EventArgs e)
        {
            try
            {
                // The base name is the file name up to its last dot, so "datos.xml" gives rutaPak
                // + "datos.pak" here and "datos.pak.cms" below. A name with no dot makes Substring
                // throw, and the catch reports it.
                string rutaOrigen = FrmPrincipal.rutaPak + FrmPrincipal.NombreArchivo.Substring(0, FrmPrincipal.NombreArchivo.LastIndexOf(".")) + ".pak"; 
                string rutaDestino = FrmPrincipal.rutaPak + FrmPrincipal.NombreArchivo.Substring(0, FrmPrincipal.NombreArchivo.LastIndexOf(".")) + ".pak.cms"; 

                OpenFileDialog buscar = new OpenFileDialog();
                // Strips the file: prefix that the CodeBase URI leaves on the directory, so the
                // certificate is read from a Certificados folder beside the executable.
                string RutaPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace("file:\\", "").Replace("file:", "");
                string clavePublica = RutaPath + @"\Certificados\jalbelor.cer";
                string claveprivada = "";
                buscar.Filter = "Certificados privados(*.p12;*.pfx)|*.p12;*.pfx|Todos los archivos|*.*";
                if (buscar.ShowDialog() == DialogResult.OK)
                {
                    claveprivada = buscar.FileName;
                    EncxCipherKey LlavePublica;
                    // A .cer file holds only a public key and loads without a password. Any other
                    // extension is treated as a protected key file and prompts for one.
                    if (Path.GetExtension(clavePublica).ToLower() == ".cer")
                    {
                        // si es un certificado publico no se solicita contraseña alguna.
                        LlavePublica = Pkcs7Cipher.ConvertKey(clavePublica);
                    }
                    else
                    {
                        if (!SolicitarContrasena(clavePublica, out LlavePublica)) return;
                    }
                    // Returning here or at the checks below leaves the form open, so the user can
                    // try again.
                    if (!CheckValidity(LlavePublica)) return;

                    EncxCipherKey LLavePrivada;
                    if (!SolicitarContrasena(claveprivada, out LLavePrivada)) return;
                    if (!CheckValidity(LLavePrivada)) return;

                    GenerarSobrePorArchivo(rutaOrigen, rutaDestino, LlavePublica, LLavePrivada);
                    // The plain .pak is deleted only after EncryptFile returns, so a failed
                    // encryption leaves it in place. The store path below keeps it.
                    System.IO.File.Delete(rutaOrigen);
                    MessageBox.Show("Archivo cifrado exitosamente", "Cifrado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Dispose();
                    
                }
            }
            catch (Exception exp)
            {
                // Failures in path building, key loading or encryption all end here. The form is
                // disposed, so a retry needs a new FrmCertificado.
                MessageBox.Show(string.Format("Se genero un error: " + exp.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
            }
        }
        private void CMSwindows_Click(object sender, EventArgs e)
        {
            try
            {

                string rutaOrigen = FrmPrincipal.rutaPak + FrmPrincipal.NombreArchivo.Substring(0, FrmPrincipal.NombreArchivo.LastIndexOf(".")) + ".pak";
		        string rutaDestino = FrmPrincipal.rutaPak + FrmPrincipal.NombreArchivo.Substring(0, FrmPrincipal.NombreArchivo.LastIndexOf(".")) + ".pak.cms";

                OpenFileDialog buscar = new OpenFileDialog();
                string RutaPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase).Replace("file:\\", "").Replace("file:", "");
                string clavePublica = RutaPath + @"\Certificados\jalbelor.cer";
                EncxCipherKey LlavePublica;
                if (Path.GetExtension(clavePublica).ToLower() == ".cer")
                {
                    // si es un certificado publico no se solicita contraseña alguna.
                    LlavePublica = Pkcs7Cipher.ConvertKey(clavePublica);
                }
                else
                {
                    if (!SolicitarContrasena(clavePublica, out LlavePublica)) return;
                }
                if (!CheckValidity(LlavePublica)) return;
                // The signing key here is an X509Certificate2 rather than an EncxCipherKey. That
                // is why the cipher is assembled first and passed to the overload that takes a
                // ready Pkcs7Cipher.
                Pkcs7Cipher cipher = new Pkcs7Cipher();
                cipher.AddEncriptKey(LlavePublica);

                cipher.AddSignatureKey(BuscarLlaveStoreWindows(true));

                GenerarSobrePorArchivo(rutaOrigen, rutaDestino, cipher);
                MessageBox.Show("Archivo cifrado exitosamente", "Ejemplo", MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.Dispose();

            }
            catch (Exception exp)
            {
                MessageBox.Show(string.Format("Se genero un error: " + exp.Message), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Dispose();
            }
        }
        /// <summary>
        /// Shows FrmContrasena modally and converts the file with the typed password. A cancelled
        /// dialog or any conversion error, including a wrong password, shows a message where
        /// relevant and returns false with llave null. The using block disposes the dialog on every
        /// exit.
        /// </summary>
        private bool SolicitarContrasena(string rutaArchivo, out EncxCipherKey llave)
        {
            llave = null;
            using (FrmContrasena f = new FrmContrasena())
            {
                f.Mensaje = "Ingrese la contraseña del certificado " + Path.GetFileName(rutaArchivo);
                if (f.ShowDialog() != DialogResult.OK) return false;
                try
                {
                    llave = Pkcs7Cipher.ConvertKey(rutaArchivo, f.Contrasena);
                    return true;
                }
                catch (InvalidPasswordException exp)
                {
                    MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (Exception exp)
                {
                    MessageBox.Show(exp.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            };
        }
        /// <summary>
        /// Returns true when the key's dates cover the current time. An expired or not-yet-valid
        /// key shows its UID and the relevant date in local time, then returns false. Other
        /// exceptions are not caught and reach the button handler's catch.
        /// </summary>
        private bool CheckValidity(EncxCipherKey llave)
        {
            try
            {
                llave.CheckDateValidity();
                return true;
            }
            catch (KeyExpiredException)
            {
                string msg = "El certificado {0} expiró en: {1} "
                    , uid = llave.UID
                    , exp_date = llave.ExpirationDate.Value.ToLocalTime().ToString();
                MessageBox.Show(string.Format(msg, uid, exp_date), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            catch (KeyNotYetValidException)
            {
                string msg = "El certificado {0} solo es válido a partir de: {1} "
                    , uid = llave.UID
                    , fecha_inicio = llave.CreationDate.ToLocalTime().ToString();
                MessageBox.Show(string.Format(msg, uid, fecha_inicio), "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Pairs one recipient key with one signing key and writes the encrypted, signed envelope
        /// to archivoSalida.
        /// </summary>
        private void GenerarSobrePorArchivo(string archivoEntrada, string archivoSalida, EncxCipherKey llaveCifrado, EncxCipherKey llaveFirma)
        {
            Pkcs7Cipher cipher = new Pkcs7Cipher();
            cipher.AddEncriptKey(llaveCifrado);
            cipher.AddSignatureKey(llaveFirma);
            cipher.EncryptFile(archivoEntrada, archivoSalida);
        }
        private void GenerarSobrePorArchivo(string archivoEntrada, string archivoSalida,Pkcs7Cipher cipher)
        {                      
            cipher.EncryptFile(archivoEntrada, archivoSalida);
        }
        /// <summary>
        /// Lets the user pick a certificate. True searches the current user's personal store for
        /// sender certificates; false searches the address book store. Only certificates whose
        /// validity period covers now are offered, and their chains are not verified because
        /// validOnly is false.
        /// </summary>
        private X509Certificate2 BuscarLlaveStoreWindows(bool privates)
        {
            X509Store store;
            string txt = "";
            if (privates)
            {
                store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                txt = "Certificados con llave privada y pública. REMITENTE";
            }
            else
            {
                store = new X509Store(StoreName.AddressBook, StoreLocation.CurrentUser);
                txt = "Certificados con llave pública. RECEPTOR";
            }
            // OpenExistingOnly makes Open throw if the store is missing rather than create it.
            store.Open(OpenFlags.ReadWrite | OpenFlags.OpenExistingOnly);
            X509Certificate2Collection certificados = store.Certificates;
            X509Certificate2Collection certificadosVigentes = certificados.Find(X509FindType.FindByTimeValid, DateTime.Now, false);
            // Mono does not implement X509Certificate2UI, so there the valid certificates are taken as listed.
            X509Certificate2Collection certificadosElegidos = Type.GetType("Mono.Runtime") != null ? certificadosVigentes : X509Certificate2UI.SelectFromCollection(certificadosVigentes, txt, "Seleccione un certificado de la lista", X509SelectionFlag.SingleSelection);

            // If no certificate is valid or the picker is closed without a choice, the collection
            // is empty and this index throws, which the caller's catch reports.
            return certificadosElegidos[0];
        }
    }
}
