// Namespaces named by using lines of callers (FachadaActualizacion) that use nothing from them.
namespace SOLRITIX.Utilities.Filtros
{
    internal static class Filtro
    {
    }
}

namespace SOLRITIX.Utilities.ExportarDatos
{
    internal static class Exportar
    {
    }
}
