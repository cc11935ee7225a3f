/*
 * Defines the IBC_Madres_Comunitarias entity of the EVDALIAModel model as an Entity Framework
 * EntityObject. It has two required period strings, two Int32 amounts and the SecuencialID key.
 * The factory fills all five columns through the setters. Each setter runs the Changing hook,
 * ReportPropertyChanging, the validated store, ReportPropertyChanged and the Changed hook in that
 * order, so an attached instance is tracked. Only the key setter skips work when the value is
 * unchanged.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Módulos requeridos

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Clase que se usa para utilizar objetos del tipo 'EVDALIAModel.IBC_Madres_Comunitarias'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="IBC_Madres_Comunitarias")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IBC_Madres_Comunitarias : EntityObject
    {
        #region Métodos de construcción

        /// <summary>
        /// Crear un nuevo objeto 'IBC_Madres_Comunitarias'.
        /// </summary>
        public static IBC_Madres_Comunitarias CreateIBC_Madres_Comunitarias(global::System.String periodoInicio, global::System.String periodoFin, global::System.Int32 iBC, global::System.Int32 cotizacion, global::System.Int32 secuencialID)
        {
            // Starts from default values. Each argument passes through its setter, so a null
            // periodoInicio or periodoFin throws ConstraintException before the object is
            // returned.
            IBC_Madres_Comunitarias iBC_Madres_Comunitarias = new IBC_Madres_Comunitarias();
            iBC_Madres_Comunitarias.PeriodoInicio = periodoInicio;
            iBC_Madres_Comunitarias.PeriodoFin = periodoFin;
            // IBC and Cotizacion are Int32, so values above 2,147,483,647 cannot be represented;
            // any int, including 0 or a negative, is stored as given.
            iBC_Madres_Comunitarias.IBC = iBC;
            iBC_Madres_Comunitarias.Cotizacion = cotizacion;
            // Passing 0 leaves the guarded key setter without effect, since 0 is the field's
            // starting value; other values raise the usual change reports.
            iBC_Madres_Comunitarias.SecuencialID = secuencialID;
            // Returned detached; it must be added to a context before it can be saved.
            return iBC_Madres_Comunitarias;
        }

        #endregion

        #region Propiedades primitivas

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IBC_Madres_Comunitarias'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String PeriodoInicio
        {
            get
            {
                return _PeriodoInicio;
            }
            set
            {
                OnPeriodoInicioChanging(value);
                ReportPropertyChanging("PeriodoInicio");
                // Required string: the false flag makes null throw ConstraintException, while an
                // empty string is stored.
                _PeriodoInicio = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PeriodoInicio");
                OnPeriodoInicioChanged();
            }
        }
        private global::System.String _PeriodoInicio;
        partial void OnPeriodoInicioChanging(global::System.String value);
        partial void OnPeriodoInicioChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IBC_Madres_Comunitarias'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String PeriodoFin
        {
            get
            {
                return _PeriodoFin;
            }
            set
            {
                OnPeriodoFinChanging(value);
                ReportPropertyChanging("PeriodoFin");
                // Validated only for null; no comparison with PeriodoInicio is made.
                _PeriodoFin = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PeriodoFin");
                OnPeriodoFinChanged();
            }
        }
        private global::System.String _PeriodoFin;
        partial void OnPeriodoFinChanging(global::System.String value);
        partial void OnPeriodoFinChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'IBC_Madres_Comunitarias'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 IBC
        {
            get
            {
                return _IBC;
            }
            set
            {
                OnIBCChanging(value);
                ReportPropertyChanging("IBC");
                // Int32 values pass through SetValidValue unchanged, and no range check applies.
                _IBC = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IBC");
                OnIBCChanged();
            }
        }
        private global::System.Int32 _IBC;
        partial void OnIBCChanging(global::System.Int32 value);
        partial void OnIBCChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'IBC_Madres_Comunitarias'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 Cotizacion
        {
            get
            {
                return _Cotizacion;
            }
            set
            {
                OnCotizacionChanging(value);
                ReportPropertyChanging("Cotizacion");
                // Cotizacion is stored independently of IBC; nothing in this class derives one
                // from the other.
                _Cotizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion");
                OnCotizacionChanged();
            }
        }
        private global::System.Int32 _Cotizacion;
        partial void OnCotizacionChanging(global::System.Int32 value);
        partial void OnCotizacionChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'IBC_Madres_Comunitarias'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 SecuencialID
        {
            get
            {
                return _SecuencialID;
            }
            set
            {
                // Equality guard: assigning 8 when the key is already 8 raises nothing, so the key
                // is only reported when it actually changes.
                if (_SecuencialID != value)
                {
                    OnSecuencialIDChanging(value);
                    ReportPropertyChanging("SecuencialID");
                    _SecuencialID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SecuencialID");
                    OnSecuencialIDChanged();
                }
            }
        }
        /// <summary>
        /// Entity key; 0 on a new instance.
        /// </summary>
        private global::System.Int32 _SecuencialID;
        partial void OnSecuencialIDChanging(global::System.Int32 value);
        partial void OnSecuencialIDChanged();

        #endregion
    }
}
