/*
 * Groups the enumerations shared by the utilities as nested types of one static class, so code in
 * other namespaces refers to them as Enums.Enums.X. TipoMensaje and Separador members carry a
 * StringValue text beside their numeric value.
 */
namespace SOLRITIX.Utilities.Enums
{
    public static class Enums
    {
        #region Enumerables

        public enum TipoMensaje
        {
            [StringValue("ERROR")] Error = 0,
            [StringValue("INFORMACION")] Info = 1,
            [StringValue("LIMPIAR")] Limpiar = 2
        }

        public enum Separador
        {
            [StringValue("-")] Guion = 0,
            [StringValue(".")] Punto = 1,
            [StringValue("/")] BarraInclinada = 2
        }

        public enum FormatoFecha
        {
            DMY = 0, //DD-MM-YYYY ej: 01-09-2013
            DMYH = 1, //DD-MM-YYYY HH:MM ej: 01-09-2013 15:30
            MDY = 2, //MM-DD-YYYY ej: 09-01-2013
            YMD = 3, //YYYY-MM-DD ej: 2013-09-01
            YMDH = 4, //YYYY-MM-DD HH:MM ej: 2013-09-01 15:30
            YMDHMS = 5, //YYYY-MM-DD HH:MM:SS ej: 2013-09-01 15:30:20
            LOG = 6, //YYYYMMDD_HHMMSS ej: 20130901_153030
            HHMMSS = 7 //HH:MM:SS ej:15:30:20 
        }

        public enum DefaultDataBase
        {
            Null = 0
        }

        public enum Registros
        {
            All = 0,
            Top = 1
        }

        /// <summary>
        /// SynchronizationDataBaseSql writes these member names through ToString as Code values, so
        /// renaming a member changes the codes its callers receive.
        /// </summary>
        public enum Status
        {
            Ok = 0,
            No = 1,
            Conflict = 2,
            Error = 3
        }

        #endregion
    }
}
