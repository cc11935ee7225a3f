using System;
using EVDALIA.WS.Infraestructura.Entidades;

namespace EVDALIA.WS.Persistencia.UnidadTrabajo.Base
{
    /// <summary>
    /// Unidad de trabajo que expone al menos un método Commit
    /// que persistira todas lan operaciones iniciadas en la unidad de trabajo en un atomico transaccional pero
    /// no limita solo a esto en caso de un IQueryableUnitOfWork capability 
    /// create IObjectSets for querying.
    /// </summary>
    public interface IUnitOfWork : IDisposable
    {
        /// <summary>
        /// Acepta todos los cambios hechos en la unidad de trabajo.
        /// </summary>
        void Commit();

        /// <summary>
        /// Acepta todos los cambios hechos en la unidad de trabajo y refresca los cambios
        /// en las entidades afectadas.
        /// </summary>
        void CommitAndRefreshChanges();

        /// <summary>
        /// Rollback de la unidad de trabajo al estado previo al ultimo commit.
        /// </summary>
        void RollbackChanges();

        /// <summary>
        /// Registra un item como agregado, modificado o eliminado para la unidad de trabajo.
        /// </summary>
        /// <typeparam name="TEntity">Entidad del modelo.</typeparam>
        /// <param name="item">Item a registrar.</param>
        void RegisterChanges<TEntity>(TEntity item)
            where TEntity : class, IObjectWithChangeTracker;
    }
}
