/*
 * Defines a serializable data-contract entity keyed by the string dpr_Id, with dpr_Nombre, Usuario
 * and Fecha_Actualizacion as ordinary columns, built on the change tracker that EntityBase
 * supplies. Each setter ignores an assignment equal to the current value and otherwise stores it
 * and calls OnPropertyChanged with the property's name. The key setter also refuses a new value
 * once tracking is on and the object is in any state other than Added.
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
    public class Departamentos: EntityBase
    {
        #region Primitive Properties
    	
        /// <summary>
        /// Key property. The inequality test runs before the tracker check, so reassigning the same
        /// id to a tracked object is a silent no-op. With tracking enabled and State anything but
        /// Added, changing "A" to "B" throws and leaves _dpr_Id as "A".
        /// </summary>
        [DataMemberAttribute()]
        public string dpr_Id
        {
            get
            {
                return _dpr_Id;
            }
            set
            {
              if (_dpr_Id != value)
              {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (ChangeTracker.State != ObjectState.Added)
                        {
                            throw new InvalidOperationException("La propiedad 'dpr_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                        }
                    }
                    _dpr_Id = value;
                    // The name is passed as a string literal, so it must be edited along with the
                    // property whenever the property is renamed.
                    OnPropertyChanged("dpr_Id");
                }
            }
        }
        private string _dpr_Id;
    	
        [DataMemberAttribute()]
        public string dpr_Nombre
        {
            get
            {
                return _dpr_Nombre;
            }
            set
            {
              if (_dpr_Nombre != value)
              {
                    _dpr_Nombre = value;
                    OnPropertyChanged("dpr_Nombre");
                }
            }
        }
        private string _dpr_Nombre;
    	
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
                if (_fecha_Actualizacion != value)
                {
                    _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }
        private global::System.DateTime _fecha_Actualizacion;

        #endregion

    

        protected override void ClearNavigationProperties() {
        }
    }
}
