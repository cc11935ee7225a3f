/*
 * Models a record identified by the string Codigo, carrying Descripcion, Regimen, CuentaBancaria,
 * Usuario and Fecha_Actualizacion, as a serializable data contract derived from EntityBase. Values
 * flow in through the property setters, which drop assignments equal to the current value.
 * Otherwise a setter updates the backing field and then calls OnPropertyChanged with the property
 * name. The Codigo setter alone also consults ChangeTracker before writing.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura.Entidades.Base;

namespace EVDALIA.WS.Infraestructura.Entidades
{
    [Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [DataObject]
    [global::System.CLSCompliant(true)]
    public class Entidades: EntityBase
    {
        #region Primitive Properties
    	
        /// <summary>
        /// Key property. When ChangeTracker.ChangeTrackingEnabled is false, the value can be
        /// changed freely whatever the State. When it is true, only an Added object may take a new
        /// Codigo, and any other state throws InvalidOperationException.
        /// </summary>
        [DataMemberAttribute()]
        public string Codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
              if (_codigo != value)
              {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("La propiedad 'Codigo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                        }
                    }
                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
        private string _codigo;
    	
        [DataMemberAttribute()]
        public string Descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
              if (_descripcion != value)
              {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    	
        [DataMemberAttribute()]
        public string Regimen
        {
            get
            {
                return _regimen;
            }
            set
            {
              if (_regimen != value)
              {
                    _regimen = value;
                    OnPropertyChanged("Regimen");
                }
            }
        }
        private string _regimen;
    	
        /// <summary>
        /// Stored exactly as given, with no trimming, format check or masking in the setter. Like
        /// every property in this class, it is part of the data contract.
        /// </summary>
        [DataMemberAttribute()]
        public string CuentaBancaria
        {
            get
            {
                return _cuentaBancaria;
            }
            set
            {
              if (_cuentaBancaria != value)
              {
                    _cuentaBancaria = value;
                    OnPropertyChanged("CuentaBancaria");
                }
            }
        }
        private string _cuentaBancaria;
    	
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
        public global::System.DateTime Fecha_Actualizacion
        {
            get
            {
                return _fecha_Actualizacion;
            }
            set
            {
                // The field starts at default(DateTime), which equals DateTime.MinValue, so
                // assigning MinValue to a fresh instance is a no-op and raises no notification.
                if (_fecha_Actualizacion != value)
                {
                    _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }
        private global::System.DateTime _fecha_Actualizacion;

        #endregion

    

        /// <summary>
        /// No navigation properties exist in this class, so the override has nothing to clear.
        /// </summary>
        protected override void ClearNavigationProperties() {
        }
    }
}
