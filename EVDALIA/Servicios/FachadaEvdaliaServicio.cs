/*
 * Client-side facade that calls the EVDALIA web service to read the application and database
 * versions and to fetch the script strings for tables, stored procedures and table inserts. Each
 * public method follows the same sequence: it opens a CanalServicio for IEvdaliaServiceContract
 * from the binding and URL in UrlsServiciosResource, and builds a request carrying the service
 * user, password and machine from Fun. It then calls the matching contract operation, closes the
 * channel and returns one field of the response. On any failure the channel, if it was created, is
 * aborted and the error is rethrown as a new Exception whose message comes from Excepciones.
 */
using System;
using System.Diagnostics;

using CoreEvdalia;
using CoreEvdalia.Resources;

using EVDALIA.WS.Comun.Cls;
using EVDALIA.WS.DataContracts;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.Infraestructura.Entidades.Otras;
using EVDALIA.WS.MessageContracts;

namespace EVDALIA.Servicios
{
    /// <summary>
    /// Holds no state: every call creates its own channel and then closes or aborts it, so calls
    /// never share a connection.
    /// </summary>
    public class FachadaEvdaliaServicio
    {
        #region Publicos
        //--------------------------- Métodos Publicos ---------------------------

        #region General
        public InfoAppEvdalia ConsultarVersionAplicativo()
        {
            // Declared outside the try so the catch block can tell whether the channel was
            // created; it stays null if the constructor or Fun.UrlService throws.
            CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract> canal = null;
            try
            {
                canal = new CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract>(UrlsServiciosResource.BasicHttpBindingGeneral, Fun.UrlService(UrlsServiciosResource.UrlEvdaliaServicio));
                RequestConsultarVersionAplicativo RConsultarVersionAplicativo = new RequestConsultarVersionAplicativo { InputAutenticacion = new DC_Autenticacion { Usuario = Fun.UsuarioServicio, Contrasena = Fun.ContraseñaServicio, Maquina = Fun.Maquina } };
                // The response is navigated in one chain. If any level is null, the resulting
                // NullReferenceException is caught below and the channel is aborted.
                InfoAppEvdalia EntidadResultado = canal.Contrato.ConsultarVersionAplicativo(RConsultarVersionAplicativo).OutputInfoAppEvdalia.EntidadInfoAppEvdalia;
                // The channel is closed only on the success path, after the result has been taken
                // from the response.
                canal.Cerrar();
                return EntidadResultado;
            }
            catch (Exception ex)
            {
                // The failure path aborts rather than closes the channel, and the null check skips
                // this when the channel was never built.
                if (canal != null) canal.Abortar();
                // The stack trace is taken inside the catch, so frame 0 is this method itself, for
                // example ConsultarVersionAplicativo, and its module name goes into the error
                // message.
                StackTrace st = new StackTrace(true);
                // The caller receives a new Exception whose message is the text Excepciones builds
                // from the original exception, method name and module name; the original is not
                // attached as InnerException.
                throw new Exception(Excepciones.Instance.Excepcion(ex, st.GetFrame(0).GetMethod().Name, st.GetFrame(0).GetMethod().Module.Name));
            }
        }

        #endregion

        #region Base de datos
        

        public Resultado ConsultarVersionBaseDatos()
        {
            CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract> canal = null;
            try
            {
                canal = new CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract>(UrlsServiciosResource.BasicHttpBindingGeneral, Fun.UrlService(UrlsServiciosResource.UrlEvdaliaServicio));
                RequestConsultarVersionBaseDatos RConsultarVersionBaseDatos = new RequestConsultarVersionBaseDatos { InputAutenticacion = new DC_Autenticacion { Usuario = Fun.UsuarioServicio, Contrasena = Fun.ContraseñaServicio, Maquina = Fun.Maquina } };
                // The Resultado object from the service is returned unchanged; this method does
                // not inspect it.
                Resultado resultado = canal.Contrato.ConsultarVersionBaseDatos(RConsultarVersionBaseDatos).OutputResultado.Resultado;
                canal.Cerrar();
                return resultado;
            }
            catch (Exception ex)
            {
                if (canal != null) canal.Abortar();
                StackTrace st = new StackTrace(true);
                throw new Exception(Excepciones.Instance.Excepcion(ex, st.GetFrame(0).GetMethod().Name, st.GetFrame(0).GetMethod().Module.Name));
            }
        }

        public string ObtenerScriptCrearEliminarTablas()
        {
            CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract> canal = null;
            try
            {
                canal = new CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract>(UrlsServiciosResource.BasicHttpBindingGeneral, Fun.UrlService(UrlsServiciosResource.UrlEvdaliaServicio));
                RequestObtenerScriptCrearEliminarTablas RObtenerScriptCrearEliminarTablas = new RequestObtenerScriptCrearEliminarTablas { InputAutenticacion = new DC_Autenticacion { Usuario = Fun.UsuarioServicio, Contrasena = Fun.ContraseñaServicio, Maquina = Fun.Maquina } };
                // The script string is returned as received; nothing here checks it for null or
                // empty.
                string resultado = canal.Contrato.ObtenerScriptCrearEliminarTablas(RObtenerScriptCrearEliminarTablas).OutputScriptCrearEliminarTablas.ScriptCrearEliminarTablas;
                canal.Cerrar();
                return resultado;
            }
            catch (Exception ex)
            {
                if (canal != null) canal.Abortar();
                StackTrace st = new StackTrace(true);
                throw new Exception(Excepciones.Instance.Excepcion(ex, st.GetFrame(0).GetMethod().Name, st.GetFrame(0).GetMethod().Module.Name));
            }
        }
        public string ObtenerScriptProcedimientoAlmacenados()
        {
            CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract> canal = null;
            try
            {
                canal = new CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract>(UrlsServiciosResource.BasicHttpBindingGeneral, Fun.UrlService(UrlsServiciosResource.UrlEvdaliaServicio));
                RequestObtenerScriptProcedimientoAlmacenados RObtenerScriptProcedimientoAlmacenados = new RequestObtenerScriptProcedimientoAlmacenados { InputAutenticacion = new DC_Autenticacion { Usuario = Fun.UsuarioServicio, Contrasena = Fun.ContraseñaServicio, Maquina = Fun.Maquina } };
                // Unlike the other methods, this one keeps the whole response and reads its script
                // field only after the channel is closed.
                ResponseObtenerScriptProcedimientoAlmacenados respuesta = canal.Contrato.ObtenerScriptProcedimientoAlmacenados(RObtenerScriptProcedimientoAlmacenados);
                canal.Cerrar();
                return respuesta.OutputScriptProcedimientoAlmacenados.ScriptProcedimientoAlmacenados;
            }
            catch (Exception ex)
            {
                if (canal != null) canal.Abortar();
                StackTrace st = new StackTrace(true);
                throw new Exception(Excepciones.Instance.Excepcion(ex, st.GetFrame(0).GetMethod().Name, st.GetFrame(0).GetMethod().Module.Name));
            }
        }
        public string ObtenerScriptInsertTabla(string tabla)
        {
            CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract> canal = null;
            try
            {
                canal = new CanalServicio<EVDALIA.WS.ServiceContracts.IEvdaliaServiceContract>(UrlsServiciosResource.BasicHttpBindingGeneral, Fun.UrlService(UrlsServiciosResource.UrlEvdaliaServicio));
                // The table name is sent as InputTabla exactly as given, with no null or empty
                // check on this side.
                RequestObtenerScriptInsertTabla RObtenerScriptInsertTabla = new RequestObtenerScriptInsertTabla { InputAutenticacion = new DC_Autenticacion { Usuario = Fun.UsuarioServicio, Contrasena = Fun.ContraseñaServicio, Maquina = Fun.Maquina }, InputTabla = tabla };
                string resultado = canal.Contrato.ObtenerScriptInsertTabla(RObtenerScriptInsertTabla).OutputScriptInsertTabla.ScriptInsertTabla;
                canal.Cerrar();
                return resultado;
            }
            catch (Exception ex)
            {
                if (canal != null) canal.Abortar();
                StackTrace st = new StackTrace(true);
                throw new Exception(Excepciones.Instance.Excepcion(ex, st.GetFrame(0).GetMethod().Name, st.GetFrame(0).GetMethod().Module.Name));
            }
        }

        #endregion


        //------------------------------------------------------------------------
        #endregion
    }
}
