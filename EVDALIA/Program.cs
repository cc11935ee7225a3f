/*
 * Resets the local database files from the packaged EVDALIA.cms, then either runs a console
 * command chosen by the first argument or starts the Windows Forms interface. The -pak and -pakcms
 * commands bulk-load an input file, process and validate it, and read statistics back through a
 * stored procedure. They build a compressed package only when the first statistics row reports
 * zero arch_Glosados. -pakcms then encrypts and signs that package using SolicitarContrasena,
 * CheckValidity and GenerarSobrePorArchivo, and -dpakcms reverses it through
 * ProcesarSobrePorArchivo before decompressing. When the command block completes or throws, a
 * batch file is written and launched to delete the database files, and exceptions are appended to
 * a dated log by ErrorLog.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using Interfaz;
using System.IO;
using Facade;
using CoreEvdalia;
using System.Reflection;
using System.Data;
using Olimpia.Objects.Security;
using Olimpia.Objects.Security.EncxPackage;
using Olimpia.Objects.Security.Encryption;

namespace EVDALIA
{
    static class Program
    {
        /// <summary>
        /// With any arguments the program runs as a console tool and never shows a form; with none
        /// it runs the interactive application. An unknown first argument matches no branch, but it
        /// still reaches the cleanup batch.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // All BD, EVDALIA.cms and batch paths are built from this folder, so the program
            // behaves the same whatever directory it was launched from.
            string app_path = System.IO.Path.GetDirectoryName(Application.ExecutablePath);


/*LIMPIEZA BD PARA GENERAR BASE LIMPIA**/
            Directory.SetCurrentDirectory(app_path);  
            // The database files from a previous run are removed before EVDALIA.cms is unpacked into
            // BD, so every run starts from the packaged database.
            if (File.Exists(app_path + @"\BD\EVDALIA.mdf"))
            {
                File.Delete(app_path + @"\BD\EVDALIA.mdf");
            }
            if (File.Exists(app_path + @"\BD\EVDALIA_log.ldf"))
            {
                File.Delete(app_path + @"\BD\EVDALIA_log.ldf");
            }
FileManager.DescomprimirArchivo(app_path + @"\EVDALIA.cms", app_path + @"\BD\");

            // The setting must be an integer string: "0" becomes false and any other number
            // becomes true, e.g. "1" gives true. A missing or non-numeric value throws here,
            // outside the try block, so no cleanup batch or error log is produced.
            bool WindowVersion = Convert.ToBoolean(Convert.ToInt16(ConfigurationManager.AppSettings["WindowVersion"].ToString()));

            if (args.Length > 0)
            {
                try
                {
                    #region Instruccion: evdalia.exe -pak ArchivoARV.mdb usuario ArchivoARV
                    // args[1] is the input file path, args[2] is the output folder and args[3] is
                    // the name passed to processing, validation and the statistics query; fewer
                    // than four arguments throws into the outer catch.
                    if (args[0] == "-pak")
                    {
                        // 1. genera los PAKs gracias a la funcion que tenian en el evento clickbutton.
                        // 2. se valida que si no hay errores se genere el pak correctamente
                        //    si hay errores no se genera PAK y si se generan archivos de validacaion plano, cms y xml
                        // 3. se deja el PAK en la ruta que indiquen los parametros (se debe asegurar la ruta, si no existe, crearla)
                        // 4. se envia mensaje de generacion exitosa

                        List<string> lstCondiciones = new List<string>();//Lista para el envio de condiciones a los procedimientos almacenados
                        List<string> lstDirecciones = new List<string>();//Lista para el envio de las direcciones de los procedimientos almacenados en la base de datos
                        IList<object> lst = null;//Lista para los resultados de la ejecucion del procedimiento de estadisticas
                        Informacion_ArchivoCollection estadisticas = new Informacion_ArchivoCollection();//Colección con las estadisticas del proceso
                        // The shared instance runs the stored procedure; lstDirecciones is passed
                        // empty.
                        Singleton InstanciaClase = Singleton.GetInstance();

                        // Keeps only the text after the last backslash, e.g. "C:\datos\ARV01.mdb"
                        // gives "ARV01.mdb"; with no backslash, LastIndexOf returns -1 and the
                        // whole string is kept.
                        string nombreArchivo = args[1].Substring(args[1].LastIndexOf(@"\") + 1);

                        lstCondiciones.Clear();
                        // BulkArchivo must run before ProcesaArchivo and ValidaArchivo, and all
                        // three must finish before the statistics are read, since the query
                        // reports on the processed data.
                        FileManager.BulkArchivo(args[1], args[1].Substring(args[1].LastIndexOf(@"\") + 1), "");
                        FileManager.ProcesaArchivo(args[3]);
                        FileValidate.ValidaArchivo(args[3], false);
                        // Each condition is one comma-separated string of name, DbType name and
                        // value; with args[3] = "ARV01" this yields "@arch_Nombre,String,ARV01".
                        lstCondiciones.Add("@arch_Nombre," + DbType.String + "," + args[3]);
                        // Every returned object is cast to Informacion_Archivo by the foreach
                        // below, so a row of another type throws InvalidCastException into the
                        // outer catch.
                        lst = InstanciaClase.TraerDatos(lstCondiciones, lstDirecciones, "PA_EVDALIA_GeneraEstadisticas_Datos_Procesados", "Informacion_Archivo", "EVDALIA");
                        foreach (Informacion_Archivo Estadistica in lst)
                        {
                            estadisticas.Add(Estadistica);
                        }

                        // For args[2] = "C:\salida" and nombreArchivo "ARV01.mdb" this is
                        // "C:\salida\ARV01". A name without a dot makes Substring get a length of
                        // -1 and throw.
                        string tempFilenameWithoutExtension = args[2] + "\\" + nombreArchivo.Substring(0, nombreArchivo.LastIndexOf("."));
                        string tempFolderGenerations = args[2] + "\\";
                        // Only the first statistics row decides. Zero arch_Glosados leads to
                        // package generation, and any other count leads to two flat files written
                        // to the output folder instead.
                        if (estadisticas[0].arch_Glosados == 0)
                        {
                            if (!Directory.Exists(tempFolderGenerations))
                            {
                                Directory.CreateDirectory(tempFolderGenerations);
                            }

                            //Generacion de paks
                            FileManager.GeneraArchivoPlano(nombreArchivo, 3, tempFilenameWithoutExtension);
                            FileManager.GenerarXML(tempFilenameWithoutExtension, WindowVersion);

                            FileManager.ComprimirCarpeta(tempFolderGenerations, nombreArchivo.Substring(0, nombreArchivo.LastIndexOf(".")));

                            Console.WriteLine("No se encontraron inconsistencias y genero el archivo PAK.");
                        }
                        else
                        {
                            FileManager.GeneraArchivoPlano(nombreArchivo, 0, tempFolderGenerations);
                            FileManager.GeneraArchivoPlano(nombreArchivo, 1, tempFolderGenerations);
                            Console.WriteLine("Se encontraron inconsistencias.");
                        }
                    }
                    #endregion Instruccion: evdalia.exe -pak ArchivoARV.mdb usuario ArchivoARV

                    #region Instruccion: evdalia.exe -pakcms ArchivoARV.mdb usuario RutaDestino LlaveCifrado LlaveFirma
                    else if (args[0] == "-pakcms")
                    {
                        //Rutas de los certificados
                        var rutaLlaveFirma = args[4];

                        //Parámetros para bulk insert db aps
                        List<string> lstCondiciones = new List<string>();//Lista para el envio de condiciones a los procedimientos almacenados
                        List<string> lstDirecciones = new List<string>();//Lista para el envio de las direcciones de los procedimientos almacenados en la base de datos
                        IList<object> lst = null;//Lista para los resultados de la ejecucion del procedimiento de estadisticas
                        Informacion_ArchivoCollection estadisticas = new Informacion_ArchivoCollection();//Colección con las estadisticas del proceso
                        Singleton InstanciaClase = Singleton.GetInstance();

                        string nombreArchivo = args[1].Substring(args[1].LastIndexOf(@"\") + 1);
                        lstCondiciones.Clear();
                        FileManager.BulkArchivo(args[1], args[1].Substring(args[1].LastIndexOf(@"\") + 1), "");
                        FileManager.ProcesaArchivo(args[3]);
                        FileValidate.ValidaArchivo(args[3], false);
                        lstCondiciones.Add("@arch_Nombre," + DbType.String + "," + args[3]);
                        lst = InstanciaClase.TraerDatos(lstCondiciones, lstDirecciones, "PA_EVDALIA_GeneraEstadisticas_Datos_Procesados", "Informacion_Archivo", "EVDALIA");
                        foreach (Informacion_Archivo Estadistica in lst)
                        {
                            estadisticas.Add(Estadistica);
                        }
                        // As in -pak, only the first statistics row decides, but with
                        // inconsistencies nothing is written to disk here and only a message is
                        // printed.
                        if(estadisticas[0].arch_Glosados == 0)
                        {
                            //Rutas temporales de archivos generados
                            string tempFilenameWithoutExtension = args[2] + "\\" + nombreArchivo.Substring(0, nombreArchivo.LastIndexOf("."));
                            string tempFolderGenerations = args[2] + "\\";
                            if (!Directory.Exists(tempFolderGenerations)) {
                                Directory.CreateDirectory(tempFolderGenerations);
                            }
                            // For "ARV01.mdb" in "C:\salida\" these become "C:\salida\ARV01.pak"
                            // and "C:\salida\ARV01.pak.cms"; the first is the input to encryption
                            // and the second its output.
                            string tempPaKFilename = tempFolderGenerations + nombreArchivo.Substring(0, nombreArchivo.LastIndexOf(".")) + ".pak";
                            string tempPaKFilenameEncoded = tempFolderGenerations + nombreArchivo.Substring(0, nombreArchivo.LastIndexOf(".")) + ".pak.cms";
                            //Generación de los PaKs en las carpetas temporales
                            FileManager.GeneraArchivoPlano(nombreArchivo, 3, tempFilenameWithoutExtension);
                            FileManager.GenerarXML(tempFilenameWithoutExtension, WindowVersion);
                            FileManager.ComprimirCarpeta(tempFolderGenerations, nombreArchivo.Substring(0, nombreArchivo.LastIndexOf(".")));

                            Console.WriteLine("No se encontraron inconsistencias y genero el archivo PAK.");

                            // CodeBase is a file URI, so GetDirectoryName yields a path like
                            // "file:\C:\EVDALIA". Stripping "file:\" leaves "C:\EVDALIA", and the
                            // certificate is then read from its Certificados folder.
                            var rutaArchivoLlaveCertificado = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).Replace(@"file:\", "").Replace("file:", "") + @"\Certificados\jalbelor.cer";

                            //Read keys
                            EncxCipherKey cipherCertificado;
                            // The path built above always ends in ".cer", so the certificate is
                            // read without a password by the call below.
                            if (System.IO.Path.GetExtension(rutaArchivoLlaveCertificado).ToLower() == ".cer")
                            {
                                cipherCertificado = Pkcs7Cipher.ConvertKey(rutaArchivoLlaveCertificado);
                            }
                            else if (!SolicitarContrasena(rutaArchivoLlaveCertificado, args[5], out cipherCertificado)) return;
                            // A return here leaves Main at once, so the cleanup batch after the
                            // command branches is not written for this run.
                            if (!CheckValidity(cipherCertificado)) return;

                            EncxCipherKey cipherFirma;
                            // The file in args[4] is opened with the password in args[5] and used
                            // as the signing key.
                            if (!SolicitarContrasena(rutaLlaveFirma, args[5], out cipherFirma)) return;
                            // Both keys must load and pass the date check before anything is
                            // encrypted; either failure prints a message and stops.
                            if (!CheckValidity(cipherFirma)) return;

                            //Process the pak.cms files
                            GenerarSobrePorArchivo(tempPaKFilename,
                                                    tempPaKFilenameEncoded, cipherCertificado, cipherFirma);
                            // The unencrypted .pak is removed once the encrypted copy has been
                            // written, so the output folder keeps the .pak.cms.
                            File.Delete(tempPaKFilename);

                            Console.WriteLine("Archivo cifrado exitosamente");

                        }                        
                        else
                        {
                            Console.WriteLine("Se encontraron inconsistencias.");
                        }                                        
                    }
                    #endregion

                    #region Instruccion evdalia.exe -dpak ArchivoPak.pak carpeta
                    else if (args[0] == "-dpak")
                    {
                        // 1. Se extrae en la ruta que indiquen.
                        // 2. se envia mensaje de generacion exitosa
                        FileManager.DescomprimirCarpeta(args[1], args[2]);
                    }
                    #endregion

                    #region Instruccion evdalia.exe -dpakcms ArchivoPakcms.pak.cms Certificado LlavePrivada PwdLlavePrivada RutaDestino
                    else if (args[0] == "-dpakcms")
                    {

                        //Lectura de llaves
                        EncxCipherKey llaveCifradoPublica = Pkcs7Cipher.ConvertKey(args[2]);
                        // args[2] is the public certificate; args[3] and args[4] are the private
                        // key file and its password, and args[5] is the extraction folder.
                        if (!CheckValidity(llaveCifradoPublica)) return;

                        EncxCipherKey keyPrivada;

                        if (!SolicitarContrasena(args[3], args[4], out keyPrivada)) return;
                        if (!CheckValidity(keyPrivada)) return;

                        // Replace removes every ".cms" in the path, not only the extension:
                        // "C:\in\ARV01.pak.cms" becomes "C:\in\ARV01.pak". The decrypted package
                        // is written next to the input.
                        var nombreArchivo = args[1].Replace(".cms", "");

                        //Desencriptar archivo

                        try
                        {
                            // The public certificate goes in as the signature-checking key and the
                            // private key as the decryption key. A failure here is printed and
                            // rethrown, so nothing is decompressed and the outer catch logs it.
                            ProcesarSobrePorArchivo(args[1], nombreArchivo,
                                llaveCifradoPublica, keyPrivada);

                            Console.WriteLine("Archivo descifrado exitosamente");
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("Ocurrió un error al tratar de descifrar el archivo:\n" + ex.ToString());
                            throw;
                        }


                        //Descomprimir el archivo
                        try
                        {
                            // Unlike decryption, a decompression error is printed and swallowed,
                            // so the try block continues to the cleanup batch.
                            FileManager.DescomprimirCarpeta(nombreArchivo, args[5]);
                            Console.WriteLine("Archivo descomprimido exitosamente");
                        }
                        catch (Exception ex)
                        {
                            // The message appends the package path and destination folder directly
                            // after the exception text, with no separator.
                            Console.WriteLine("Ocurrió un error al tratar de descomprimir el archivo:\n" + ex.ToString() +   nombreArchivo + args[5]  );
                        }
                        
                    }
                    #endregion

                    #region Instruccion evdalia.exe -hash RutaArchivo RutaArchivoDestino
                    else if (args[0] == "-hash")
                    {
                        // args[1] is the file to hash and args[2] the destination passed to
                        // GenerarHash.
                        FileManager.GenerarHash(args[1], args[2]);
                        Console.WriteLine("Se genero un archivo xml con la informacion del hash satisfactoriamente.");
                    }
                    #endregion Instruccion evdalia.exe -hash RutaArchivo RutaArchivoDestino

                    #region Elimina Bases de datos Temporales

                    // OpenOrCreate does not truncate, so if an older and longer MAVUDDL.bat
                    // exists, its trailing bytes remain after the new lines.
                    FileStream BatFileStream = new FileStream(System.Windows.Forms.Application.StartupPath + @"\MAVUDDL.bat", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                    StreamWriter BatFileWriter = new StreamWriter(BatFileStream);

                    BatFileWriter.WriteLine("@ECHO OFF");
                    BatFileWriter.WriteLine("ECHO Cerrando Aplicacion...");
                    BatFileWriter.WriteLine("DEL \"" + app_path + @"\BD\EVDALIA.mdf""");
                    BatFileWriter.WriteLine("DEL \"" + app_path + @"\BD\EVDALIA_log.ldf""");
                    BatFileWriter.WriteLine("DEL \"" + app_path + @"\MAVUDDL.bat""");
                    BatFileWriter.WriteLine("ECHO Finalizo Exitosamente");
                    BatFileWriter.WriteLine("EXIT");
                    BatFileWriter.Close();

                    // cmd is started as a separate process and Main does not wait for it. The
                    // batch deletes the database files and then itself.
                    System.Diagnostics.Process.Start("cmd", "/c \"" + System.Windows.Forms.Application.StartupPath + @"\MAVUDDL.bat" + "\"");

                    #endregion

                }
                catch (Exception e)
                {

                    #region "Limpia bases de datos"

                    // The same batch is written here so the database files are also scheduled for
                    // deletion when a command throws.
                    FileStream BatFileStream = new FileStream(System.Windows.Forms.Application.StartupPath + @"\MAVUDDL.bat", System.IO.FileMode.OpenOrCreate, System.IO.FileAccess.Write);
                    StreamWriter BatFileWriter = new StreamWriter(BatFileStream);

                    BatFileWriter.WriteLine("@ECHO OFF");
                    BatFileWriter.WriteLine("ECHO Cerrando Aplicacion...");
                    BatFileWriter.WriteLine("DEL \"" + app_path + @"\BD\EVDALIA.mdf""");
                    BatFileWriter.WriteLine("DEL \"" + app_path + @"\BD\EVDALIA_log.ldf""");
                    BatFileWriter.WriteLine("DEL \"" + app_path + @"\MAVUDDL.bat""");
                    BatFileWriter.WriteLine("ECHO Finalizo Exitosamente");
                    BatFileWriter.WriteLine("EXIT");
                    BatFileWriter.Close();
                    System.Diagnostics.Process.Start("cmd", "/c \"" + System.Windows.Forms.Application.StartupPath + @"\MAVUDDL.bat" + "\"");
                    #endregion
                    // The log file name is the configured prefix plus "ErrorLog" plus the date as
                    // yyyyMMdd.
                    ErrorLog(ConfigurationManager.AppSettings["ruta_archivos"] + @"ErrorLog", e.ToString() + " -- " + e.StackTrace);
                }
            }
            else //ejecuta el programa (logica original)
            {
               // Interactive mode: the splash form is shown modally and disposed before the main
               // form starts.
               Application.EnableVisualStyles();
               Application.SetCompatibleTextRenderingDefault(false);
               FormSplash Splash = new FormSplash(3);
               Splash.ShowDialog();
               Splash.Dispose();
               // These static paths and the catalog name are set before FrmPrincipal is created.
               // The catalog comes from the Initial Catalog of the "EVDALIA" connection string.
               Fun.RutaDirectorioDb = Path.Combine(app_path, "BD");
               Fun.RutaArchivoCms = Path.Combine(app_path, "EVDALIA.cms");
               Fun.BaseDeDatosCliente = new System.Data.SqlClient.SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["EVDALIA"].ConnectionString).InitialCatalog;
               Application.Run(new FrmPrincipal());
            }           
        }

        /// <summary>
        /// Loads a key file protected by a password. On a wrong password or any other exception, it
        /// prints the message, leaves llave null and returns false, so callers must check the
        /// result before using the key.
        /// </summary>
        private static bool SolicitarContrasena(string rutaArchivo, string claveCertificado, out EncxCipherKey llave)
        {
            llave = null;
            try
            {
                llave = Pkcs7Cipher.ConvertKey(rutaArchivo, claveCertificado);
                return true;
            }
            catch (InvalidPasswordException e)
            {
                Console.WriteLine("Error en la validacion del archivo: " + e.Message);
                return false;
            }
            catch (Exception e)
            {
                Console.WriteLine("Error en la validacion del archivo: " + e.Message);
                return false;
            }
        }

        /// <summary>
        /// Validity depends entirely on CheckDateValidity throwing. Expired and not-yet-valid keys
        /// print the key UID and the boundary date in local time and return false; any other
        /// exception propagates to the caller.
        /// </summary>
        private static bool CheckValidity(EncxCipherKey llave)
        {
            try
            {
                llave.CheckDateValidity();
                return true;
            }
            catch (KeyExpiredException)
            {
                // ExpirationDate is nullable and is read with Value in this branch.
                Console.WriteLine("El certificado {0} expiró en: {1} ", llave.UID, llave.ExpirationDate.Value.ToLocalTime().ToString());
                return false;
            }
            catch (KeyNotYetValidException)
            {
                Console.WriteLine("El certificado {0} solo es válido a partir de: {1} ", llave.UID, llave.CreationDate.ToLocalTime().ToString());
                return false;
            }
        }

        /// <summary>
        /// Builds a PKCS#7 envelope file with one recipient key and one signing key. The keys are
        /// added before EncryptFile, which reads archivoEntrada and writes archivoSalida.
        /// </summary>
        private static void GenerarSobrePorArchivo(string archivoEntrada, string archivoSalida, Olimpia.Objects.Security.EncxPackage.EncxCipherKey llaveCifrado, Olimpia.Objects.Security.EncxPackage.EncxCipherKey llaveFirma)
        {
            Pkcs7Cipher cipher = new Pkcs7Cipher();
            cipher.AddEncriptKey(llaveCifrado);
            cipher.AddSignatureKey(llaveFirma);
            cipher.EncryptFile(archivoEntrada, archivoSalida);
        }

        /// <summary>
        /// Does the same encryption as GenerarSobrePorArchivo but feeds the input as an open
        /// stream. The stream is closed by the using block even when encryption throws, and
        /// EncryptAlgorithm is set explicitly to the enum's default value.
        /// </summary>
        private static void GenerarSobrePorStream(string archivoEntrada, string archivoSalida, EncxCipherKey llaveCifrado, EncxCipherKey llaveFirma)
        {
            using (Stream fileStream = File.OpenRead(archivoEntrada))
            {
                Pkcs7Cipher cipher = new Pkcs7Cipher();
                cipher.EncryptAlgorithm = default(PKCS7Algorithms);
                cipher.AddEncriptKey(llaveCifrado);
                cipher.AddSignatureKey(llaveFirma);
                cipher.EncryptToFile(fileStream, archivoSalida);
            }
        }

        /// <summary>
        /// Holds the whole input file in memory. The recipient key is given to the constructor
        /// instead of AddEncriptKey, and the encrypted bytes are written in one call.
        /// </summary>
        private static void GenerarSobrePorBytes(string archivoEntrada, string archivoSalida, EncxCipherKey llaveCifrado, EncxCipherKey llaveFirma)
        {
            byte[] data = File.ReadAllBytes(archivoEntrada);
            Pkcs7Cipher cipher = new Pkcs7Cipher(llaveCifrado);
            cipher.AddSignatureKey(llaveFirma);
            File.WriteAllBytes(archivoSalida, cipher.EncryptData(data));
        }

        /// <summary>
        /// Reverses GenerarSobrePorArchivo in two steps. It decrypts into a temporary file, then
        /// checks the signature while writing the final output. With ThrowExceptionOnSignatureError
        /// set, either step can throw into the caller after the finally block runs.
        /// </summary>
        private static void ProcesarSobrePorArchivo(string archivoEntrada, string archivoSalida, EncxCipherKey llaveValidarFirma, EncxCipherKey llaveDescifrado)
        {
            Pkcs7Cipher cipher = new Pkcs7Cipher();
            cipher.AddDecriptKey(llaveDescifrado);
            cipher.AddSignatureKey(llaveValidarFirma);
            cipher.ThrowExceptionOnSignatureError = true;

            // GetTempFileName creates an empty file in the user's temp folder; the finally block
            // always deletes it, so decrypted data does not stay there.
            var tempFilename = Path.GetTempFileName();

            try
            {
                //Primero desencriptas a un archivo temporal
                cipher.DecryptFile(archivoEntrada, tempFilename);
                //Luego validas la firma
                cipher.VerifyFile(tempFilename, archivoSalida);
            }
            finally
            {
                // Signature results are printed whenever the cipher has them, including when
                // decryption or verification threw.
                if (cipher.SignatureResults != null)
                {
                    foreach (Olimpia.Objects.Security.Encryption.SignatureResult result in cipher.SignatureResults)
                    {
                        Console.WriteLine( string.Format("El resultado de la validación de firma para la llave {0} fue: {1}", result.Key.UID, result.Result.ToString()));
                    }
                    // This waits for Enter when signature results exist and the input is a console,
                    // so a run with redirected input does not block.
                    if (!Console.IsInputRedirected) Console.ReadLine();
                }
                File.Delete(tempFilename);
            }
        }

        /// <summary>
        /// Does the same as ProcesarSobrePorArchivo, but the decrypted data is kept in a
        /// MemoryStream instead of a temporary file. Nothing is printed or awaited for the
        /// signature results.
        /// </summary>
        private static void ProcesarSobrePorStream(string archivoEntrada, string archivoSalida, EncxCipherKey llaveValidarFirma, EncxCipherKey llaveDescifrado)
        {
            Pkcs7Cipher cipher = new Pkcs7Cipher();
            cipher.AddDecriptKey(llaveDescifrado);
            cipher.AddSignatureKey(llaveValidarFirma);
            cipher.ThrowExceptionOnSignatureError = true;

            using (MemoryStream tempStream = new MemoryStream())
            {
                //Primero desencriptas a un stream en memoria
                cipher.DecryptFromFile(archivoEntrada, tempStream);

                // After DecryptFromFile the stream position is at its end. Without rewinding,
                // VerifyData would read no data and the output file would not receive the
                // decrypted content.
                tempStream.Seek(0, SeekOrigin.Begin);

                using (Stream fileOutStream = File.Create(archivoSalida))
                {
                    //Luego validas la firma
                    cipher.VerifyData(tempStream, fileOutStream);
                }
            }
        }

        /// <summary>
        /// Both the envelope and the decrypted data are held in memory as byte arrays. The output
        /// file is written only if decryption and verification both return without throwing.
        /// </summary>
        private static void ProcesarSobrePorBytes(string archivoEntrada, string archivoSalida, EncxCipherKey llaveValidarFirma, EncxCipherKey llaveDescifrado)
        {
            byte[] data = File.ReadAllBytes(archivoEntrada);

            Pkcs7Cipher cipher = new Pkcs7Cipher();
            cipher.AddDecriptKey(llaveDescifrado);
            cipher.AddSignatureKey(llaveValidarFirma);
            cipher.ThrowExceptionOnSignatureError = true;

            //Debes primero desencriptar el archivo 
            var decryptedData = cipher.DecryptData(data);
            //Después validar la firma
            File.WriteAllBytes(archivoSalida, cipher.VerifyData(decryptedData));
           
        }
        /// <summary>
        /// Appends one line to a file named sPathName followed by yyyyMMdd, so each day gets its
        /// own log. For example, month 3 and day 5 give "03" and "05" after the four-digit year,
        /// and the line starts with the local date and time and " ==&gt; ".
        /// </summary>
        public static void ErrorLog(string sPathName, string sErrMsg)
        {
            string sTimestamp, sMonth, sYear, sDate, sDay;
            sTimestamp = DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " ==> ";
            sYear = DateTime.Now.Year.ToString();
            sMonth = DateTime.Now.Month.ToString("00");
            sDay = DateTime.Now.Day.ToString("00");
            sDate = sYear + sMonth + sDay;
            // The true argument opens in append mode and creates the file if it is missing; the
            // folder in sPathName must already exist.
            System.IO.StreamWriter sw = new System.IO.StreamWriter(sPathName + sDate, true);
            sw.WriteLine(sTimestamp + sErrMsg);
            sw.Flush();
            sw.Close();
        }
    }
}
