namespace EVDALIA.WS.Persistencia.UnidadTrabajo
{
    /// <summary>
    /// Antes del primer contexto: bajo Mono (paquetes de Debian) System.Data.Entity no trae sus
    /// esquemas ni el manifiesto de SqlClient embebidos; EFSchemaResources los entrega cuando
    /// System.Data.Entity los pide. Donde el ensamblado sí los trae, no cambia nada.
    /// </summary>
    public partial class EVDALIAEntities
    {
        static EVDALIAEntities()
        {
            global::EFSchemaResources.EntityFrameworkResources.Register();
        }
    }
}
