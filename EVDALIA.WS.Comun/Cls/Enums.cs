using SOLRITIX.Utilities.Enums;

namespace EVDALIA.WS.Comun.Cls
{
    /// <summary>
    /// Enumeraciones de los servicios.
    /// </summary>
    public static class Enums
    {
        #region Enumerables

        /// <summary>
        /// Tipo de actualización notificada de EVDALIA.
        /// </summary>
        public enum TipoActualizacionEvdalia
        {
            [StringValue("AUTOMATICA")] Automatica = 0
        }

        #endregion
    }
}
