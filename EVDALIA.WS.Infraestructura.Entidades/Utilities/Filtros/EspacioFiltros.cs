namespace EVDALIA.WS.Infraestructura.Utilities.Filtros
{
    /// <summary>
    /// Espacio de nombres de los filtros; los archivos solo lo nombran en sus using y no usan
    /// ninguno de sus tipos.
    /// </summary>
    internal static class EspacioFiltros
    {
    }
}
