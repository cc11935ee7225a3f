using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml;
using Facade;
using Interfaz;
using Ionic.Zip;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace CoreEvdalia
{
    /// <summary>
    /// Manejo de los archivos de EVDALIA: carga y proceso del archivo a validar en la base de datos
    /// cliente, archivos planos, XML y hash que se generan de él, y los paquetes comprimidos
    /// (.pak del archivo validado, EVDALIA.cms con la base de datos).
    /// </summary>
    public static class FileManager
    {
        #region Constantes

        /// <summary>
        /// Nombre de la cadena de conexión de la base de datos cliente.
        /// </summary>
        private const string BaseDatos = "EVDALIA";

        private const string ExtensionPak = ".pak";

        #endregion

        #region Paquetes

        /// <summary>
        /// Descomprime un paquete de archivos (el que escribe ComprimirDirectorioDeArchivos, como
        /// EVDALIA.cms) en la carpeta destino, reemplazando los archivos que ya existan.
        /// </summary>
        /// <param name="rutaArchivo">Ruta del paquete</param>
        /// <param name="rutaDestino">Carpeta destino</param>
        public static void DescomprimirArchivo(string rutaArchivo, string rutaDestino)
        {
            Extraer(Ruta(rutaArchivo), Ruta(rutaDestino));
        }

        /// <summary>
        /// Comprime los archivos de una carpeta (sin subcarpetas) en un paquete.
        /// </summary>
        /// <param name="rutaDirectorio">Carpeta a comprimir</param>
        /// <param name="rutaArchivo">Paquete que se escribe</param>
        public static void ComprimirDirectorioDeArchivos(string rutaDirectorio, string rutaArchivo)
        {
            Comprimir(Directory.GetFiles(Ruta(rutaDirectorio)), Ruta(rutaArchivo));
        }

        /// <summary>
        /// Comprime en [carpeta][nombre].pak los archivos de la carpeta que se llaman [nombre]
        /// (el archivo plano y el XML generados).
        /// </summary>
        /// <param name="rutaCarpeta">Carpeta de los archivos generados, terminada en separador</param>
        /// <param name="nombre">Nombre de los archivos sin extensión</param>
        public static void ComprimirCarpeta(string rutaCarpeta, string nombre)
        {
            string carpeta = Ruta(rutaCarpeta);
            string rutaPak = Path.Combine(carpeta, nombre + ExtensionPak);
            string[] archivos = Directory.GetFiles(carpeta, nombre + ".*")
                .Where(a => Path.GetFileNameWithoutExtension(a) == nombre && !a.EndsWith(ExtensionPak, StringComparison.OrdinalIgnoreCase))
                .ToArray();
            Comprimir(archivos, rutaPak);
        }

        /// <summary>
        /// Descomprime un .pak en la carpeta indicada.
        /// </summary>
        public static void DescomprimirCarpeta(string rutaArchivoPak, string rutaCarpeta)
        {
            Extraer(Ruta(rutaArchivoPak), Ruta(rutaCarpeta));
        }

        private static void Comprimir(IEnumerable<string> archivos, string rutaArchivo)
        {
            if (File.Exists(rutaArchivo))
                File.Delete(rutaArchivo);
            using (ZipFile zip = new ZipFile())
            {
                foreach (string archivo in archivos)
                    zip.AddFile(archivo, string.Empty);
                zip.Save(rutaArchivo);
            }
        }

        private static void Extraer(string rutaArchivo, string rutaDestino)
        {
            Directory.CreateDirectory(rutaDestino);
            using (ZipFile zip = ZipFile.Read(rutaArchivo))
            {
                zip.ExtractAll(rutaDestino, ExtractExistingFileAction.OverwriteSilently);
            }
        }

        #endregion

        #region Proceso del archivo

        /// <summary>
        /// Carga las líneas del archivo en Datos_Originales (dts_Id = número de línea) y registra el
        /// archivo en Informacion_Archivo con el nombre sin extensión. Borra antes lo cargado.
        /// </summary>
        /// <param name="rutaArchivo">Ruta del archivo</param>
        /// <param name="nombreArchivo">Nombre del archivo</param>
        /// <param name="separador">Separador de registros; vacío: fin de línea</param>
        public static void BulkArchivo(string rutaArchivo, string nombreArchivo, string separador)
        {
            string ruta = Ruta(rutaArchivo);
            string[] lineas = string.IsNullOrEmpty(separador)
                ? File.ReadAllLines(ruta, Encoding.UTF8)
                : File.ReadAllText(ruta, Encoding.UTF8).Split(new[] { separador }, StringSplitOptions.RemoveEmptyEntries);

            Database db = DatabaseFactory.CreateDatabase(BaseDatos);
            using (DbConnection conexion = db.CreateConnection())
            {
                conexion.Open();
                using (DbTransaction transaccion = conexion.BeginTransaction())
                {
                    Ejecutar(db, conexion, transaccion, "PA_EVDALIA_LimpiaDatos");
                    for (int i = 0; i < lineas.Length; i++)
                        Ejecutar(db, conexion, transaccion, "PA_EVDALIA_InsertaDatoOriginal", "@dts_Id", (long)(i + 1), "@dts_Informacion", lineas[i]);
                    Ejecutar(db, conexion, transaccion, "PA_EVDALIA_RegistraArchivo", "@arch_Nombre", NombreSinExtension(nombreArchivo), "@arch_Ruta", rutaArchivo);
                    transaccion.Commit();
                }
            }
        }

        /// <summary>
        /// Asigna a cada línea cargada su tipo de registro y aplica las reglas de estructura
        /// (PA_EVDALIA_ProcesaArchivo).
        /// </summary>
        /// <param name="nombreArchivo">Nombre del archivo sin extensión</param>
        public static void ProcesaArchivo(string nombreArchivo)
        {
            Archivos archivo = ConsultaArchivo(nombreArchivo);
            Singleton.GetInstance().EjecutarProcedimiento(new List<string>
                {
                    "@arch_Nombre," + DbType.String + "," + nombreArchivo,
                    "@arch_Id," + DbType.Int32 + "," + archivo.arch_Id
                }, "PA_EVDALIA_ProcesaArchivo", BaseDatos);
        }

        /// <summary>
        /// Tipo de archivo (Archivos) al que corresponde un nombre de archivo.
        /// </summary>
        internal static Archivos ConsultaArchivo(string nombreArchivo)
        {
            IList<object> archivos = Singleton.GetInstance().TraerDatos(new List<string> { "@arch_Nombre," + DbType.String + "," + NombreSinExtension(nombreArchivo) },
                new List<string>(), "PA_EVDALIA_ConsultaArchivo", "Archivos", BaseDatos);
            if (archivos.Count == 0)
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "El archivo {0} no corresponde a ningún tipo de archivo.", nombreArchivo));
            return (Archivos)archivos[0];
        }

        #endregion

        #region Archivos generados

        /// <summary>
        /// Escribe un archivo plano del archivo procesado, con los campos separados por el
        /// separador de su tipo de archivo.
        /// </summary>
        /// <param name="nombreArchivo">Nombre del archivo (con o sin extensión)</param>
        /// <param name="tipo">0: detalle de glosas ([destino][nombre]_Glosas.txt); 1: registros
        /// glosados ([destino][nombre]_Errores.txt); 3: archivo plano del PAK ([destino].txt)</param>
        /// <param name="rutaDestino">Carpeta (tipos 0 y 1) o ruta sin extensión (tipo 3)</param>
        public static void GeneraArchivoPlano(string nombreArchivo, int tipo, string rutaDestino)
        {
            string nombre = NombreSinExtension(nombreArchivo);
            string separador = ConsultaArchivo(nombre).arch_Separador ?? string.Empty;
            string ruta = tipo == 3 ? Ruta(rutaDestino) + ".txt"
                : Path.Combine(Ruta(rutaDestino), nombre + (tipo == 0 ? "_Glosas.txt" : "_Errores.txt"));

            DataTable datos = Singleton.GetInstance().TraerDatos(new List<string> { "@Tipo," + DbType.Int32 + "," + tipo }, "PA_EVDALIA_GeneraArchivoPlano", BaseDatos);

            string carpeta = Path.GetDirectoryName(Path.GetFullPath(ruta));
            Directory.CreateDirectory(carpeta);
            using (StreamWriter escritor = new StreamWriter(ruta, false, new UTF8Encoding(false)))
            {
                // Tipo 3: una fila por campo; las filas de un mismo registro forman una línea.
                string registro = null;
                List<string> valores = new List<string>();
                foreach (DataRow fila in datos.Rows)
                {
                    if (tipo != 3)
                    {
                        escritor.WriteLine(string.Join(separador, fila.ItemArray.Select(Convert.ToString)));
                        continue;
                    }
                    string id = Convert.ToString(fila[0], CultureInfo.InvariantCulture);
                    if (registro != null && id != registro)
                    {
                        escritor.WriteLine(string.Join(separador, valores));
                        valores.Clear();
                    }
                    registro = id;
                    valores.Add(Convert.ToString(fila[2]));
                }
                if (valores.Count > 0)
                    escritor.WriteLine(string.Join(separador, valores));
            }
        }

        /// <summary>
        /// Escribe [ruta].xml con la información del archivo plano [ruta].txt: nombre, registros,
        /// hash MD5, fecha de generación y si lo generó la versión de ventanas.
        /// </summary>
        /// <param name="rutaSinExtension">Ruta del archivo plano sin extensión</param>
        /// <param name="windowVersion">Generado desde la versión de ventanas</param>
        public static void GenerarXML(string rutaSinExtension, bool windowVersion)
        {
            string ruta = Ruta(rutaSinExtension);
            string plano = ruta + ".txt";
            XmlDocument documento = new XmlDocument();
            XmlElement raiz = documento.CreateElement("Archivo");
            documento.AppendChild(raiz);
            raiz.SetAttribute("Nombre", Path.GetFileName(plano));
            raiz.SetAttribute("Registros", File.ReadAllLines(plano).Length.ToString(CultureInfo.InvariantCulture));
            raiz.SetAttribute("Hash", Hash(plano));
            raiz.SetAttribute("Fecha", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture));
            raiz.SetAttribute("WindowVersion", windowVersion ? "1" : "0");
            documento.Save(ruta + ".xml");
        }

        /// <summary>
        /// Escribe un XML con el nombre, el tamaño y el hash MD5 de un archivo.
        /// </summary>
        /// <param name="rutaArchivo">Archivo</param>
        /// <param name="rutaArchivoXml">XML que se escribe</param>
        public static void GenerarHash(string rutaArchivo, string rutaArchivoXml)
        {
            string ruta = Ruta(rutaArchivo);
            XmlDocument documento = new XmlDocument();
            XmlElement raiz = documento.CreateElement("Hash");
            documento.AppendChild(raiz);
            raiz.SetAttribute("Archivo", Path.GetFileName(ruta));
            raiz.SetAttribute("Tamano", new FileInfo(ruta).Length.ToString(CultureInfo.InvariantCulture));
            raiz.SetAttribute("Algoritmo", "MD5");
            raiz.InnerText = Hash(ruta);
            documento.Save(Ruta(rutaArchivoXml));
        }

        private static string Hash(string ruta)
        {
            using (MD5 md5 = MD5.Create())
            using (FileStream archivo = File.OpenRead(ruta))
            {
                return BitConverter.ToString(md5.ComputeHash(archivo)).Replace("-", string.Empty);
            }
        }

        #endregion

        #region Utilidades

        /// <summary>
        /// Ruta con el separador de carpetas del sistema (las rutas de Program vienen con '\').
        /// </summary>
        internal static string Ruta(string ruta)
        {
            return ruta.Replace('\\', Path.DirectorySeparatorChar);
        }

        private static string NombreSinExtension(string nombreArchivo)
        {
            return Path.GetFileNameWithoutExtension(Ruta(nombreArchivo));
        }

        /// <summary>
        /// Ejecuta un procedimiento en la conexión y transacción dadas; parametros: nombre, valor, nombre, valor...
        /// </summary>
        private static void Ejecutar(Database db, DbConnection conexion, DbTransaction transaccion, string procedimiento, params object[] parametros)
        {
            using (DbCommand comando = db.GetStoredProcCommand(procedimiento))
            {
                comando.Connection = conexion;
                comando.Transaction = transaccion;
                comando.CommandTimeout = 0;
                for (int i = 0; i < parametros.Length; i += 2)
                    db.AddInParameter(comando, (string)parametros[i], parametros[i + 1] is long ? DbType.Int64 : DbType.String, parametros[i + 1]);
                comando.ExecuteNonQuery();
            }
        }

        #endregion
    }
}
