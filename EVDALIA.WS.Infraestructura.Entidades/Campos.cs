/*
 * An entity whose key combines arch_Id, tps_rgstrs_Id and cmps_Orden, each with its own guarded
 * setter. cmps_Inicio, cmps_Fin, Estado, Usuario and Fecha_Actualizacion are plain values. Change
 * tracking and OnPropertyChanged come from EntityBase, and every setter stores and notifies only
 * when the value differs. Because the key is composite, changing any one part on a tracked object
 * outside the Added state throws even if the other two stay the same. arch_Id shares its name and
 * type with Archivos.arch_Id, yet no navigation property connects them here.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Campos'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Campos : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private int _arch_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int arch_Id
        {
            get { return _arch_Id; }
            set
            {
                // For a tracked object in state Modified, setting arch_Id from 3 to 3 passes the
                // equality test and does nothing. Setting it from 3 to 4 throws before the field
                // is touched, so the old key stays intact.
                if (_arch_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'arch_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                  

                    _arch_Id = value;
                    OnPropertyChanged("arch_Id");
                }
            }
        }
    
        private string _tps_rgstrs_Id;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string tps_rgstrs_Id
        {
            get { return _tps_rgstrs_Id; }
            set
            {
                // A string key part, so null and "" are distinct values; switching between them
                // counts as a key change and is subject to the guard.
                if (_tps_rgstrs_Id != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'tps_rgstrs_Id' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                  

                    _tps_rgstrs_Id = value;
                    OnPropertyChanged("tps_rgstrs_Id");
                }
            }
        }
    
        private int _cmps_Orden;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cmps_Orden
        {
            get { return _cmps_Orden; }
            set
            {
                // cmps_Orden belongs to the key, so reordering by assignment on a tracked object
                // is only possible while its state is Added.
                if (_cmps_Orden != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'cmps_Orden' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                  

                    _cmps_Orden = value;
                    OnPropertyChanged("cmps_Orden");
                }
            }
        }
    
        private int _cmps_Inicio;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cmps_Inicio
        {
            get { return _cmps_Inicio; }
            set
            {
                // cmps_Inicio and cmps_Fin are set independently with no check between them, so a
                // start above the end, such as 10 and 4, is stored as given.
                if (_cmps_Inicio != value)
                {
                    

                    _cmps_Inicio = value;
                    OnPropertyChanged("cmps_Inicio");
                }
            }
        }
    
        private int _cmps_Fin;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int cmps_Fin
        {
            get { return _cmps_Fin; }
            set
            {
                if (_cmps_Fin != value)
                {
                    

                    _cmps_Fin = value;
                    OnPropertyChanged("cmps_Fin");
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
                // Estado accepts any int; no set of allowed values is checked here.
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
        /// Empty, since there are no navigation properties to clear.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
