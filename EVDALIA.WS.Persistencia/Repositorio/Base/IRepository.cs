using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using EVDALIA.WS.Persistencia.UnidadTrabajo.Base;

namespace EVDALIA.WS.Persistencia.Repositorio.Base
{
    /// <summary>
    /// Encapsula las capacidades basicas de acceso a datos para cualquier entidad del dominio.
    /// </summary>
    /// <typeparam name="TEntity">Entidad del dominio del modelo.</typeparam>
    public interface IRepository<TEntity>
            where TEntity : class
    {
        /// <summary>
        /// Unidad de trabajos de la capa de persistencia.
        /// </summary>
        IUnitOfWork UnitOfWork { get; }

        /// <summary>
        /// Agrega un item a un repositorio.
        /// </summary>
        /// <param name="item">Nuevo item a agregar.</param>
        void Add(TEntity item);
        /// <summary>
        /// Remueve un item de un repositorio.
        /// </summary>
        /// <param name="item">Item a remover.</param>
        void Remove(TEntity item);
        /// <summary>
        /// Registra un item como modificado.
        /// </summary>
        /// <param name="item">Item a registrar.</param>
        void RegisterItem(TEntity item);

        /// <summary>
        /// Unlike RegisterItem, this member has no documented contract beyond its signature.
        /// Implementations decide whether it attaches the item or only marks it as modified.
        /// </summary>
        void Modify(TEntity item);
        /// <summary>
        /// Obtiene todos los items de un repositorio.
        /// </summary>
        /// <returns>Todos los items del repositorio.</returns>
        IEnumerable<TEntity> GetAll();
        /// <summary>
        /// Obtiene paginas de informacion de una consulta que tiene un orden especifico.
        /// </summary>
        /// <typeparam name="S">Item a paginar.</typeparam>
        /// <param name="pageIndex">Pagina actual.</param>
        /// <param name="pageCount">Numero de paginas.</param>
        /// <param name="orderByExpression">Expresion lambda que identifica el campo para hacer el orden.</param>
        /// <param name="ascending">True si el orden es ascendente.</param>
        /// <returns>Items de la consulta.</returns>
        IEnumerable<TEntity> GetPagedElements<S>(int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending);
        /// <summary>
        /// Obtiene los items de la entidad que cumple con la condicion pasada.
        /// </summary>
        /// <param name="filter">Condicion.</param>
        /// <returns>Items de la entidad que cumplen la condicion.</returns>
        IEnumerable<TEntity> GetFilteredElements(Expression<Func<TEntity, bool>> filter);
        /// <summary>
        /// Obtiene los items de la entidad que cumple con la condicion pasada y obtiene paginas de informacion de una consulta que tiene un orden especifico.
        /// </summary>
        /// <typeparam name="S">Item a paginar.</typeparam>
        /// <param name="filter">Condicion.</param>
        /// <param name="pageIndex">Pagina actual.</param>
        /// <param name="pageCount">Numero de paginas.</param>
        /// <param name="orderByExpression">Expresion lambda que identifica el campo para hacer el orden.</param>
        /// <param name="ascending">True si el orden es ascendente.</param>
        /// <returns>Items de la entidad que cumplen la condicion.</returns>
        IEnumerable<TEntity> GetFilteredElements<S>(Expression<Func<TEntity, bool>> filter, int pageIndex, int pageCount, Expression<Func<TEntity, S>> orderByExpression, bool ascending);
    }
}
