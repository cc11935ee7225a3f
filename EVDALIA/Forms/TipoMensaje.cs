namespace EVDALIA.Forms
{
    #region Enumerables

    /// <summary>
    /// Pasos de la sincronización que FrmSincronizacion informa con ReportProgress y escribe en su
    /// grilla de logs.
    /// </summary>
    public enum TipoMensaje
    {
        Inicial = 1,
        ObtenerTodasTablasExistente = 2,
        EliminarTablasTracking = 3,
        ObtenerSpCliente = 4,
        EliminarSP = 5,
        EliminarTablas = 6,
        CrearTablasServer = 7,
        InicioSincronizacion = 8,
        SincronizacionOk = 9,
        ObtenerSpExistenteOrg = 10,
        CrearSpTextDestino = 11,
        SincronizaOrgaDes = 12,
        SincrinizaOrgaDesOk = 13,
        IngresaDetalleSync = 14,
        PreparaNvaBd = 15,
        ComprimirNvaBd = 16,
        FinalizaSincronizacion = 17
    }

    #endregion
}
