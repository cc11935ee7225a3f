using System;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using EVDALIA.WS.BusinessLogic;
using EVDALIA.WS.DataContracts;
using EVDALIA.WS.MessageContracts;
using EVDALIA.WS.ServiceContracts;

namespace EVDALIA.WS.ServiceImplementation
{
    #region Contracts

    /// <summary>
    /// Define la base del Contrato del servicio de Negocio
    /// </summary>
    [ServiceBehavior(Name = "EvdaliaCoreServicio", Namespace = "http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract class EvdaliaCoreServicioBase : IEvdaliaCoreServicioServiceContract
    {
        /// <summary>
        /// The base returns the default value, null, for any operation a subclass does not
        /// override. PerCall gives each request its own instance, so no instance state is shared
        /// between calls.
        /// </summary>
        public virtual ResponseActualizarCore ActualizarCore(RequestActualizarCore request) { return default(ResponseActualizarCore); }
        public virtual ResponseQuerys Querys(RequestQuerys request) { return default(ResponseQuerys); }

    }
    #endregion

    /// <summary>
    /// Define los Servicios expuestos para Core de información. 
    /// Implementa <see cref="EvdaliaCoreServicioBase"/>.
    /// </summary>
    public class EvdaliaCoreServicio : EvdaliaCoreServicioBase
    {
        /// <summary>
        /// Método para establecer el modelo de actualización.
        /// </summary>
        /// <param name="request">Parámetro de tipo <see cref="RequestActualizarCore"/> que define el objeto con el modelo a actualizar.</param>
        /// <returns>Retorna una entidad tipo <see cref="ResponseActualizarCore"/> con la respuesta del proceso.</returns>
        public override ResponseActualizarCore ActualizarCore(RequestActualizarCore request)
        {
            try
            {
                // Authentication runs first. If it throws, the facade is never called.
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                var response = new ResponseActualizarCore { OutputResultado = new DC_Resultado() };
                // A null InputInfoActualizacion surfaces through the general catch as an Exception
                // carrying only its message.
                response.OutputResultado.Resultado = new FachadaServicio().ActualizarCoreEvdalia(request.InputInfoActualizacion.InfoActualizacion);
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                // Token failures and all other errors reach the caller as the same plain Exception
                // type, holding only the message text.
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }

        /// <summary>
        /// Método para consultar los Cambos segun al Modelo suministrado.
        /// </summary>
        /// <param name="request">Parámetro de tipo <see cref="RequestQuerys"/> que define el objeto con el modelo para consultar.</param>
        /// <returns>Retorna una entidad <see cref="ResponseQuerys"/> con la respuesta del proceso.</returns>
        public override ResponseQuerys Querys(RequestQuerys request)
        {
            try
            {
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                var response = new ResponseQuerys { OutputResultado = new DC_Resultado() };
                // Unlike ActualizarCore, this operation also forwards InputNotifica to the facade.
                response.OutputResultado.Resultado = new FachadaServicio().Querys(request.InputInfoQuerys.InfoActualizacion, request.InputNotifica);
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
        }
    }
}
