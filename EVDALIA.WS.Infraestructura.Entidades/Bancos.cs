/*
 * An entity keyed by the string Codigo, also carrying Descripcion, Usuario and
 * Fecha_Actualizacion, serialized through DataContract members. The EntityBase parent supplies the
 * ChangeTracker and OnPropertyChanged used by every setter. A setter compares the new value with
 * the stored one and, if they differ, assigns it and notifies under the property's name. The key
 * Codigo additionally throws when tracking is on and the object is not in the Added state.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Bancos'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Bancos : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private string _codigo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Reassigning an identical Codigo skips the guard entirely. With tracking off,
                // "10" to "20" simply succeeds; with tracking on and the state Added it also
                // succeeds; in any other tracked state it throws before assignment.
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
                // Equal ticks count as no change even when Kind differs, so no notification is
                // raised in that case.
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
        /// Empty because this class holds no navigation properties.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
