using System;
using System.Configuration;
using System.Reflection;
using EVDALIA.WS.Persistencia.UnidadTrabajo;

namespace Servicio.Tests
{
    /// <summary>
    /// Bajo Mono, el primer contexto de EF carga System.Web, que cambia el sistema de configuración del dominio de las
    /// pruebas por el de ASP.NET (sin Servicio.Tests.dll.config); se vuelve a poner el de la aplicación.
    /// </summary>
    static class ConfiguracionPruebas
    {
        static ConfiguracionPruebas()
        {
            new EVDALIAEntities().Dispose();
            FieldInfo sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            Type cliente = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            if (sistema != null && cliente != null) sistema.SetValue(null, Activator.CreateInstance(cliente, true));
        }

        internal static void Asegurar() { }
    }
}
