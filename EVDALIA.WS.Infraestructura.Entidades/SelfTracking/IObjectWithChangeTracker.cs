#region

using System;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Interfaces

    /// <summary>
    /// Entidad que lleva su propio registro de cambios.
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        /// <summary>
        /// Registro de cambios de la entidad.
        /// </summary>
        ObjectChangeTracker ChangeTracker { get; }
    }

    /// <summary>
    /// Tipo complejo que avisa a su dueño antes de cambiar una propiedad.
    /// </summary>
    public interface INotifyComplexPropertyChanging
    {
        /// <summary>
        /// Se lanza antes de escribir el nuevo valor.
        /// </summary>
        event EventHandler ComplexPropertyChanging;
    }

    #endregion

    #region Extensiones

    /// <summary>
    /// Cambios de estado de las entidades con registro de cambios.
    /// </summary>
    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>
        /// Marca la entidad como eliminada.
        /// </summary>
        public static T MarkAsDeleted<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return CambiarEstado(trackingItem, ObjectState.Deleted);
        }

        /// <summary>
        /// Marca la entidad como modificada.
        /// </summary>
        public static T MarkAsModified<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return CambiarEstado(trackingItem, ObjectState.Modified);
        }

        /// <summary>
        /// Marca la entidad como sin cambios.
        /// </summary>
        public static T MarkAsUnchanged<T>(this T trackingItem) where T : IObjectWithChangeTracker
        {
            return CambiarEstado(trackingItem, ObjectState.Unchanged);
        }

        private static T CambiarEstado<T>(T trackingItem, ObjectState estado) where T : IObjectWithChangeTracker
        {
            if (trackingItem == null)
            {
                throw new ArgumentNullException("trackingItem");
            }
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = estado;
            return trackingItem;
        }
    }

    #endregion
}
