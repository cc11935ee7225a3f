using System;
using System.Configuration;
using System.Diagnostics;
using System.IdentityModel.Tokens;
using CoreEvdalia;
using EVDALIA.WS.Comun.Cls;
using EVDALIA.WS.DataContracts;
using EVDALIA.WS.ServiceImplementation.Resources;

namespace EVDALIA.WS.ServiceImplementation.Cls
{

    /// <summary>
    /// Define la autenticación del usuario base de datos.
    /// </summary>
    public class Autenticacion
    {
        /// <summary>
        /// Instancia a <see cref="Autenticacion"/>.
        /// </summary>
        static Autenticacion _objServiceAuthenticator;

        /// <summary>
        /// Establece o Retorna <see cref=" Autenticacion "/>
        /// </summary>
        public static Autenticacion Instance
        {
            get { return _objServiceAuthenticator ?? (_objServiceAuthenticator = new Autenticacion()); }
        }

        /// <summary>
        /// Método para la validación del usuario y contraseña.
        /// </summary>
        /// <param name="autenticacion">Parámetro de tipo <see cref="DC_Autenticacion"/>  con las credenciales del usuario.</param>
        public void Validar(DC_Autenticacion autenticacion)
        {
            var cryptorEngine = new CryptorEngine();

            try
            {
                if (autenticacion == null)
                {
                    throw new SecurityTokenException(WsResource.AccesoDenegadoEntidadNula);
                }
                if (string.IsNullOrEmpty(autenticacion.Maquina))
                {
                    throw new SecurityTokenException(WsResource.AccesoDenegadoMaquina);
                }
                if (string.IsNullOrEmpty(autenticacion.Usuario))
                {
                    throw new SecurityTokenException(WsResource.AccesoDenegadoUsuario);
                }
                if (string.IsNullOrEmpty(autenticacion.Contrasena))
                {
                    throw new SecurityTokenException(WsResource.AccesoDenegadoContraseña);
                }
                // El usuario y la contraseña del servicio (cifrados) son ajustes de la configuración del host
                if (!cryptorEngine.Descifrar(ConfigurationManager.AppSettings["Usuario"]).Equals(cryptorEngine.Descifrar(autenticacion.Usuario)) || !cryptorEngine.Descifrar(ConfigurationManager.AppSettings["Contraseña"]).Equals(cryptorEngine.Descifrar(autenticacion.Contrasena)))
                {
                    throw new SecurityTokenException(WsResource.AccesoDenegadoUsuarioContraseñaInvalida);
                }
            }
            catch (Exception exception)
            {
                var stackTrace = new StackTrace(true);
                throw new Exception(Excepciones.Instance.Excepcion(exception, stackTrace.GetFrame(0).GetMethod().Name, stackTrace.GetFrame(0).GetMethod().Module.Name));
            }
        }
    }
}
