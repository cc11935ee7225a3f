/*
 * An entity with seven data-contract properties, tracked through EntityBase. Each setter returns
 * early when the value is unchanged; otherwise it stores the value and calls OnPropertyChanged,
 * which sets the tracker to Modified unless it is Added or Deleted and raises PropertyChanged.
 * PRM_PARAMETRO and PRM_FECHA_INICIO form the key, and changing either throws once tracking is on
 * and the entity is not Added. The other properties can be changed at any time.
 * ClearNavigationProperties does nothing because there are no navigation references.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'PARAMETROS'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class PARAMETROS : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private string _pRM_USUARIO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRM_USUARIO
        {
            get { return _pRM_USUARIO; }
            set
            {
                // Assigning an equal string is ignored, so it neither moves the tracker to
                // Modified nor notifies listeners.
                if (_pRM_USUARIO != value)
                {
                    _pRM_USUARIO = value;
                    OnPropertyChanged("PRM_USUARIO");
                }
            }
        }
    
        private string _pRM_PROGRAMA;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRM_PROGRAMA
        {
            get { return _pRM_PROGRAMA; }
            set
            {
                if (_pRM_PROGRAMA != value)
                {
                    _pRM_PROGRAMA = value;
                    OnPropertyChanged("PRM_PROGRAMA");
                }
            }
        }
    
        /// <summary>
        /// A DateTime holds DateTime.MinValue until assigned, and the != check compares ticks only,
        /// ignoring Kind.
        /// </summary>
        private global::System.DateTime _pRM_FECHA_ACTUALIZACION;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PRM_FECHA_ACTUALIZACION
        {
            get { return _pRM_FECHA_ACTUALIZACION; }
            set
            {
                if (_pRM_FECHA_ACTUALIZACION != value)
                {
                    _pRM_FECHA_ACTUALIZACION = value;
                    OnPropertyChanged("PRM_FECHA_ACTUALIZACION");
                }
            }
        }
    
        private string _pRM_PARAMETRO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRM_PARAMETRO
        {
            get { return _pRM_PARAMETRO; }
            set
            {
                if (_pRM_PARAMETRO != value)
                {
                    // This is the first key part. The check comes before the field write, so when
                    // it throws, the stored value and tracker state stay as they were. An Added or
                    // untracked entity can set it freely.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'PRM_PARAMETRO' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _pRM_PARAMETRO = value;
                    OnPropertyChanged("PRM_PARAMETRO");
                }
            }
        }
    
        private string _pRM_VALOR;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PRM_VALOR
        {
            get { return _pRM_VALOR; }
            set
            {
                if (_pRM_VALOR != value)
                {
                    _pRM_VALOR = value;
                    OnPropertyChanged("PRM_VALOR");
                }
            }
        }
    
        /// <summary>
        /// PRM_FECHA_INICIO is the second key part, with the same guard as PRM_PARAMETRO.
        /// </summary>
        private global::System.DateTime _pRM_FECHA_INICIO;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PRM_FECHA_INICIO
        {
            get { return _pRM_FECHA_INICIO; }
            set
            {
                if (_pRM_FECHA_INICIO != value)
                {
                    // For example, on a deserialized entity in the Modified state, tracking is
                    // enabled and the state is not Added, so a new start date throws. The same
                    // entity marked Added accepts it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'PRM_FECHA_INICIO' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _pRM_FECHA_INICIO = value;
                    OnPropertyChanged("PRM_FECHA_INICIO");
                }
            }
        }
    
        private global::System.DateTime _pRM_FECHA_FIN;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PRM_FECHA_FIN
        {
            get { return _pRM_FECHA_FIN; }
            set
            {
                // PRM_FECHA_FIN has no key guard, so it can change on a tracked entity in any
                // state, which marks it Modified when it is not Added or Deleted.
                if (_pRM_FECHA_FIN != value)
                {
                    _pRM_FECHA_FIN = value;
                    OnPropertyChanged("PRM_FECHA_FIN");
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
