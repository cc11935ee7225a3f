/*
 * Holds one record of raw information text together with its numeric key, as a serializable entity
 * built on EntityBase. Each setter stores the value and then raises a property change
 * notification. The key setter refuses changes while the entity is tracked and not in the Added
 * state.
 */
using System;
using EVDALIA.WS.Infraestructura.Entidades.Base;
using System.Runtime.Serialization;
using System.ComponentModel;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    [Serializable]
    [DataContract (IsReference = false)]
    [DataObject]
    [CLSCompliant(true)]
    public class Datos_Originales : EntityBase
    {
        #region Field Members
        private string _dts_Informacion;
        private long _dts_Id;
        #endregion
        #region Public Properties
        
        [DataMember]
        public string dts_Informacion
        {
            get { return _dts_Informacion; }
            set 
			{ 
			    if (_dts_Informacion != value) 
			    {
				    _dts_Informacion = value;
                    this.OnPropertyChanged("dts_Informacion");
			    }
			}
        }
        
        [DataMember]
        public long dts_Id
        {
            get { return _dts_Id; }
            set 
			{ 
			    // The value is compared first, so assigning the same id never throws. Any
			    // different id on a tracked entity whose state is not Added throws before the
			    // field changes.
			    if ((_dts_Id != value)) 
			    {
				    // track this change if tracking and current state isn't add (i.e. currently loading data or creating a new one)
				    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
				    {
					    throw new InvalidOperationException("La propiedad 'dts_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
				    }
				    _dts_Id = value;
                    this.OnPropertyChanged("dts_Id");
			    }
			}
        }
        #endregion
        #region Navigation Property Members
        /// <summary>
        /// The override is empty because the entity has no navigation properties.
        /// </summary>
        protected override void ClearNavigationProperties() {}
        #endregion
    }
}
