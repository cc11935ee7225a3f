/*
 * An entity keyed by the integer arch_Id, carrying ctgr_Id, arch_Nombre, arch_Separador, the
 * integers arch_Max_Columnas, arch_Nivel_Revision and arch_Orden, an integer Estado, and the pair
 * Usuario and Fecha_Actualizacion. It relies on EntityBase for ChangeTracker and
 * OnPropertyChanged. Each setter compares first, then stores the value and notifies with its own
 * property name. Only arch_Id is guarded as a key, so every other property can change freely while
 * the object is tracked. No setter validates ranges or content, so negative integers and null or
 * empty strings are stored as given.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Archivos'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Archivos : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private int _arch_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int arch_Id
        {
            get { return _arch_Id; }
            set
            {
                // Comparing first means that reassigning the same arch_Id on a tracked, Unchanged
                // object is harmless. A different value throws unless tracking is off or the state
                // is Added, so a newly added object can still go from 0 to 15.
                if (_arch_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'arch_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                  

                    _arch_Id = value;
                    OnPropertyChanged("arch_Id");
                }
            }
        }
    
        /// <summary>
        /// ctgr_Id has the same name and type as Categorias.ctgr_Id, but no navigation property
        /// links the two here, and the key guard does not block changes to it.
        /// </summary>
        private int _ctgr_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ctgr_Id
        {
            get { return _ctgr_Id; }
            set
            {
                if (_ctgr_Id != value)
                {
                    

                    _ctgr_Id = value;
                    OnPropertyChanged("ctgr_Id");
                }
            }
        }
    
        private string _arch_Nombre;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string arch_Nombre
        {
            get { return _arch_Nombre; }
            set
            {
                if (_arch_Nombre != value)
                {
                   _arch_Nombre = value;
                    OnPropertyChanged("arch_Nombre");
                }
            }
        }
    
        private string _arch_Separador;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string arch_Separador
        {
            get { return _arch_Separador; }
            set
            {
                // String inequality here is by value and case-sensitive, so "," to ";" notifies,
                // and null to "" also counts as a change and notifies.
                if (_arch_Separador != value)
                {
                   _arch_Separador = value;
                    OnPropertyChanged("arch_Separador");
                }
            }
        }
    
        private int _arch_Max_Columnas;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int arch_Max_Columnas
        {
            get { return _arch_Max_Columnas; }
            set
            {
                // A plain int with no bounds, so 0 or a negative number is stored and announced
                // like any other value.
                if (_arch_Max_Columnas != value)
                {
                    

                    _arch_Max_Columnas = value;
                    OnPropertyChanged("arch_Max_Columnas");
                }
            }
        }
    
        private int _arch_Nivel_Revision;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int arch_Nivel_Revision
        {
            get { return _arch_Nivel_Revision; }
            set
            {
                if (_arch_Nivel_Revision != value)
                {
                    

                    _arch_Nivel_Revision = value;
                    OnPropertyChanged("arch_Nivel_Revision");
                }
            }
        }
    
        private int _arch_Orden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int arch_Orden
        {
            get { return _arch_Orden; }
            set
            {
                if (_arch_Orden != value)
                {
                    

                    _arch_Orden = value;
                    OnPropertyChanged("arch_Orden");
                }
            }
        }
    
        /// <summary>
        /// Estado is an int rather than an enum, so any integer is accepted without being checked
        /// against a set of states.
        /// </summary>
        private int _estado;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Estado
        {
            get { return _estado; }
            set
            {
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
                // Ticks decide equality here too, so only a different instant triggers the store
                // and the notification.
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
        /// Left empty since the class has no navigation properties.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
