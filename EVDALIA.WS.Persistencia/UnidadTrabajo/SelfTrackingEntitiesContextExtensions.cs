namespace EVDALIA.WS.Persistencia.UnidadTrabajo
{
    using System;
    using System.Data;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using EVDALIA.WS.Infraestructura.Entidades;

    /// <summary>
    /// Extensiones del contexto para las entidades con registro de cambios propio: pasan al
    /// ObjectStateManager el estado que trae la entidad y guardan las claves de sus referencias.
    /// </summary>
    public static class SelfTrackingEntitiesContextExtensions
    {
        /// <summary>
        /// Adjunta la entidad al conjunto con el estado de su ChangeTracker: Added la agrega,
        /// Unchanged la adjunta, Modified la adjunta con todas sus propiedades modificadas y
        /// Deleted la adjunta marcada para eliminar.
        /// </summary>
        public static void ApplyChanges<TEntity>(this ObjectSet<TEntity> objectSet, TEntity entity)
            where TEntity : class, IObjectWithChangeTracker
        {
            if (objectSet == null)
                throw new ArgumentNullException("objectSet");
            if (entity == null)
                throw new ArgumentNullException("entity");

            ObjectStateEntry entry;
            bool adjunta = objectSet.Context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry);
            switch (entity.ChangeTracker.State)
            {
                case ObjectState.Added:
                    if (!adjunta)
                        objectSet.AddObject(entity);
                    break;
                case ObjectState.Unchanged:
                    if (!adjunta)
                        objectSet.Attach(entity);
                    break;
                case ObjectState.Modified:
                    if (!adjunta)
                        objectSet.Attach(entity);
                    objectSet.Context.ObjectStateManager.ChangeObjectState(entity, EntityState.Modified);
                    break;
                case ObjectState.Deleted:
                    if (!adjunta)
                        objectSet.Attach(entity);
                    objectSet.DeleteObject(entity);
                    break;
            }
        }

        /// <summary>
        /// Guarda en ExtendedProperties de la entidad la clave de cada referencia conocida por el
        /// contexto, para que viaje con ella aunque la entidad relacionada no esté cargada.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            if (context == null)
                throw new ArgumentNullException("context");
            if (entity == null)
                throw new ArgumentNullException("entity");

            ObjectStateEntry entry;
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
                return;
            foreach (IRelatedEnd relatedEnd in entry.RelationshipManager.GetAllRelatedEnds())
            {
                EntityReference reference = relatedEnd as EntityReference;
                if (reference != null && reference.EntityKey != null)
                {
                    entity.ChangeTracker.ExtendedProperties[relatedEnd.RelationshipName + "." + relatedEnd.TargetRoleName] = reference.EntityKey;
                }
            }
        }
    }
}
