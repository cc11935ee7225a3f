/*
 * Defines a record holding one boolean, Estado, that is sent as a data contract and announced by
 * name through EntityBase's OnPropertyChanged when it changes. Estado is guarded as the object's
 * key, so it can be changed only while the inherited tracker is off or in Added.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Sincronizacion'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Sincronizacion : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private bool _estado;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Estado
        {
            get { return _estado; }
            set
            {
                if (_estado != value)
                {
                    // Example: on an object marked with MarkAsModified, setting Estado from false
                    // to true throws, while setting it to false again is skipped by the equality
                    // check above.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'Estado' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _estado = value;
                    OnPropertyChanged("Estado");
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
