using SOLRITIX.Utilities.Enums;

namespace CoreEvdalia
{
    /// <summary>
    /// Enumeraciones de CoreEvdalia.
    /// </summary>
    public static class Enums
    {
        #region Enumerables

        /// <summary>
        /// Tipo de mensaje que muestra Fun.Mensaje.
        /// </summary>
        public enum TipoMensaje
        {
            Error = 0,
            Advertencia = 1,
            Informacion = 2
        }

        /// <summary>
        /// Tipo de línea que escribe Fun.Logs.
        /// </summary>
        public enum TipoMensajeLogs
        {
            [StringValue("ERROR")] Error = 0,
            [StringValue("INFORMACION")] Informacion = 1
        }

        #endregion
    }
}
