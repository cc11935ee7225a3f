/*
 * Exposes the mobile-device synchronization operations as a service. Each override first checks
 * the caller's credentials with Autenticacion.Instance.Validar, then builds its response object
 * and fills it from a new FachadaServicio that does the actual work. Validar rejects a missing
 * machine, user or password, then compares the decrypted request user and password with the
 * decrypted Usuario and Contraseña host app settings. The abstract base carries the service
 * behavior: one instance per call, with concurrent calls allowed. Any failure reaches the client
 * as a new Exception that keeps only the original message.
 */
using System;
using System.IdentityModel.Tokens;
using System.ServiceModel;
using EVDALIA.WS.BusinessLogic;
using EVDALIA.WS.DataContracts;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.MessageContracts;
using EVDALIA.WS.ServiceContracts;

namespace EVDALIA.WS.ServiceImplementation
{
    #region Contracts

    /// <summary>
    /// Define la base del Contrato del servicio de Negocio
    /// </summary>
    [ServiceBehavior(Name = "EvdaliaServicio", Namespace = "http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public abstract class EvdaliaServicioBase : IEvdaliaServiceContract
    {
        /// <summary>
        /// These default bodies return the default value of each response type. EvdaliaServicio
        /// overrides all five, so they only run in a subclass that leaves one of them out.
        /// </summary>
        public virtual ResponseConsultarVersionBaseDatos ConsultarVersionBaseDatos(RequestConsultarVersionBaseDatos request) { return default(ResponseConsultarVersionBaseDatos); }
        public virtual ResponseConsultarVersionAplicativo ConsultarVersionAplicativo(RequestConsultarVersionAplicativo request) { return default(ResponseConsultarVersionAplicativo); }
        public virtual ResponseObtenerScriptCrearEliminarTablas ObtenerScriptCrearEliminarTablas(RequestObtenerScriptCrearEliminarTablas request) { return default(ResponseObtenerScriptCrearEliminarTablas); }
        public virtual ResponseObtenerScriptInsertTabla ObtenerScriptInsertTabla(RequestObtenerScriptInsertTabla request) { return default(ResponseObtenerScriptInsertTabla); }
        public virtual ResponseObtenerScriptProcedimientoAlmacenados ObtenerScriptProcedimientoAlmacenados(RequestObtenerScriptProcedimientoAlmacenados request) { return default(ResponseObtenerScriptProcedimientoAlmacenados); } 
    }
    #endregion

    /// <summary>
    /// Define los Servicios expuestos para la sincronización de dispositivos moviles. 
    /// Implementa <see cref="EvdaliaServicioBase"/>.
    /// </summary>
    public class EvdaliaServicio : EvdaliaServicioBase
    {
        /// <summary>
        /// Método para consultar la versión actual de la base de datos.
        /// </summary>
        /// <param name="request">Parámetro de tipo <see cref="RequestConsultarVersionBaseDatos"/> </param>
        /// <returns>Retorna <see cref="ResponseConsultarVersionBaseDatos"/> con la respuesta del proceso.</returns>
        public override ResponseConsultarVersionBaseDatos ConsultarVersionBaseDatos(RequestConsultarVersionBaseDatos request)
        {
            try
            {
                // Authentication runs before any facade work, so a rejected caller never reaches
                // the database. A null request fails here with a NullReferenceException, which the
                // general catch rewraps.
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                var response = new ResponseConsultarVersionBaseDatos { OutputResultado = new DC_Resultado() };
                // A new facade is created for each call, and the version it returns is stored in
                // the generic DC_Resultado field.
                response.OutputResultado.Resultado = new FachadaServicio().ConsultarVersionBaseDatos();
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                // Rethrowing as a plain Exception keeps only the message text. The original
                // exception type, inner exception and stack trace are not passed on to the caller.
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception defaultException)
            {
                // Any other failure, including one thrown by the facade, is flattened into a
                // message-only Exception in the same way.
                throw new Exception(defaultException.Message);
            }
        }

        /// <summary>
        /// Método para consultar la versión actual del aplicativo.
        /// </summary>
        /// <param name="request">Parámetro de tipo <see cref="RequestConsultarVersionAplicativo"/> </param>
        /// <returns>Retorna <see cref="ResponseConsultarVersionAplicativo"/> con la respuesta del proceso.</returns>
        public override ResponseConsultarVersionAplicativo ConsultarVersionAplicativo(RequestConsultarVersionAplicativo request)
        {
            try
            {
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                // The InfoAppEvdalia created here is only a placeholder. The next line replaces it
                // with whatever entity the facade returns.
                var response = new ResponseConsultarVersionAplicativo { OutputInfoAppEvdalia = new DC_InfoAppEvdalia { EntidadInfoAppEvdalia = new InfoAppEvdalia() } };
                response.OutputInfoAppEvdalia.EntidadInfoAppEvdalia = new FachadaServicio().ConsultarVersionAplicativo();
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception defaultException)
            {
                throw new Exception(defaultException.Message);
            }
        }

        /// <summary>
        /// Método para Obtener el Script de crear y eliminar las tablas.
        /// </summary>
        /// <param name="request">Parámetro de tipo <see cref="RequestObtenerScriptCrearEliminarTablas"/> </param>
        /// <returns>Retorna <see cref="ResponseObtenerScriptCrearEliminarTablas"/> con la respuesta del proceso.</returns>
        public override ResponseObtenerScriptCrearEliminarTablas ObtenerScriptCrearEliminarTablas(RequestObtenerScriptCrearEliminarTablas request)
        {
            try
            {
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                // ScriptCrearEliminarTablas starts as an empty string, but the facade's return
                // value overwrites it as is. A null returned by the facade therefore ends up in
                // the response.
                var response = new ResponseObtenerScriptCrearEliminarTablas { OutputScriptCrearEliminarTablas = new DC_ScriptCrearEliminarTablas { ScriptCrearEliminarTablas = string.Empty } };
                response.OutputScriptCrearEliminarTablas.ScriptCrearEliminarTablas = new FachadaServicio().ObtenerScriptCrearEliminarTablas();
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception defaultException)
            {
                throw new Exception(defaultException.Message);
            }
        }

        /// <summary>
        /// Follows the same order as the other operations: validate credentials, then return the
        /// stored-procedure script from the facade inside DC_ScriptProcedimientoAlmacenados.
        /// </summary>
        public override ResponseObtenerScriptProcedimientoAlmacenados ObtenerScriptProcedimientoAlmacenados(RequestObtenerScriptProcedimientoAlmacenados request)
        {
            try
            {
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                var response = new ResponseObtenerScriptProcedimientoAlmacenados { OutputScriptProcedimientoAlmacenados = new DC_ScriptProcedimientoAlmacenados { ScriptProcedimientoAlmacenados = string.Empty } };
                response.OutputScriptProcedimientoAlmacenados.ScriptProcedimientoAlmacenados = new FachadaServicio().ObtenerScriptProcedimientoAlmacenados();
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception defaultException)
            {
                throw new Exception(defaultException.Message);
            }
        }

        /// <summary>
        /// This is the only operation that forwards request data other than the credentials to the
        /// facade.
        /// </summary>
        public override ResponseObtenerScriptInsertTabla ObtenerScriptInsertTabla(RequestObtenerScriptInsertTabla request)
        {
            try
            {
                Cls.Autenticacion.Instance.Validar(request.InputAutenticacion);
                var response = new ResponseObtenerScriptInsertTabla { OutputScriptInsertTabla = new DC_ScriptInsertTabla { ScriptInsertTabla = string.Empty } };
                // request.InputTabla is forwarded without any check here. A null or unknown table
                // value is left to the facade to handle.
                response.OutputScriptInsertTabla.ScriptInsertTabla = new FachadaServicio().ObtenerScriptInsertTabla(request.InputTabla);
                return response;
            }
            catch (SecurityTokenException securityTokenException)
            {
                // As in every operation, the client receives a new Exception, and its message is
                // the only part of the original failure that is kept.
                throw new Exception(securityTokenException.Message);
            }
            catch (Exception defaultException)
            {
                throw new Exception(defaultException.Message);
            }
        }
    }
}
