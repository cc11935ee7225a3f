/*
 * Defines a serializable, data-contract entity for a municipality row. Its identity is the pair
 * dpr_Id and mnc_Id, and it also carries a name plus the user and timestamp of the last update.
 * Every setter compares the new value with the stored one and only assigns it and calls the
 * inherited OnPropertyChanged when they differ, so setting a value the field already holds does
 * nothing. The two key setters also check the inherited ChangeTracker and refuse a real change
 * once tracking is on and the state is anything but Added.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel;
using EVDALIA.WS.Infraestructura.Entidades.Base;
namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades
    [Serializable()]
    [DataContract()]
    [System.ComponentModel.DataObjectAttribute()]
    [CLSCompliant(true)]
    public class Municipios : EntityBase
    {

    #region Primitive Properties
        [DataMemberAttribute()]
        public string dpr_Id
        {
            get
            {
                return _dpr_Id;
            }
            set
            {
                // The equality test runs before the key guard, so writing the same key back to a
                // tracked entity is a silent no-op rather than an exception. For example, with
                // tracking enabled and state Modified, setting dpr_Id from "05" to "05" passes,
                // while "05" to "08" throws.
                if (_dpr_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'dpr_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    }
                    _dpr_Id = value;
                    OnPropertyChanged("dpr_Id");
                }
            }
        }
        private string _dpr_Id;
    
        [DataMemberAttribute()]
        public string mnc_Id
        {
            get
            {
                return _mnc_Id;
            }
            set
            {
                if (_mnc_Id != value)
                {
                    // Same guard as dpr_Id: either half of the two-part key can be set freely
                    // while tracking is off or while the entity is still Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("La propiedad 'mnc_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    }
                    _mnc_Id = value;
                    OnPropertyChanged("mnc_Id");
                }
            }
        }
        private string _mnc_Id;
    
        [DataMemberAttribute()]
        public string mnc_Nombre
        {
            get
            {
                return _mnc_Nombre;
            }
            set
            {
                if (_mnc_Nombre != value)
                {
                    _mnc_Nombre = value;
                    OnPropertyChanged("mnc_Nombre");
                }
            }
        }
        private string _mnc_Nombre;
    
        [DataMemberAttribute()]
        public string Usuario
        {
            get
            {
                return _usuario;
            }
            set
            {
                if (_usuario != value)
                {
                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
        private string _usuario;
    
        [DataMemberAttribute()]
        public DateTime Fecha_Actualizacion
        {
            get
            {
                return _fecha_Actualizacion;
            }
            set
            {
                // DateTime != compares the stored ticks, so an unset field holds DateTime.MinValue
                // and any real timestamp counts as a change.
                if (_fecha_Actualizacion != value)
                {
                    _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }
        private DateTime _fecha_Actualizacion;

    #endregion
    
        /// <summary>
        /// The body is empty because this entity declares no navigation properties to reset.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }
    }

    #endregion
}
