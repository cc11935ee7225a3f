/*
 * An entity with five data-contract properties. Each setter ignores a value equal to the current
 * one; otherwise it stores the value and calls EntityBase.OnPropertyChanged, which marks the
 * ChangeTracker Modified (unless it is Added or Deleted) and raises PropertyChanged.
 * versionEVDALIA is treated as the key and can be changed only while tracking is off or the entity
 * is Added. ClearNavigationProperties is empty because the class has no navigation properties.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'EvdaliaSetup'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class EvdaliaSetup : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private string _pathUpdate;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string pathUpdate
        {
            get { return _pathUpdate; }
            set
            {
                // String != compares by value, so assigning the same text again neither marks the
                // entity Modified nor raises PropertyChanged.
                if (_pathUpdate != value)
                {
                    _pathUpdate = value;
                    OnPropertyChanged("pathUpdate");
                }
            }
        }
    
        private string _versionFile;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string versionFile
        {
            get { return _versionFile; }
            set
            {
                if (_versionFile != value)
                {
                    _versionFile = value;
                    OnPropertyChanged("versionFile");
                }
            }
        }
    
        /// <summary>
        /// DateTime is a value type, so it reads DateTime.MinValue until set, and != compares only
        /// ticks, so a value that differs only in Kind counts as unchanged.
        /// </summary>
        private global::System.DateTime _release_date;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime release_date
        {
            get { return _release_date; }
            set
            {
                if (_release_date != value)
                {
                    _release_date = value;
                    OnPropertyChanged("release_date");
                }
            }
        }
    
        private string _updaterPrefix;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string updaterPrefix
        {
            get { return _updaterPrefix; }
            set
            {
                if (_updaterPrefix != value)
                {
                    _updaterPrefix = value;
                    OnPropertyChanged("updaterPrefix");
                }
            }
        }
    
        private string _versionEVDALIA;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string versionEVDALIA
        {
            get { return _versionEVDALIA; }
            set
            {
                if (_versionEVDALIA != value)
                {
                    // The guard runs before the assignment, so a rejected change keeps the old key
                    // and tracker state. EntityBase turns tracking on after deserialization, so an
                    // entity received through the service that is not in the Added state throws
                    // here; a new object or one with tracking off can still set its key.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'versionEVDALIA' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _versionEVDALIA = value;
                    OnPropertyChanged("versionEVDALIA");
                }
            }
        }

        #endregion
        #region Propiedades de Navegación

        #endregion

        #region Métodos

        /// <summary>
        /// No tiene propiedades de navegación que limpiar.
        /// </summary>
        protected override void ClearNavigationProperties()
        {
        }

        #endregion
    }

    #endregion

}

#pragma warning restore 1591
