namespace EVDALIA.WS.Infraestructura.Sesiones
{
    /// <summary>
    /// Espacio de nombres de las sesiones; los archivos solo lo nombran en sus using y no usan
    /// ninguno de sus tipos.
    /// </summary>
    internal static class EspacioSesiones
    {
    }
}
