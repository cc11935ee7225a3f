#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Pensionados_Cotizaciones'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Pensionados_Cotizaciones : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private int _tipo_Pensionado;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Tipo_Pensionado
        {
            get { return _tipo_Pensionado; }
            set
            {
                // The equality test comes first, so assigning the current value does nothing: it
                // neither throws nor raises a notice, even on a tracked Unchanged object.
                if (_tipo_Pensionado != value)
                {
                    // Example: after MarkAsUnchanged, tracking is enabled and the state is
                    // Unchanged, so changing Tipo_Pensionado from 1 to 2 throws
                    // InvalidOperationException. With tracking off, or in Added, the change goes
                    // through.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'Tipo_Pensionado' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _tipo_Pensionado = value;
                    OnPropertyChanged("Tipo_Pensionado");
                }
            }
        }
    
        private string _tipo_Planilla;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_Planilla
        {
            get { return _tipo_Planilla; }
            set
            {
                // String != compares by value, so null and an empty string count as different, and
                // replacing one with the other runs the key guard.
                if (_tipo_Planilla != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'Tipo_Planilla' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _tipo_Planilla = value;
                    OnPropertyChanged("Tipo_Planilla");
                }
            }
        }
    
        private double _porcentaje;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public double Porcentaje
        {
            get { return _porcentaje; }
            set
            {
                // Under double inequality NaN never equals itself, so assigning NaN over a stored
                // NaN still counts as a change and throws on a tracked object outside Added.
                if (_porcentaje != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'Porcentaje' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _porcentaje = value;
                    OnPropertyChanged("Porcentaje");
                }
            }
        }
    
        private string _validacion;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Validacion
        {
            get { return _validacion; }
            set
            {
                if (_validacion != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'Validacion' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _validacion = value;
                    OnPropertyChanged("Validacion");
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
