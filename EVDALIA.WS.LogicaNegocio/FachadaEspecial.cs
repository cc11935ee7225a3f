/*
 * Exposes a few special repository operations, namely table and procedure script generation and an
 * update notification, by passing each call unchanged to one RepositorioEspecial. The repository
 * is built once per facade instance over the Entidades context that FachadaBase supplies. Every
 * call made on the same instance therefore works through that one context.
 */
using System;
using System.Collections.Generic;
using EVDALIA.WS.Infraestructura;
using EVDALIA.WS.LogicaNegocio.Base;
using EVDALIA.WS.Persistencia.Repositorio;
using EVDALIA.WS.Persistencia.ModeloDatos;
using EVDALIA.WS.Persistencia.UnidadTrabajo;

namespace EVDALIA.WS.LogicaNegocio
{
    public class FachadaEspecial : FachadaBase
    {
        #region Atributos

        private readonly RepositorioEspecial _repositorioEspecial;

        #endregion

        #region Constructores

        public FachadaEspecial()
        {
            _repositorioEspecial = new RepositorioEspecial(Entidades);
        }

        #endregion

        #region Metodos

        #region CrearScriptTabla

        /// <summary>
        /// The repository's result sequence is returned as is, with nothing added here.
        /// </summary>
        public IEnumerable<ScriptTablaResult> CrearScriptTabla(string tabla)
        {
            return _repositorioEspecial.CrearScriptTabla(tabla);
        }

        #endregion

        #region CrearScriptProcedimiento

        public IEnumerable<CrearScriptProcedimientoResult> CrearScriptProcedimiento()
        {
            return _repositorioEspecial.CrearScriptProcedimiento();
        }

        #endregion

        #region NotificaActualizacionEvdalia

        /// <summary>
        /// Reached from FachadaActualizacion, which creates a fresh instance for each notification.
        /// </summary>
        public void NotificaActualizacionEvdalia(String tipoActualizacion)
        {
            _repositorioEspecial.NotificaActualizacionEvdalia(tipoActualizacion);
        }

        #endregion

        #endregion
    }
}
