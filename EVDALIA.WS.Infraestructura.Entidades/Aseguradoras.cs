/*
 * An entity keyed by the string Codigo, with Descripcion, Usuario and Fecha_Actualizacion as
 * ordinary values, exposed as DataContract members. It derives from EntityBase and uses its
 * ChangeTracker and OnPropertyChanged. A setter does nothing when given its current value;
 * otherwise it stores the value and reports the property name. Codigo alone is protected: once
 * tracking is enabled, it can change only while the state is Added.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Aseguradoras'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Aseguradoras : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private string _codigo;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Codigo
        {
            get { return _codigo; }
            set
            {
                // Because equality is checked first, assigning the same Codigo to a tracked object
                // is silent. Going from "01" to "02" on an Unchanged or Modified object throws
                // InvalidOperationException, and the old key is kept.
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
                // DateTime comparison uses ticks and ignores Kind, so a timestamp that differs
                // only in Kind is treated as the same value.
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
        /// There are no navigation properties, so there is nothing to clear.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
