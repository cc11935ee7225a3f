/// <remarks>
/// Clase que maneja la configuracion de conexión a la base de datos
/// </remarks>
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;
namespace SOLRITIX.Utilities
{
    /// <summary>
    /// Holds database connection settings. Every property except NombreArchivo stores only
    /// ciphertext: the setter encrypts, and the getter returns the stored encrypted text.
    /// </summary>
    public class Configuration
    {
        #region Declaración de Variables
        /// <summary>
        /// Nombre del archivo 
        /// </summary>
        private string v_NombreArchivo = string.Empty;

        /// <summary>
        /// Ruta del archivo donde se creara el archivo
        /// </summary>
        private string v_RutaArchivo = string.Empty;
        /// <summary>
        /// Información del servidor 
        /// </summary>
        private string v_Server = string.Empty;

        /// <summary>
        /// Base de datos que se usara
        /// </summary>
        private string v_BaseDatos = string.Empty;

        /// <summary>
        /// Usuario de acceso para manejar la base de datos
        /// </summary>
        private string v_Usuario = string.Empty;

        /// <summary>
        /// Contraseña de usuario para acceder a la base de datos
        /// </summary>
        private string v_Contraseña = string.Empty;

        /// <summary>
        /// Puerto para conectarse a la base de datos
        /// </summary>
        private string v_Puerto = string.Empty;
        /// <summary>
        /// Clase criptografia para convertir datos en 
        /// encripciòn de caracteres
        /// </summary>
        ///<remarks>
        /// La clase cifra y decifra los datoa a enviar y guardar
        /// </remarks>
        private Criptografia objCriptografia = new Criptografia();
        #endregion
        #region Atributos
        /// <summary>
        /// Atributo que contiene el servidor
        /// </summary>
        /// <remarks> su función es manejar el host donde esta asociada la base de datos</remarks>
        public string Servidor
        {
            get
            {
                return v_Server;
            }
            set
            {
                // Assigning a value encrypts it. Reading Servidor back gives the ciphertext, not
                // the value that was assigned.
                v_Server = objCriptografia.Cifrar(value);
            }
        }

        /// <summary>
        /// Atributo que contiene la base de datos
        /// </summary>
        /// <remarks> su función es manejar el nombre base de datos donde conectara</remarks>
        public string BaseDatos
        {
            get
            {
                return v_BaseDatos;
            }
            set
            {
                v_BaseDatos = objCriptografia.Cifrar(value);
            }
        }

        /// <summary>
        /// Atributo que contiene el usuario
        /// </summary>
        /// <remarks> su función es manejar el usuario donde conectara a la base de datos</remarks>
        public string Usuario
        {
            get
            {
                return v_Usuario;
            }
            set
            {
                v_Usuario = objCriptografia.Cifrar(value);
            }
        }

        /// <summary>
        /// Atributo que contiene la contraseña
        /// </summary>
        /// <remarks> su función es manejar la contraseña donde conectara tu usuario a la base de datos</remarks>
        public string Contraseña
        {
            get
            {
                return v_Contraseña;
            }
            set
            {
                v_Contraseña = objCriptografia.Cifrar(value);
            }
        }

        /// <summary>
        /// Atributo que contiene el puerto
        /// </summary>
        /// <remarks> su función es manejar el puerto donde esta asociada la base de datos</remarks>
        public string Puerto
        {
            get
            {
                return v_Puerto;
            }
            set
            {
                v_Puerto = objCriptografia.Cifrar(value);
            }
        }
        /// <summary>
        /// Atributo que carga el nombre del archivo
        /// </summary>
        /// <remarks> su función es manejar el nombre el cual tendrá el archivo</remarks>
        public string NombreArchivo
        {
            get { return v_NombreArchivo; }
            set { v_NombreArchivo = value; }
        }

        #endregion
        #region Metodos

        /// <summary>
        /// Constructor de una capa Configuracion
        /// </summary>
        /// <param name="rutaArchivo">Ruta donde se buscará o se creara el archivo</param>
        /// <param name="nombreArchivo">Nombre del archivo</param>
        public Configuration(string rutaArchivo, string nombreArchivo)
        {
            // rutaArchivo is used as the full path of the XML file in File.Exists, ReadXml and
            // WriteXml. nombreArchivo names the DataSet and the table, not the file on disk.
            this.v_RutaArchivo = rutaArchivo;
            this.v_NombreArchivo = nombreArchivo;
            // Starting from empty strings lets Escribir write a valid row even if no property was
            // assigned.
            this.v_Server = string.Empty;
            this.v_BaseDatos = string.Empty;
            this.v_Usuario = string.Empty;
            this.v_Contraseña = string.Empty;
            this.v_Puerto = string.Empty;
        }

        /// <summary>
        /// Método que lee la información del archivo xml 
        /// </summary>
        /// <remarks>
        /// Lectura de datos de configuración del xml encriptados
        /// En base a los parametros de la clase
        /// </remarks>
        private void Leer()
        {
            // Reads the first row of the file into the properties. If the file is missing, it
            // writes an empty file with the schema and leaves the properties unchanged.
            DataSet Datos = new DataSet();
            try
            {
                //se valida que exista el archivo, si no existe se crea 
                if (!File.Exists(v_RutaArchivo))
                {
                    // A newly created file has no rows, so the properties keep their current
                    // values.
                    CrearArchivoXml();
                }
                else
                {
                    // ReadSchema reads the schema written with WriteSchema, so every column comes
                    // back typed as string.
                    Datos.ReadXml(v_RutaArchivo, XmlReadMode.ReadSchema);
                    // If NombreArchivo differs from the table name stored in the file, Tables
                    // returns null and this line throws.
                    if (Datos.Tables[NombreArchivo].Rows.Count > 0)
                    {
                        // Only the first row is used. Any later rows in the file are ignored.
                        DataRow Fila = Datos.Tables[NombreArchivo].Rows[0];
                        // Columns are read by position, so their order must match
                        // InicializarTabla: server, database, user, password, port. The value is
                        // decrypted here and then encrypted again by the setter, so the field ends
                        // up holding ciphertext.
                        Servidor = objCriptografia.Descifrar(Fila[0].ToString());
                        BaseDatos = objCriptografia.Descifrar(Fila[1].ToString());
                        Usuario = objCriptografia.Descifrar(Fila[2].ToString());
                        Contraseña = objCriptografia.Descifrar(Fila[3].ToString());
                        Puerto = objCriptografia.Descifrar(Fila[4].ToString());
                    }
                }
            }
            catch (Exception x)
            {
                throw x;
            }
        }
        /// <summary>
        /// Método que escribe la información del archivo xml 
        /// </summary>
        /// <remarks>
        /// Escritura de datos en el archivo xml encriptados
        /// En base a los parametros de la clase y el tipo de base de datos
        /// </remarks>
        private void Escribir()
        {
            // Overwrites the whole file with a single row and the schema.
            DataSet Datos = new DataSet(NombreArchivo);
            DataTable tabla = new DataTable(NombreArchivo);
            try
            {
                //inicilaza tabla
                tabla = InicializarTabla();

                //ingresar fila
                DataRow Fila;
                Fila = tabla.NewRow();
                // The getters return ciphertext, so the file holds only encrypted values. Leer
                // reverses this with Descifrar.
                Fila[0] = Servidor;
                Fila[1] = BaseDatos;
                Fila[2] = Usuario;
                Fila[3] = Contraseña;
                Fila[4] = Puerto;
                tabla.Rows.Add(Fila);
                Datos.Tables.Add(tabla);
                // WriteSchema is needed so that Leer, which uses XmlReadMode.ReadSchema, can
                // rebuild the table with the same name and columns.
                Datos.WriteXml(v_RutaArchivo, XmlWriteMode.WriteSchema);
            }
            catch (Exception x)
            {
                throw x;
            }
        }
        /// <summary>
        /// Método que crea el archivo xml 
        /// </summary>
        /// <remarks>
        /// Creación del archivo xml con los esquemas 
        /// En base a la ruta y el nombre del archivo
        /// </remarks>
        public void CrearArchivoXml()
        {
            // Writes the schema with no rows. Any existing file at the path is replaced.
            DataSet Datos = new DataSet(NombreArchivo);
            DataTable tabla = new DataTable(NombreArchivo);
            try
            {
                //inicilaza tabla
                tabla = InicializarTabla();

                Datos.Tables.Add(tabla);
                Datos.WriteXml(v_RutaArchivo, XmlWriteMode.WriteSchema);
            }
            catch (Exception x)
            {
                throw x;
            }
        }
        /// <summary>
        /// Crea la tabla que se utilizara en el dataset
        /// </summary>
        /// <returns>
        /// Regresa un objeto Datatable
        /// </returns>
        private DataTable InicializarTabla()
        {
            // Leer and Escribir access these columns by index 0 to 4. Reordering or inserting a
            // column shifts every value.
            DataTable resultado = new DataTable(NombreArchivo);
            resultado.Columns.Add("DBServer", typeof(string));
            resultado.Columns.Add("Database", typeof(string));
            resultado.Columns.Add("User", typeof(string));
            resultado.Columns.Add("Password", typeof(string));
            resultado.Columns.Add("Port", typeof(string));
            return resultado;
        }
        /// <summary>
        /// Metodo publico que llama al privado leer
        /// </summary>
        /// <remarks>
        /// Asignar los metodos a métodos publicos ya que los privados no pueden llamarse por en ensamblado .exe
        /// </remarks>
        public void LeerConfiguracion()
        {
            // Wrapper that exposes Leer publicly.
            this.Leer();
        }
        /// <summary>
        /// Metodo publico que llama al privado escribir
        /// </summary>
        /// <remarks>
        /// Asignar los metodos a métodos publicos ya que los privados no pueden llamarse por en ensamblado .exe
        /// </remarks>
        public void GrabarConfiguracion()
        {
            // Wrapper that exposes Escribir publicly.
            this.Escribir();
        }
    #endregion
    }
}
namespace SOLRITIX.Utilities
{
    /// <summary>
    /// A code and description pair. It is used for recipients, attachments and template keys.
    /// </summary>
    public class Dictionary
    {
        #region Declaracion de Variables
        /// <summary>
        /// Codigo de campo o etiqueta
        /// </summary>
        private string v_Code = string.Empty;
        /// <summary>
        /// Descripción de campo o etiqueta
        /// </summary>
        private string v_Description = string.Empty;
        #endregion
        #region Atributos
        /// <summary>
        /// Atributo para Codigo de Campo o Etiqueta
        /// </summary>
        public string Code
        {
            get { return v_Code; }
            set { v_Code = value; }
        }
        /// <summary>
        /// Atributo para Descripción de Campo o Etiqueta
        /// </summary>
        public string Description
        {
            get { return v_Description; }
            set { v_Description = value; }
        }
        #endregion
    }
}

namespace SOLRITIX.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.IO;
    using System.Linq;
    using System.Net;
    using System.Net.Mail;
    using System.Text;
    /// <summary>
    ///   Clase Email
    /// </summary>
    /// <remarks>
    /// @name 	Envío de correos 
    /// @desc 	Clase para envío de correos electrónicos
    /// </remarks>
    public partial class Email 
    {
        private static Email me;
        #region Public Shared Properties
        /// <summary>
        /// Instancia de la clase Email
        /// </summary>
        public static Email Instance
        {
            get
            {
                // The instance is created lazily on first access and reused by every later call.
                return me != null ? me : (me = new Email());
            }
        }
        #endregion
        #region Constructores
        /// <summary>
        ///   Creates an instance of the Email class.
        /// </summary>
        private Email()
        { }
        #endregion
        #region Public Methods

        /// <summary>
        /// Envía un correo electrónico basado en los parámetros proporcionados
        /// </summary>
        /// <param name="infoEmail" >Objeto InfoEmail que contiene los datos del correo</param>
        /// <param name="autenticacion" >Bandera para indicar si envía con autenticación</param>
        public void EnviarCorreo(InfoEmail infoEmail, bool autenticacion)
        {
            //Declaración de variables
            MailMessage correo = new MailMessage();
            // The context wraps the same MailMessage, so recipients and attachments added through
            // it end up in correo.
            MailContext contexto = new MailContext();
            contexto.Message = correo;
            SmtpClient smtpServidor;

            //Se valida si envía con autenticación
            if (autenticacion)
            {
                //Se configura el servidor de correo con credenciales
                smtpServidor = new SmtpClient
                {
                    Credentials = new NetworkCredential(infoEmail.ServidorCorreo.Usuario, infoEmail.ServidorCorreo.Password),
                    Host = infoEmail.ServidorCorreo.Host,
                    Port = infoEmail.ServidorCorreo.Puerto,
                    EnableSsl = infoEmail.ServidorCorreo.Ssl,
                };
            }
            else
            {
                //Se genera la instancia al servidor de correo
               smtpServidor = new SmtpClient(infoEmail.ServidorCorreo.Host, infoEmail.ServidorCorreo.Puerto);
            }
            //se asigna el tiempo limite de envío permitido
            smtpServidor.Timeout = 99999;
            //Se agregan los destinatarios
            if (infoEmail.ParaList != null && infoEmail.ParaList.Any())
            {
                infoEmail.ParaList.ForEach(contexto.AddRecipient);
            }
            //SE asigna la dirección que enviará
            correo.From = new MailAddress(infoEmail.De, infoEmail.Empresa, System.Text.Encoding.GetEncoding(28591));

            //Se asigna el asunto del correo en la codificación correspondiente
            correo.Subject = infoEmail.Asunto;
            correo.SubjectEncoding = System.Text.Encoding.GetEncoding(28591);
            //Se asigna el contenido del correo en la codificación correspondiente
            correo.Body = infoEmail.Cuerpo;
            correo.BodyEncoding = System.Text.Encoding.GetEncoding(28591);
            //Se asigna la prioridad del correo alta
            correo.Priority = MailPriority.High;
            //Se habilita la visualización de html
            correo.IsBodyHtml = true;

            // The logo is embedded only when a path is given. Otherwise the plain HTML body is
            // sent without an alternate view.
            if (!string.IsNullOrEmpty(infoEmail.RutaLogo))
            {
                // The HTML alternate view repeats the same body so that the linked logo can travel
                // with it.
                AlternateView imagenCorreo =
                    AlternateView.CreateAlternateViewFromString(infoEmail.Cuerpo, System.Text.Encoding.GetEncoding(28591), "text/html");
                //Se crea una instancia de la ruta donde se encuentra el imagotipo
                LinkedResource logo = new LinkedResource(infoEmail.RutaLogo, "image/jpg");
                // The HTML template must refer to the image as cid:logo for it to display inline.
                logo.ContentId = "logo";
                imagenCorreo.LinkedResources.Add(logo);
                correo.AlternateViews.Add(imagenCorreo);
            }
                




            //Validamos si existen adjuntos y los agregamos al mensaje
            if (infoEmail.RutaAdjuntoList != null && infoEmail.RutaAdjuntoList.Any())
            {
                infoEmail.RutaAdjuntoList.ForEach(contexto.AddAttachment);
            }

            try
            {
               
                //Enviamos el mensaje
                smtpServidor.Send(correo);
            }
            catch (SmtpException e)
            {
                throw e;
            }
            finally
            {
                // Se liberan el servidor y el mensaje (con el logo y los adjuntos abiertos) aunque Send falle.
                smtpServidor.Dispose();
                correo.Dispose();
            }
        }

        /// <summary>
        /// Regresa el cuerpo del correo reemplazando las llaves del html
        /// </summary>
        /// <param name="ruta" >Ruta donde se encuentra el archivo html</param>
        /// <param name="html" >Nombre del archivo html que contiene el cuerpo del correo</param>
        /// <param name="email" >Objeto InfoEmail que contiene los datos del correo</param>
        /// <returns>Regresa un objeto Body del correo</returns>
        public string ReturnBobyEmail(string ruta, string html, InfoEmail email)
        {
            // Loads an HTML template and replaces its keys with values.
            BodyContext contexto = new BodyContext();
            //Leemos el archivo de la plantilla del correo
            contexto.BodyText = File.ReadAllText(ruta + html);
            // If email is null, the template is returned unchanged. If email is not null,
            // KeysCuerpoCorreoList must not be null.
            if (email != null){
                // Keys are applied in list order, so a later replacement works on text already
                // changed by earlier ones.
                email.KeysCuerpoCorreoList.ForEach(contexto.ReplaceKey);
            }
            //regresamos el cuerpo el correo
            return contexto.BodyText;
        }

        /// <summary>
        /// Contexto del mensaje que se está armando
        /// </summary>
        private sealed partial class MailContext
        {
            /// <summary>
            /// Shared between EnviarCorreo and the partial members that add recipients and
            /// attachments.
            /// </summary>
            public MailMessage Message;
        }

        /// <summary>
        /// Contexto del cuerpo del correo que se está armando
        /// </summary>
        private sealed partial class BodyContext
        {
            /// <summary>
            /// Holds the body text as it changes with each key replacement.
            /// </summary>
            public string BodyText;
        }

        /// <summary>
        /// Clase que almacena las propiedades de los servidores de correo
        /// </summary>
        public class InfoServer
        {
            #region PROPIEDADES
            /// <summary>
            /// Usuario para enviar correo
            /// </summary>
            public string Usuario { get; set; }

            /// <summary>
            /// Password para autenticación
            /// </summary>
            public string Password { get; set; }

            /// <summary>
            /// Host servidor que envía el correo
            /// </summary>
            public string Host { get; set; }

            /// <summary>
            /// Puerto del servidor que envía el correo
            /// </summary>
            public int Puerto { get; set; }

            /// <summary>
            /// Indicador de conexión segura SSL
            /// </summary>
            public bool Ssl { get; set; }

            /// <summary>
            /// Url del proxy
            /// </summary>
            public string UrlProxy { get; set; }

            /// <summary>
            /// Puerto del proxy
            /// </summary>
            public string PuertoProxy { get; set; }

            /// <summary>
            /// Indicador de envió con proxy
            /// </summary>
            public bool Proxy { get; set; }
            #endregion
        }

        /// <summary>
        /// All the data needed to send one message. ServidorCorreo must not be null, because
        /// EnviarCorreo reads Host and Puerto from it in both branches.
        /// </summary>
        public class InfoEmail
        {
            #region PROPIEDADES

            /// <summary>
            /// Correo del remitente
            /// </summary>
            public string De { get; set; }

            /// <summary>
            /// Lista de direcciones donde se enviará el correo
            /// </summary>
            public List<Dictionary> ParaList { get; set; }

            /// <summary>
            /// Asunto del correo
            /// </summary>
            public string Asunto { get; set; }

            /// <summary>
            /// Cuerpo del correo
            /// </summary>
            public string Cuerpo { get; set; }

            /// <summary>
            /// Url del Imagotipo
            /// </summary>
            public string RutaLogo { get; set; }

            /// <summary>
            /// Lista de adjuntos del correo
            /// </summary>
            public List<Dictionary> RutaAdjuntoList { get; set; }

            /// <summary>
            /// Nombre del Emisor
            /// </summary>
            public string Empresa { get; set; }

            /// <summary>
            /// Propiedad para etiquetas del correo
            /// </summary>
            public List<Dictionary> KeysCuerpoCorreoList { get; set; }

            /// <summary>
            /// Información del servidor de correo
            /// </summary>
            public InfoServer ServidorCorreo { get; set; }
            #endregion 
        }
        #endregion
    }
}
