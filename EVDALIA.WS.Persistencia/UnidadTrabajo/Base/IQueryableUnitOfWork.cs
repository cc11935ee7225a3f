using System;
using System.Data.Objects;
using EVDALIA.WS.Infraestructura.Entidades;

namespace EVDALIA.WS.Persistencia.UnidadTrabajo.Base
{
    /// <summary>
    /// Unidad de trabajo que expone el ObjectContext al utilizar Entity Framework.
    /// </summary>
    public interface IQueryableUnitOfWork : IUnitOfWork, IDisposable
    {
        /// <summary>
        /// Crear  un objeto ObjectSet que se puede usar directamente para 
        /// realizar consultar o operaciones de manipulación de objetos.
        /// </summary>
        /// <typeparam name="TEntity">The type of entity for which a set should be returned.</typeparam>
        /// <returns>A set that can be used to query and create instances of TEntity.</returns>
        IObjectSet<TEntity> CreateSet<TEntity>()
        where TEntity : class, IObjectWithChangeTracker;
    }
}
