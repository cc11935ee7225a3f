using System;
using System.Linq;
using System.ServiceModel;

namespace SOLRITIX.Utilities
{
    /// <summary>
    /// Clase que ayuda a la creacion de servicios de Wcf
    /// </summary>
    /// <typeparam name="T">Typo de Contrato que se va a crear</typeparam>
    public class ServiceChannel<T>
    {
        #region Atributos

        //realizar las conexiones del contracto
        private string _urlConfiguracionEndpoint;
        //obtener el binding basic o webHttp
        private string _basicHttpBinding;

        /// <summary>
        /// Contrato rebuilds both this and _canal when either one is null, so they are always
        /// replaced as a pair.
        /// </summary>
        private ChannelFactory<T> _factoria;
        private T _canal;

        /// <summary>
        /// Guards _canal and _factoria so the check-and-rebuild in Contrato cannot interleave with
        /// Abortar or Cerrar.
        /// </summary>
        private readonly object _lock = new object();

        #endregion

        #region Constructores

        /// <summary>
        /// Constructor de agente de servicios Wcf
        /// </summary>
        /// <param name="basicHttpBinding">Tipo de binding a usar Ej: Basic</param>
        /// <param name="urlConfiguracionEndpoint">url del web service</param>
        public ServiceChannel(string basicHttpBinding, string urlConfiguracionEndpoint)
        {
            _basicHttpBinding = basicHttpBinding;
            _urlConfiguracionEndpoint = urlConfiguracionEndpoint;
            // Opens the channel right away, so a bad binding configuration name or URL throws from
            // the constructor rather than on first use.
            InicializarCanal();
        }

        /// <summary>
        /// Constructor con detección automática de configuración del end-point
        /// </summary>
        public ServiceChannel()
        {
            // Field initializers leave this null, so the fallback always runs and
            // _basicHttpBinding stays null, which selects the configuration endpoint in
            // InicializarCanal.
            if (_urlConfiguracionEndpoint == null)
            {
                var argumentosGenericos = GetType().GetGenericArguments();
                if (argumentosGenericos.Count() > 0)
                {
                    // GetType() is ServiceChannel<T>, so the only generic argument is T. The
                    // simple type name (no namespace) becomes the endpoint name looked up in
                    // configuration.
                    _urlConfiguracionEndpoint = argumentosGenericos[0].Name;
                }
            }
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// devuelve el canal del objeto ChannelFactory
        /// </summary>
        public T Contrato
        {
            get
            {
                lock (_lock)
                {
                    // With the parameterless constructor nothing is built yet, so the first read
                    // creates the channel here.
                    if (_canal == null || _factoria == null)
                    {
                        InicializarCanal();
                    }
                    else
                    {
                        var objcomunicacion = _canal as ICommunicationObject;
                        bool reconectar = false;
                        try
                        {
                            // Controla errores de conexión
                            if (objcomunicacion != null && objcomunicacion.State == CommunicationState.Faulted)
                            {
                                objcomunicacion.Abort(); //Abortar la conexión
                                reconectar = true;
                            }
                            if (_factoria != null && _factoria.State == CommunicationState.Faulted)
                            {
                                _factoria.Abort(); //Abortar la conexión
                                reconectar = true;
                            }
                            // Any state other than Opened, including Closed after Cerrar, forces a
                            // rebuild, so a closed channel is not handed out.
                            if (objcomunicacion != null && objcomunicacion.State != CommunicationState.Opened)
                            {
                                objcomunicacion.Abort(); //Abortar la conexión
                                reconectar = true;
                            }
                            if (_factoria != null && _factoria.State != CommunicationState.Opened)
                            {
                                _factoria.Abort(); //Abortar la conexión
                                reconectar = true;
                            }
                        }
                        catch (CommunicationException comunicationExecption)
                        {
                            // If probing or aborting fails, the channel is rebuilt anyway.
                            reconectar = true;
                        }
                        catch (Exception excepccion)
                        {
                            if (objcomunicacion != null) objcomunicacion.Abort(); //Abortar la conexión
                            if (_factoria != null) _factoria.Abort(); //Abortar la conexión
                            reconectar = true;
                        }
                        if (reconectar) InicializarCanal(); //Si llegó hasta acá es porque está conectado y debe reconectar la conexión
                    }
                    return _canal;
                }
            }
        }

        #endregion

        #region Metodos Publicos

        /// <summary>
        /// Abortar canal
        /// </summary>
        public void Abortar()
        {
            lock (_lock)
            {
                ((ICommunicationObject) _canal)?.Abort();
                // The channel is aborted before the factory that created it.
                _factoria?.Abort();
            }
        }

        /// <summary>
        /// Cerrar canal
        /// </summary>
        public void Cerrar()
        {
            try
            {
                lock (_lock)
                {
                    ((ICommunicationObject) _canal)?.Close();
                    _factoria?.Close();
                }
            }
            catch (CommunicationException ex)
            {
                // Close throws on a faulted channel or on timeout. Abort then releases it without
                // waiting. The lock is reentrant, so taking it again is allowed.
                Abortar();
            }
            catch (TimeoutException ex)
            {
                Abortar();
            }
        }

        #endregion

        #region Metodos Privados

        /// <summary>
        /// Overwrites both fields without closing the previous factory or channel.
        /// </summary>
        private void InicializarCanal()
        {
            //Sin binding (constructor sin parámetros): end-point de la configuración con el nombre del contrato
            if (_basicHttpBinding == null) _factoria = new ChannelFactory<T>(_urlConfiguracionEndpoint);
            else
            {
                //BasicHttpBinding Sintaxis
                var binding = new BasicHttpBinding(_basicHttpBinding);
                //EndpointAddress
                var endpointAddress = new EndpointAddress(_urlConfiguracionEndpoint);
                // The string given to BasicHttpBinding is the name of a binding section in
                // configuration, not a binding type.
                _factoria = new ChannelFactory<T>(binding, endpointAddress);
            }
            // Opening explicitly makes connection and configuration errors surface here rather
            // than on the first service call.
            _canal = _factoria.CreateChannel();
            ((ICommunicationObject) _canal).Open();
        }

        #endregion
    }
}
