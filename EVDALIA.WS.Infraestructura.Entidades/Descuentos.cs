/*
 * Holds a record keyed by the string Codigo, with Descripcion, Usuario and Fecha_Actualizacion as
 * ordinary columns, as a data-contract entity tracked through EntityBase. Every setter is guarded
 * by an equality test, so only real changes reach OnPropertyChanged. Only the Codigo setter
 * consults ChangeTracker, rejecting edits unless tracking is off or the object is Added.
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
    public class Descuentos: EntityBase
    {
        #region Primitive Properties
    	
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
                    // A key change is allowed in just two cases: tracking is disabled, or State
                    // equals Added. In every other tracked state the setter throws before the
                    // field is touched.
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
              // String comparison is by value and ordinal, so null and "" count as different, and
              // changing "abc" to "ABC" raises a change notification.
              if (_descripcion != value)
              {
                    _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
        private string _descripcion;
    	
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
                // DateTime inequality compares ticks only, so assigning the same instant with a
                // different Kind is ignored and the stored Kind stays as it was.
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
