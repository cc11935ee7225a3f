using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Linq;
using System.Linq.Expressions;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.Persistencia.UnidadTrabajo.Base;

namespace EVDALIA.WS.Persistencia.Repositorio.Base
{
    /// <summary>
    /// Repositorio base sobre la unidad de trabajo: consultas por el ObjectSet de la entidad y
    /// registro de altas, cambios y bajas según el estado que lleva su ChangeTracker.
    /// </summary>
    /// <typeparam name="TEntity">Entidad del dominio del modelo.</typeparam>
    public class Repository<TEntity> : IRepository<TEntity>
        where TEntity : class, IObjectWithChangeTracker
    {
        #region Atributos

        private readonly IQueryableUnitOfWork _unitOfWork;

        #endregion

        #region Constructores

        /// <summary>
        /// Crea el repositorio sobre una unidad de trabajo.
        /// </summary>
        /// <param name="unitOfWork">Unidad de trabajo.</param>
        public Repository(IQueryableUnitOfWork unitOfWork)
        {
            if (unitOfWork == null)
                throw new ArgumentNullException("unitOfWork");
            _unitOfWork = unitOfWork;
        }

        #endregion

        #region Propiedades

        /// <summary>
        /// Unidad de trabajos de la capa de persistencia.
        /// </summary>
        public IUnitOfWork UnitOfWork
        {
            get { return _unitOfWork; }
        }

        private IObjectSet<TEntity> Conjunto
        {
            get { return _unitOfWork.CreateSet<TEntity>(); }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Agrega un item nuevo al conjunto.
        /// </summary>
        public virtual void Add(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            Conjunto.AddObject(item);
        }

        /// <summary>
        /// Marca el item como eliminado y lo registra en la unidad de trabajo.
        /// </summary>
        public virtual void Remove(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            item.MarkAsDeleted();
            _unitOfWork.RegisterChanges(item);
        }

        /// <summary>
        /// Registra el item con el estado que indica su ChangeTracker.
        /// </summary>
        public virtual void RegisterItem(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            _unitOfWork.RegisterChanges(item);
        }

        /// <summary>
        /// Marca el item como modificado (si no es nuevo) y lo registra en la unidad de trabajo.
        /// </summary>
        public virtual void Modify(TEntity item)
        {
            if (item == null)
                throw new ArgumentNullException("item");
            if (item.ChangeTracker.State != ObjectState.Added)
                item.MarkAsModified();
            _unitOfWork.RegisterChanges(item);
        }

        /// <summary>
        /// Obtiene todos los items del conjunto.
        /// </summary>
        public virtual IEnumerable<TEntity> GetAll()
        {
            return Conjunto.ToList();
        }

        /// <summary>
        /// Obtiene una página de items en el orden dado.
        /// </summary>
        public virtual IEnumerable<TEntity> GetPagedElements<S>(int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending)
        {
            return Paginar(Conjunto, pageIndex, pageCount, orderByExpression, ascending);
        }

        /// <summary>
        /// Obtiene los items que cumplen la condición.
        /// </summary>
        public virtual IEnumerable<TEntity> GetFilteredElements(Expression<Func<TEntity, bool>> filter)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");
            return Conjunto.Where(filter).ToList();
        }

        /// <summary>
        /// Obtiene una página, en el orden dado, de los items que cumplen la condición.
        /// </summary>
        public virtual IEnumerable<TEntity> GetFilteredElements<S>(Expression<Func<TEntity, bool>> filter, int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending)
        {
            if (filter == null)
                throw new ArgumentNullException("filter");
            return Paginar(Conjunto.Where(filter), pageIndex, pageCount, orderByExpression, ascending);
        }

        private static IEnumerable<TEntity> Paginar<S>(IQueryable<TEntity> consulta, int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending)
        {
            if (orderByExpression == null)
                throw new ArgumentNullException("orderByExpression");
            IQueryable<TEntity> ordenada = ascending ? consulta.OrderBy(orderByExpression) : consulta.OrderByDescending(orderByExpression);
            return ordenada.Skip(pageIndex * pageCount).Take(pageCount).ToList();
        }

        #endregion
    }
}
