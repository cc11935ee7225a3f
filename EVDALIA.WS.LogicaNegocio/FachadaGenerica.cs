/*
 * Gives generic read and write access to any change-tracked entity type through a
 * RepositorioGenerico built over the Entidades context from FachadaBase. Reads return the
 * repository's results directly. Each write stages the entity in the repository and then commits
 * the repository's unit of work. The collection overloads materialize their input first and then
 * commit once per entity, not once for the whole batch.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using EVDALIA.WS.Infraestructura;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.LogicaNegocio.Base;
using EVDALIA.WS.Persistencia.Repositorio;
using EVDALIA.WS.Persistencia.UnidadTrabajo;
using EVDALIA.WS.Persistencia.UnidadTrabajo.Base;

namespace EVDALIA.WS.LogicaNegocio
{
    public class FachadaGenerica<TEntity> : FachadaBase where TEntity : class, IObjectWithChangeTracker
    {
        #region Atributos

        private readonly RepositorioGenerico<TEntity> _repositorioGenerico;

        #endregion

        #region Constructores

        public FachadaGenerica()
        {
            _repositorioGenerico = new RepositorioGenerico<TEntity>(Entidades);
        }
        #endregion

        #region Propiedades

        /// <summary>
        /// The unit of work whose Commit persists whatever Add, Modify and Remove have staged.
        /// </summary>
        private IUnitOfWork UtGenerica
        {
            get { return _repositorioGenerico.UnitOfWork; }
        }

        #endregion

        #region Metodos

        #region Obtener

        public IEnumerable<TEntity> ObtenerTodos()
        {
            return _repositorioGenerico.GetAll();
        }

        /// <summary>
        /// The filter is an expression tree rather than a delegate, so the repository receives it
        /// as an expression, e.g. p =&gt; p.PRM_PARAMETRO.Equals("VersionBaseDatos").
        /// </summary>
        public IEnumerable<TEntity> ObtenerPorFiltro(System.Linq.Expressions.Expression<Func<TEntity, Boolean>> filter)
        {
            return _repositorioGenerico.GetFilteredElements(filter);
        }

        #endregion

        #region Insertar

        public Boolean Insertar(TEntity entidad)
        {
            _repositorioGenerico.Add(entidad);

            UtGenerica.Commit();
            // True is returned whenever no exception occurs; failures surface only as exceptions.
            return true;
        }

        public Boolean Insertar(IEnumerable<TEntity> entidad)
        {
            // ToList reads the input once before the loop. Every entity is committed on its own,
            // so an exception midway leaves the earlier entities already committed.
            entidad.ToList().ForEach(ent =>
            {
                _repositorioGenerico.Add(ent);
                UtGenerica.Commit();
            });

            return true;
        }

        #endregion

        #region Actualizar

        public Boolean Actualizar(TEntity entidad)
        {
            _repositorioGenerico.Modify(entidad);
            UtGenerica.Commit();
            return true;
        }

        public Boolean Actualizar(IEnumerable<TEntity> entidad)
        {
            // Same per-entity commit as the collection insert, so a failure leaves the earlier
            // updates saved.
            entidad.ToList().ForEach(ent =>
            {
                _repositorioGenerico.Modify(ent);
                UtGenerica.Commit();
            });

            return true;
        }

        #endregion

        #region Eliminar

        public Boolean Eliminar(TEntity entidad)
        {
            _repositorioGenerico.Remove(entidad);
            UtGenerica.Commit();
            return true;
        }

        public Boolean Eliminar(IEnumerable<TEntity> entidad)
        {
            // Same per-entity commit, so removals before a failing entity stay committed.
            entidad.ToList().ForEach(ent =>
            {
                _repositorioGenerico.Remove(ent);
                UtGenerica.Commit();
            });

            return true;
        }

        #endregion

        #endregion
    }
}
