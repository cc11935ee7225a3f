#region

using System;
using System.ComponentModel;
using System.Runtime.Serialization;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades.Base
{
    /// <summary>
    /// Base de las entidades con registro de cambios propio: lleva el ChangeTracker, avisa los
    /// cambios de propiedades y limpia la navegación cuando la entidad pasa a eliminada.
    /// </summary>
    [Serializable]
    [DataContract]
    public abstract class EntityBase : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Atributos

        private ObjectChangeTracker _changeTracker;

        [NonSerialized]
        private PropertyChangedEventHandler _propertyChanged;

        #endregion

        #region Propiedades

        /// <summary>
        /// Registro de cambios de la entidad; se crea al primer uso.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        #endregion

        #region Eventos

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Marca la entidad como modificada (si no es nueva ni eliminada) y avisa el cambio.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Quita las referencias de navegación de la entidad.
        /// </summary>
        protected abstract void ClearNavigationProperties();

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [OnDeserialized]
        private void OnDeserializedMethod(StreamingContext context)
        {
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion
    }
}
