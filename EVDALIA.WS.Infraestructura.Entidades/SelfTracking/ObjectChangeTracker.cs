#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Seguimiento de cambios

    /// <summary>
    /// Estado de una entidad con seguimiento propio de cambios.
    /// </summary>
    [Flags]
    [DataContract]
    public enum ObjectState
    {
        [EnumMember] Unchanged = 0x1,
        [EnumMember] Added = 0x2,
        [EnumMember] Modified = 0x4,
        [EnumMember] Deleted = 0x8
    }

    /// <summary>
    /// Datos del evento que avisa el cambio de estado de una entidad.
    /// </summary>
    public class ObjectStateChangingEventArgs : EventArgs
    {
        /// <summary>
        /// Estado que tomará la entidad.
        /// </summary>
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// Registro de cambios que viaja con la entidad: su estado, los valores originales y las
    /// propiedades extendidas (valores de claves de referencias guardados por el contexto).
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        #region Atributos

        private ObjectState _objectState = ObjectState.Added;
        private bool _changeTrackingEnabled;
        private bool _isDeserializing;
        private Dictionary<string, object> _originalValues;
        private Dictionary<string, object> _extendedProperties;

        #endregion

        #region Eventos

        /// <summary>
        /// Se lanza antes de cambiar el estado.
        /// </summary>
        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        #endregion

        #region Propiedades

        /// <summary>
        /// Estado de la entidad. Solo cambia con el seguimiento activo o durante la deserialización.
        /// </summary>
        [DataMember]
        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                if (_isDeserializing || _changeTrackingEnabled)
                {
                    OnObjectStateChanging(value);
                    _objectState = value;
                }
            }
        }

        /// <summary>
        /// Activa o desactiva el registro de cambios.
        /// </summary>
        public bool ChangeTrackingEnabled
        {
            get { return _changeTrackingEnabled; }
            set { _changeTrackingEnabled = value; }
        }

        /// <summary>
        /// Valores originales de las propiedades registradas.
        /// </summary>
        [DataMember]
        public Dictionary<string, object> OriginalValues
        {
            get { return _originalValues ?? (_originalValues = new Dictionary<string, object>()); }
            set { _originalValues = value; }
        }

        /// <summary>
        /// Valores adicionales guardados por el contexto (claves de las referencias).
        /// </summary>
        [DataMember]
        public Dictionary<string, object> ExtendedProperties
        {
            get { return _extendedProperties ?? (_extendedProperties = new Dictionary<string, object>()); }
            set { _extendedProperties = value; }
        }

        #endregion

        #region Métodos

        /// <summary>
        /// Guarda el valor original de una propiedad la primera vez que cambia una entidad seguida
        /// que no es nueva.
        /// </summary>
        public void RecordOriginalValue(string propertyName, object value)
        {
            if (_changeTrackingEnabled && _objectState != ObjectState.Added && !OriginalValues.ContainsKey(propertyName))
            {
                OriginalValues[propertyName] = value;
            }
        }

        /// <summary>
        /// Deja la entidad sin cambios pendientes.
        /// </summary>
        public void AcceptChanges()
        {
            OnObjectStateChanging(ObjectState.Unchanged);
            OriginalValues.Clear();
            _objectState = ObjectState.Unchanged;
        }

        private void OnObjectStateChanging(ObjectState newState)
        {
            if (ObjectStateChanging != null)
            {
                ObjectStateChanging(this, new ObjectStateChangingEventArgs { NewState = newState });
            }
        }

        [OnDeserializing]
        private void OnDeserializingMethod(StreamingContext context)
        {
            _isDeserializing = true;
        }

        [OnDeserialized]
        private void OnDeserializedMethod(StreamingContext context)
        {
            _isDeserializing = false;
        }

        #endregion
    }

    #endregion
}
