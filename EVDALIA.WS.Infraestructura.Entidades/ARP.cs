/*
 * An entity with a string key Codigo plus Descripcion, Usuario and Fecha_Actualizacion. Its
 * members are serialized as DataContract members, and it builds on EntityBase, whose ChangeTracker
 * and OnPropertyChanged it uses. Each setter stores the value and calls OnPropertyChanged with its
 * own property name only when the value differs. The key setter first refuses a change while the
 * object is tracked in any state other than Added.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'ARP'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class ARP : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private string _codigo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // The equality test runs before the key guard, so reassigning the current value
                // never throws. With tracking on and state Unchanged, setting "A" to "A" does
                // nothing, while "A" to "B" throws InvalidOperationException before the field
                // changes.
                if (_codigo != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'Codigo' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                  

                    _codigo = value;
                    OnPropertyChanged("Codigo");
                }
            }
        }
    
        private string _descripcion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Descripcion
        {
            get { return _descripcion; }
            set
            {
                if (_descripcion != value)
                {
                   _descripcion = value;
                    OnPropertyChanged("Descripcion");
                }
            }
        }
    
        private string _usuario;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Usuario
        {
            get { return _usuario; }
            set
            {
                if (_usuario != value)
                {
                    

                    _usuario = value;
                    OnPropertyChanged("Usuario");
                }
            }
        }
    
        private global::System.DateTime _fecha_Actualizacion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Fecha_Actualizacion
        {
            get { return _fecha_Actualizacion; }
            set
            {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as unchanged and is neither stored nor announced.
                if (_fecha_Actualizacion != value)
                {
                   _fecha_Actualizacion = value;
                    OnPropertyChanged("Fecha_Actualizacion");
                }
            }
        }

        #endregion
        #region Propiedades de Navegación

        #endregion

        #region Métodos

        /// <summary>
        /// Empty because the class declares no navigation properties to clear.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
