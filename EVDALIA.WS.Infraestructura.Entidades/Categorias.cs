/*
 * An entity keyed by the integer ctgr_Id, with a text ctgr_Descripcion, an integer ctgr_Orden, an
 * integer Estado, and the fields Usuario and Fecha_Actualizacion. Each setter compares, stores and
 * then calls EntityBase's OnPropertyChanged with the property name. Only ctgr_Id refuses changes
 * while the object is tracked outside the Added state. Its ctgr_Id matches by name and type the
 * ctgr_Id held by Archivos, though no navigation property joins them.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Categorias'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Categorias : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private int _ctgr_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ctgr_Id
        {
            get { return _ctgr_Id; }
            set
            {
                // With tracking disabled, ctgr_Id can move from 1 to 2 freely. With tracking
                // enabled it may change only while the state is Added; otherwise
                // InvalidOperationException is thrown and the value stays 1.
                if (_ctgr_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'ctgr_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                  

                    _ctgr_Id = value;
                    OnPropertyChanged("ctgr_Id");
                }
            }
        }
    
        private string _ctgr_Descripcion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ctgr_Descripcion
        {
            get { return _ctgr_Descripcion; }
            set
            {
                if (_ctgr_Descripcion != value)
                {
                   _ctgr_Descripcion = value;
                    OnPropertyChanged("ctgr_Descripcion");
                }
            }
        }
    
        private int _ctgr_Orden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ctgr_Orden
        {
            get { return _ctgr_Orden; }
            set
            {
                // ctgr_Orden is not part of the key, so it can change on tracked objects in any
                // state, and no uniqueness or range is enforced.
                if (_ctgr_Orden != value)
                {
                    

                    _ctgr_Orden = value;
                    OnPropertyChanged("ctgr_Orden");
                }
            }
        }
    
        private int _estado;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Estado
        {
            get { return _estado; }
            set
            {
                // Estado takes any int, with no check against allowed values.
                if (_estado != value)
                {
                    

                    _estado = value;
                    OnPropertyChanged("Estado");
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
                // Comparison is by ticks, so a time that differs only in Kind is not treated as a
                // change.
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
        /// Nothing to clear, since there are no navigation properties.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
