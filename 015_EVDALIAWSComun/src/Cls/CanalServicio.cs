using System.Text.RegularExpressions;
using SOLRITIX.Utilities;

namespace EVDALIA.WS.Comun.Cls
{
    /// <summary>
    /// Canal de servicios Wcf: <see cref="ServiceChannel{T}"/> con el binding tomado del App.config.
    /// </summary>
    /// <typeparam name="T">Tipo de contrato del servicio</typeparam>
    public class CanalServicio<T> : ServiceChannel<T>
    {
        /// <summary>
        /// Constructor del canal de servicios Wcf
        /// </summary>
        /// <param name="basicHttpBinding">Sección bindings del App.config o nombre del binding</param>
        /// <param name="urlConfiguracionEndpoint">url del web service</param>
        public CanalServicio(string basicHttpBinding, string urlConfiguracionEndpoint)
            : base(NombreBinding(basicHttpBinding), urlConfiguracionEndpoint)
        {
        }

        /// <summary>
        /// Nombre del binding: el atributo name del primer binding de la sección, o el texto recibido.
        /// </summary>
        private static string NombreBinding(string basicHttpBinding)
        {
            Match nombre = Regex.Match(basicHttpBinding ?? string.Empty, "<binding\\s+name=\"([^\"]*)\"");
            return nombre.Success ? nombre.Groups[1].Value : basicHttpBinding;
        }
    }
}
