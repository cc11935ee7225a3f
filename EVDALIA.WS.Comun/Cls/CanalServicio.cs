using SOLRITIX.Utilities;

namespace EVDALIA.WS.Comun.Cls
{
    /// <summary>
    /// Canal de servicios Wcf de EVDALIA: <see cref="ServiceChannel{T}"/>.
    /// </summary>
    /// <typeparam name="T">Tipo de contrato del servicio</typeparam>
    public class CanalServicio<T> : ServiceChannel<T>
    {
        /// <summary>
        /// Constructor del canal de servicios Wcf
        /// </summary>
        /// <param name="basicHttpBinding">Nombre del binding del App.config</param>
        /// <param name="urlConfiguracionEndpoint">url del web service</param>
        public CanalServicio(string basicHttpBinding, string urlConfiguracionEndpoint)
            : base(basicHttpBinding, urlConfiguracionEndpoint)
        {
        }
    }
}
