namespace EVDALIA.WS.LogicaNegocio
{
    /// <summary>
    /// Antes del primer uso: bajo Mono 6.8, cerrar una conexión dentro de un TransactionScope hace
    /// que Dispose del scope lance una excepción aunque el servidor ya confirmó o deshizo la
    /// transacción; MonoTransactionsFix corrige ese fallo del runtime. En .NET Framework no hace nada.
    /// </summary>
    public partial class FachadaActualizacion
    {
        static FachadaActualizacion()
        {
            global::MonoTransactionsFix.TransactionCloneFix.Apply();
        }
    }
}
