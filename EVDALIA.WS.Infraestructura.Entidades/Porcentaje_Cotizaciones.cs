/*
 * Defines a record of a contributor type, a payroll type, a percentage, a validation text and a
 * sequential number, exchanged as a data contract and reporting each real change by name through
 * EntityBase's OnPropertyChanged. Only SecuencialID is guarded as a key. The other four setters
 * accept any new value, whatever the state of the inherited ChangeTracker.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Infraestructura.Entidades
{
    #region Entidades

    /// <summary>
    /// Atributos de un nuevo objeto de tipo 'Porcentaje_Cotizaciones'
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute]
    [global::System.ComponentModel.DataObject]
    [global::System.CLSCompliant(true)]
    public class Porcentaje_Cotizaciones : global::EVDALIA.WS.Infraestructura.Entidades.Base.EntityBase
    {
        #region Propiedades Primitivas
    
        private string _tipo_Cotizante;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tipo_Cotizante
        {
            get { return _tipo_Cotizante; }
            set
            {
                // Unlike SecuencialID, this setter has no tracker check, so the value can change
                // on a tracked Unchanged or Modified object. Only an equal value is skipped, with
                // no notice.
                if (_tipo_Cotizante != value)
                {
                    _tipo_Cotizante = value;
                    OnPropertyChanged("Tipo_Cotizante");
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
                if (_tipo_Planilla != value)
                {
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
                // With != on doubles, a stored NaN never equals a NaN assigned again, so each such
                // assignment stores it anew and raises the notice.
                if (_porcentaje != value)
                {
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
                    _validacion = value;
                    OnPropertyChanged("Validacion");
                }
            }
        }
    
        private int _secuencialID;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SecuencialID
        {
            get { return _secuencialID; }
            set
            {
                // Same-value assignments stop here, before the key guard, so they never throw.
                if (_secuencialID != value)
                {
                    // Example: with tracking on and the state Unchanged, changing Porcentaje from
                    // 0.12 to 0.16 is accepted, but changing SecuencialID from 5 to 6 throws
                    // InvalidOperationException. With tracking off, or in Added, both changes
                    // pass.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                        throw new System.InvalidOperationException("La propiedad 'SecuencialID' es parte de la clave del objeto y no se puede cambiar. Los cambios en las propiedades clave sólo se pueden realizar cuando el objeto no está siendo rastreado o está en el estado Agregado.");
                    _secuencialID = value;
                    OnPropertyChanged("SecuencialID");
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
