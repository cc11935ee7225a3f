using System;

namespace Interfaz
{
    /// <summary>
    /// Estadísticas de un archivo procesado, tal como las devuelve
    /// PA_EVDALIA_GeneraEstadisticas_Datos_Procesados (DataLinq las llena por orden de columna).
    /// </summary>
    public class Informacion_Archivo
    {
        #region Propiedades

        /// <summary>
        /// Tipo de archivo (Archivos.arch_Nombre)
        /// </summary>
        public string arch_Tipo { get; set; }

        /// <summary>
        /// Nombre del archivo cargado
        /// </summary>
        public string arch_Nombre { get; set; }

        /// <summary>
        /// Ruta desde la que se cargó el archivo
        /// </summary>
        public string arch_Ruta { get; set; }

        /// <summary>
        /// Número máximo de columnas del tipo de archivo
        /// </summary>
        public long arch_Columnas { get; set; }

        /// <summary>
        /// Registros cargados
        /// </summary>
        public long arch_Registros { get; set; }

        /// <summary>
        /// Registros con al menos una glosa
        /// </summary>
        public long arch_Glosados { get; set; }

        /// <summary>
        /// Registros sin glosas
        /// </summary>
        public long arch_Validos { get; set; }

        #endregion
    }

    /// <summary>
    /// Colección de estadísticas de archivos.
    /// </summary>
    public class Informacion_ArchivoCollection : System.Collections.ObjectModel.Collection<Informacion_Archivo>
    {
    }
}
