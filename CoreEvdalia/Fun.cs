/*
 * Holds application-wide settings in static fields behind plain get/set properties, such as
 * connection strings, database names, paths, service credentials and status flags, together with
 * helpers the rest of the program calls. The helpers show message boxes, check required text
 * boxes, run SQL text or whole script files, append log lines to files whose path comes from app
 * settings, check whether a host resolves, stop or start a SQL Server instance service through
 * generated batch files, and write temporary .sql files. Some state links the helpers: validation
 * messages pile up in ListaErrores, AccesoInternet records its outcome in IsConectado, and
 * UrlService reads Url, so Url has to be set before UrlService is called.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Configuration;
using SOLRITIX.Utilities.Enums;

namespace CoreEvdalia
{
    public static class Fun
    {
        /// <summary>
        /// Has no initializer, so CnxStringBuilder returns null until a caller assigns it.
        /// </summary>
        private static SqlConnectionStringBuilder _cnxStringBuilder;
        private static bool _estadoSync;
        private static bool _isConectado;
        /// <summary>
        /// Starts as an empty list and only grows through ValidarCamposObligatorios; this class
        /// never clears it, so messages from earlier validations remain until a caller clears or
        /// replaces the list.
        /// </summary>
        private static List<string> _listaErrores = new List<string>();
        /// <summary>
        /// The string fields start as string.Empty rather than null, so their getters return ""
        /// until something is assigned.
        /// </summary>
        private static string _rutaArchivoCms = string.Empty;
        private static string _rutaDirectorioDb = string.Empty;
        private static string _conexionStringServer = string.Empty;
        private static string _conexionStringCliente = string.Empty;
        private static string _baseDeDatosServer = string.Empty;
        private static string _baseDeDatosCliente = string.Empty;
        private static string _baseDeDatos = string.Empty;
        private static string _dataSource = string.Empty;

        //Datos del servidor
        private static string _usuarioServicio = string.Empty;
        private static string _contraseñaServicio = string.Empty;
        private static string _conexionString = string.Empty;
        private static string _rutCompletaBase = string.Empty;
        private static string _maquina = string.Empty;
        private static string _versionData = string.Empty;
        private static string _url = string.Empty;
        private static bool _cancelarActualizacion;
        
        private static string _errorExepcionMotor = string.Empty;
        private static string _conexionClienteEvdalia = string.Empty;
        private static string _instancia = string.Empty;

        public static bool IsPipe { get; set; }
        
        /// <summary>
        /// The setter swaps in a whole new list, and later validation messages are added to
        /// whichever list is current at that moment.
        /// </summary>
        public static List<string> ListaErrores
        {
            get { return _listaErrores; }
            set { _listaErrores = value; }
        }
        
        public static string RutaArchivoCms
        {
            get { return _rutaArchivoCms; }
            set { _rutaArchivoCms = value; }
        }
        
        public static string RutaDirectorioDb
        {
            get { return _rutaDirectorioDb; }
            set { _rutaDirectorioDb = value; }
        }

        public static bool EstadoSync
        {
            get { return _estadoSync; }
            set { _estadoSync = value; }
        }
        
        public static string ConexionStringServer
        {
            get { return _conexionStringServer; }
            set { _conexionStringServer = value; }
        }

        /// <summary>
        /// Conexion string para ser usado en la sincronizacion
        /// </summary>
        public static string ConexionStringCliente
        {
            get { return _conexionStringCliente; }
            set { _conexionStringCliente = value; }
        }

        public static string BaseDeDatosServer
        {
            get { return _baseDeDatosServer; }
            set { _baseDeDatosServer = value; }
        }

        public static string BaseDeDatosCliente
        {
            get { return _baseDeDatosCliente; }
            set { _baseDeDatosCliente = value; }
        }

        public static string BaseDeDatos
        {
            get { return _baseDeDatos; }
            set { _baseDeDatos = value; }
        }

        public static string DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public static string ConexionString
        {
            get { return _conexionString; }
            set { _conexionString = value; }
        }

        public static string RutCompletaBase
        {
            get { return _rutCompletaBase; }
            set { _rutCompletaBase = value; }
        }

        public static string UsuarioServicio
        {
            get { return _usuarioServicio; }
            set { _usuarioServicio = value; }
        }

        public static string ContraseñaServicio
        {
            get { return _contraseñaServicio; }
            set { _contraseñaServicio = value; }
        }

        public static string Maquina
        {
            get { return _maquina; }
            set { _maquina = value; }
        }

        public static string VersionData
        {
            get { return _versionData; }
            set { _versionData = value; }
        }

        /// <summary>
        /// Supplies the {0} argument that UrlService substitutes into its format string.
        /// </summary>
        public static string Url
        {
            get { return _url; }
            set { _url = value; }
        }

        /// <summary>
        /// Cadena de conexion para EVDALIA
        /// </summary>
        public static string ConexionClienteEvdalia
        {
            get { return _conexionClienteEvdalia; }
            set { _conexionClienteEvdalia = value; }
        }

        public static bool CancelarActualizacion
        {
            get { return _cancelarActualizacion; }
            set { _cancelarActualizacion = value; }
        }

        public static string Instancia
        {
            get { return _instancia; }
            set { _instancia = value; }
        }

        public static SqlConnectionStringBuilder CnxStringBuilder
        {
            get { return _cnxStringBuilder; }
            set { _cnxStringBuilder = value; }
        }

        public static string ErrorExepcionMotor
        {
            get { return _errorExepcionMotor; }
            set { _errorExepcionMotor = value; }
        }

        /// <summary>
        /// Written by AccesoInternet on every call, so it holds the outcome of the most recent
        /// check.
        /// </summary>
        public static bool IsConectado
        {
            get { return _isConectado; }
            set { _isConectado = value; }
        }
        

        /// <summary>
        /// Mensaje de informacion, advertencia, error
        /// </summary>
        /// <param name="tipo">tipo de mensaje a mostrar</param>
        /// <param name="msg">mensaje a mostrar</param>
        public static void Mensaje(Enums.TipoMensaje tipo, string msg)
        {
            // The dialog is modal and titled with Application.ProductName; a tipo outside these
            // three cases shows no dialog at all.
            switch (tipo)
            {
                case Enums.TipoMensaje.Error:
                    MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, 
                        MessageBoxIcon.Hand);
                    break;
                case Enums.TipoMensaje.Advertencia:
                    MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, 
                        MessageBoxIcon.Exclamation);
                    break;
                case Enums.TipoMensaje.Informacion:
                    MessageBox.Show(msg, Application.ProductName, MessageBoxButtons.OK, 
                        MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Valida los cmapos obligatorios del formulario mediante el errorProvider.
        /// </summary>
        /// <param name="errorProvider">objeto de tipo errorprovider</param>
        /// <param name="textBox">objeto de tipo textbox</param>
        /// <param name="campo">nombre del textbox</param>
        public static void ValidarCamposObligatorios(ref ErrorProvider errorProvider,
                                                     TextBox textBox, string campo)
        {
            // Only null or empty text counts as missing, so a box holding only spaces passes; a
            // non-empty box leaves both the provider and the list as they were.
            if (string.IsNullOrEmpty(textBox.Text))
            {
                // The CampoObligatorio resource is a format string that receives campo as its
                // argument, and the same text goes to ListaErrores and to the error icon on the
                // box.
                string mensaje = string.Format(CultureInfo.CurrentCulture, Resources.EvdaliaResource.CampoObligatorio, campo);
                ListaErrores.Add(mensaje);
                errorProvider.SetError(textBox, mensaje);
            }
        }

        /// <summary>
        /// Ejecuta instrucciones en el motor de base de datos
        /// </summary>
        /// <param name="cadenaConexion">cadena de conexion del motor</param>
        /// <param name="query">instruccion SQL</param>
        public static void EjecutarQuery(string cadenaConexion, string query)
        {
            // Opens a fresh connection on each call and runs query as plain text without reading
            // any result; exceptions from opening or running go back to the caller.
            using (var sqlConnection = new SqlConnection(cadenaConexion))
            {
                // Created before the try so the finally block always has a command to dispose,
                // even when Open fails before the real command replaces this one.
                var sqlCommand = new SqlCommand();
                try
                {
                    sqlConnection.Open();
                    sqlCommand = new SqlCommand(query, sqlConnection) {CommandText = query, CommandType = CommandType.Text};
                    sqlCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw ex;
                }
                finally
                {
                    // Close is called only on an open connection, which covers the case where Open
                    // itself threw.
                    if (sqlConnection.State.Equals(ConnectionState.Open))
                        sqlConnection.Close();
                    sqlCommand.Dispose();
                    sqlConnection.Dispose();
                }
            }
        }

        /// <summary>
        /// Crea el archivo de log del los metodos en donde se tenga llamado este metodo.
        /// </summary>
        /// <param name="tipoMensaje">Tipo de mensaje</param>
        /// <param name="rutaService">ruta del service</param>
        /// <param name="fechahora">fecha y hora del archivo de log</param>
        /// <param name="contents">cuerpo del log</param>
        public static void Logs(Enums.TipoMensajeLogs tipoMensaje, string rutaService, string fechahora, string contents)
        {
            // The RutaArchivoLogs app setting is a format string: {0} gets rutaService and {1}
            // gets fechahora, so a setting such as C:\Logs\{0}\{1}.log with "Servicio" and "f1"
            // gives C:\Logs\Servicio\f1.log; if the setting is missing, string.Format throws
            // ArgumentNullException.
            string ruta = string.Format(ConfigurationManager.AppSettings["RutaArchivoLogs"], rutaService, fechahora);
            string directorio = Path.GetDirectoryName(ruta);
            // GetDirectoryName returns null for a root path, and in that case no directory is
            // created.
            if (directorio != null)
                if (!Directory.Exists(directorio)) Directory.CreateDirectory(directorio);
            // The true argument opens the file in append mode, so each call adds one line to an
            // existing file, and the file is opened and closed again on every call.
            TextWriter streamWriter = new StreamWriter(ruta, true);

            // Each line has the form timestamp|type|contents, with the timestamp in invariant
            // culture and the type text taken from ToStringAttribute.
            streamWriter.WriteLine("{0}|{1}|{2}", DateTime.Now.ToString(CultureInfo.InvariantCulture),
                                   tipoMensaje.ToStringAttribute(), contents);
            streamWriter.Close();
        }

        /// <summary>
        /// Manejar las excepciones del programa y las almacena en el log
        /// </summary>
        public static void ErrorExcepciones(string ruta, string fechahora, Exception ex)
        {
           // Records only ex.Message, formatted into the MensajeManejoExcepciones resource and
           // logged as Error, so the stack trace and inner exceptions are not written.
           Logs(Enums.TipoMensajeLogs.Error,ruta,fechahora,string.Format(Resources.EvdaliaResource.MensajeManejoExcepciones,ex.Message));           
        }

        /// <summary>
        /// valida el estado de conexion con la máquina internet según una IP o URL.
        /// </summary>
        /// <param name="url">URL a verificar acceso.</param>
        /// <returns></returns>
        public static bool AccesoInternet(string url)
        {
            try
            {
                // A url that matches the ExpresionRegularIP resource pattern counts as reachable
                // at once, with no network call; any other value must resolve through DNS, which
                // checks name resolution only, not a connection to the host.
                Match result = Regex.Match(url, Resources.EvdaliaResource.ExpresionRegularIP);
                if (result.Success)
                {
                    IsConectado = true;
                    return true;
                }
                Dns.GetHostEntry(url);
                IsConectado = true;
                return true;
            }
            catch (Exception)
            {
                // Any failure, including a null url or a name that does not resolve, leads here
                // and is reported as not connected.
                IsConectado = false;
                return false;
            }
        }

        /// <summary>
        /// Url del Servicio
        /// </summary>
        /// <param name="res">Cadena del servicio</param>
        /// <returns>Url del Servicio</returns>
        public static string UrlService(string res)
        {
            // res is a format string whose {0} becomes Url, so res "{0}/api" with Url "srv" gives
            // "srv/api".
            return string.Format(res, Url);
        }

        /// <summary>
        /// Ejecuta scripts sql en el motor
        /// </summary>
        /// <param name="conexionString">conexion de la BD</param>
        /// <param name="rutaArchivo">ruta del archivo del script</param>
        public static void EjecutarScriptSql(string conexionString, string rutaArchivo)
        {
            try
            {
                // Runs a whole script file through SMO's ServerConnection, which accepts scripts
                // split into batches with GO, unlike a plain SqlCommand; exceptions go back to the
                // caller.
                using (var sqlConnection = new SqlConnection(conexionString))
                {
                    // The whole file is read as UTF-8 and the reader is closed before the
                    // connection is used.
                    var reader = new StreamReader(rutaArchivo, Encoding.UTF8);
                    string script = reader.ReadToEnd();
                    reader.Close();
                    reader.Dispose();

                    var sqlConnectioncn = new ServerConnection(sqlConnection);
                    var sqlServer = new Server(sqlConnectioncn);

                    sqlServer.ConnectionContext.ExecuteNonQuery(script);
                    sqlConnection.Close();
                }
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Detener servicio de SQL en el equipo
        /// </summary>
        /// <param name="instancia">Instacia SQL</param>
        public static void DetenerServicioSqlExpress(string instancia)
        {
            // The instance name must be non-null and contain only letters, digits, _, # or $,
            // because it is written straight into a batch file; null becomes "", which fails the +
            // quantifier, and any rejected name returns silently without stopping anything.
            if (!Regex.IsMatch(instancia ?? string.Empty, @"^[A-Za-z0-9_#$]+$"))
                return;

            // The batch file is written to the application's startup folder and then launched, and
            // the method returns without waiting for the service to stop.
            var file = new FileStream(Application.StartupPath + "\\DetenerServicio.bat", FileMode.OpenOrCreate,
                                      FileAccess.Write);
            var sw = new StreamWriter(file);
            sw.WriteLine("@ECHO OFF");
            sw.WriteLine("ECHO Deteniendo el servicio {0}...", instancia);
            // Named instances run as the service MSSQL$<name>, so "SQLEXPRESS" gives net stop
            // MSSQL$SQLEXPRESS /y, where /y answers prompts about dependent services
            // automatically.
            sw.WriteLine("net stop MSSQL${0} /y", instancia);
            sw.WriteLine("ECHO Finalizó Exitosamente");
            sw.WriteLine("EXIT");
            sw.Close();

            Process.Start(Application.StartupPath + "\\DetenerServicio.bat");
        }

        /// <summary>
        /// Iniciar el servicio de sql express en el equipo
        /// </summary>
        /// <param name="instancia">Instancia SQL</param>
        public static void IniciarServicioSqlExpress(string instancia)
        {
            // The same name rule as DetenerServicioSqlExpress applies, and a rejected name returns
            // without starting anything.
            if (!Regex.IsMatch(instancia ?? string.Empty, @"^[A-Za-z0-9_#$]+$"))
                return;

            var file = new FileStream(Application.StartupPath + "\\IniciarServicio.bat", FileMode.OpenOrCreate,
                                      FileAccess.Write);
            var sw = new StreamWriter(file);
            sw.WriteLine("@ECHO OFF");
            sw.WriteLine("ECHO Iniciando el servicio {0}...", instancia);
            sw.WriteLine("net start MSSQL${0}", instancia);
            sw.WriteLine("ECHO Finalizó Exitosamente");
            sw.WriteLine("EXIT");
            sw.Close();

            // Launches the batch file without waiting, so the service may not be running yet when
            // this method returns.
            Process.Start(Application.StartupPath + "\\IniciarServicio.bat");
        }

        /// <summary>
        /// Crea archivo temporal con el texto plano
        /// </summary>
        /// <param name="texto">lo que contendrá en el archivo</param>
        /// <returns>ruta del archivo creado</returns>
        public static string CrearArchivoSqlTemporalCifrado(string texto)
        {
            // Writes texto, as given, to <startup folder>\Temp\<new Guid>.sql in UTF-8 and returns
            // that path; the file is not deleted here, so the caller owns it.
            var ruta = string.Format(@"{0}\Temp\", Application.StartupPath);
            if (!Directory.Exists(ruta))
                Directory.CreateDirectory(ruta);

            // A new Guid per call gives each file its own name, so repeated calls do not overwrite
            // each other.
            ruta += string.Format("{0}.sql",Guid.NewGuid());

            if (File.Exists(ruta))
                File.Delete(ruta);
            // The StreamWriter takes over the FileStream, and disposing the writer also closes the
            // file.
            var fs = new FileStream(ruta, FileMode.OpenOrCreate, FileAccess.Write);
            using (var sw = new StreamWriter(fs, Encoding.UTF8))
            {
                sw.WriteLine(texto);
                sw.Close();
                sw.Dispose();
            }
            return ruta;
        }
    }
}
