using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="IBC_Diario")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IBC_Diario : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new IBC_Diario object.
        /// </summary>
        /// <param name="secuencialID">Initial value of the SecuencialID property.</param>
        public static IBC_Diario CreateIBC_Diario(global::System.Int32 secuencialID)
        {
            IBC_Diario ibc_Diario = new IBC_Diario();
            ibc_Diario.SecuencialID = secuencialID;
            return ibc_Diario;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _PeriodoInicio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PeriodoInicio");
                OnPeriodoInicioChanged();
            }
        }
        private global::System.String _PeriodoInicio;
        partial void OnPeriodoInicioChanging(global::System.String value);
        partial void OnPeriodoInicioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
                _PeriodoFin = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PeriodoFin");
                OnPeriodoFinChanged();
            }
        }
        private global::System.String _PeriodoFin;
        partial void OnPeriodoFinChanging(global::System.String value);
        partial void OnPeriodoFinChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> SalarioBase
        {
            get
            {
                return _SalarioBase;
            }
            set
            {
                OnSalarioBaseChanging(value);
                ReportPropertyChanging("SalarioBase");
                _SalarioBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SalarioBase");
                OnSalarioBaseChanged();
            }
        }
        private Nullable<global::System.Int64> _SalarioBase;
        partial void OnSalarioBaseChanging(Nullable<global::System.Int64> value);
        partial void OnSalarioBaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> Dias
        {
            get
            {
                return _Dias;
            }
            set
            {
                OnDiasChanging(value);
                ReportPropertyChanging("Dias");
                _Dias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dias");
                OnDiasChanged();
            }
        }
        private Nullable<global::System.Int32> _Dias;
        partial void OnDiasChanging(Nullable<global::System.Int32> value);
        partial void OnDiasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Calculado
        {
            get
            {
                return _Calculado;
            }
            set
            {
                OnCalculadoChanging(value);
                ReportPropertyChanging("Calculado");
                _Calculado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Calculado");
                OnCalculadoChanged();
            }
        }
        private Nullable<global::System.Int64> _Calculado;
        partial void OnCalculadoChanging(Nullable<global::System.Int64> value);
        partial void OnCalculadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Redondeado
        {
            get
            {
                return _Redondeado;
            }
            set
            {
                OnRedondeadoChanging(value);
                ReportPropertyChanging("Redondeado");
                _Redondeado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Redondeado");
                OnRedondeadoChanged();
            }
        }
        private Nullable<global::System.Int64> _Redondeado;
        partial void OnRedondeadoChanging(Nullable<global::System.Int64> value);
        partial void OnRedondeadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_1
        {
            get
            {
                return _Cotizacion_1;
            }
            set
            {
                OnCotizacion_1Changing(value);
                ReportPropertyChanging("Cotizacion_1");
                _Cotizacion_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_1");
                OnCotizacion_1Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_1;
        partial void OnCotizacion_1Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_1_5
        {
            get
            {
                return _Cotizacion_1_5;
            }
            set
            {
                OnCotizacion_1_5Changing(value);
                ReportPropertyChanging("Cotizacion_1_5");
                _Cotizacion_1_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_1_5");
                OnCotizacion_1_5Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_1_5;
        partial void OnCotizacion_1_5Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_1_5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_4
        {
            get
            {
                return _Cotizacion_4;
            }
            set
            {
                OnCotizacion_4Changing(value);
                ReportPropertyChanging("Cotizacion_4");
                _Cotizacion_4 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_4");
                OnCotizacion_4Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_4;
        partial void OnCotizacion_4Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_7
        {
            get
            {
                return _Cotizacion_7;
            }
            set
            {
                OnCotizacion_7Changing(value);
                ReportPropertyChanging("Cotizacion_7");
                _Cotizacion_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_7");
                OnCotizacion_7Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_7;
        partial void OnCotizacion_7Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_7_375
        {
            get
            {
                return _Cotizacion_7_375;
            }
            set
            {
                OnCotizacion_7_375Changing(value);
                ReportPropertyChanging("Cotizacion_7_375");
                _Cotizacion_7_375 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_7_375");
                OnCotizacion_7_375Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_7_375;
        partial void OnCotizacion_7_375Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_7_375Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_7_750
        {
            get
            {
                return _Cotizacion_7_750;
            }
            set
            {
                OnCotizacion_7_750Changing(value);
                ReportPropertyChanging("Cotizacion_7_750");
                _Cotizacion_7_750 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_7_750");
                OnCotizacion_7_750Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_7_750;
        partial void OnCotizacion_7_750Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_7_750Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_8
        {
            get
            {
                return _Cotizacion_8;
            }
            set
            {
                OnCotizacion_8Changing(value);
                ReportPropertyChanging("Cotizacion_8");
                _Cotizacion_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_8");
                OnCotizacion_8Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_8;
        partial void OnCotizacion_8Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_8_125
        {
            get
            {
                return _Cotizacion_8_125;
            }
            set
            {
                OnCotizacion_8_125Changing(value);
                ReportPropertyChanging("Cotizacion_8_125");
                _Cotizacion_8_125 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_8_125");
                OnCotizacion_8_125Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_8_125;
        partial void OnCotizacion_8_125Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_8_125Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_8_5
        {
            get
            {
                return _Cotizacion_8_5;
            }
            set
            {
                OnCotizacion_8_5Changing(value);
                ReportPropertyChanging("Cotizacion_8_5");
                _Cotizacion_8_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_8_5");
                OnCotizacion_8_5Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_8_5;
        partial void OnCotizacion_8_5Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_8_5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_11
        {
            get
            {
                return _Cotizacion_11;
            }
            set
            {
                OnCotizacion_11Changing(value);
                ReportPropertyChanging("Cotizacion_11");
                _Cotizacion_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_11");
                OnCotizacion_11Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_11;
        partial void OnCotizacion_11Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_11_375
        {
            get
            {
                return _Cotizacion_11_375;
            }
            set
            {
                OnCotizacion_11_375Changing(value);
                ReportPropertyChanging("Cotizacion_11_375");
                _Cotizacion_11_375 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_11_375");
                OnCotizacion_11_375Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_11_375;
        partial void OnCotizacion_11_375Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_11_375Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_11_750
        {
            get
            {
                return _Cotizacion_11_750;
            }
            set
            {
                OnCotizacion_11_750Changing(value);
                ReportPropertyChanging("Cotizacion_11_750");
                _Cotizacion_11_750 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_11_750");
                OnCotizacion_11_750Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_11_750;
        partial void OnCotizacion_11_750Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_11_750Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_12
        {
            get
            {
                return _Cotizacion_12;
            }
            set
            {
                OnCotizacion_12Changing(value);
                ReportPropertyChanging("Cotizacion_12");
                _Cotizacion_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_12");
                OnCotizacion_12Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_12;
        partial void OnCotizacion_12Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_12_125
        {
            get
            {
                return _Cotizacion_12_125;
            }
            set
            {
                OnCotizacion_12_125Changing(value);
                ReportPropertyChanging("Cotizacion_12_125");
                _Cotizacion_12_125 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_12_125");
                OnCotizacion_12_125Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_12_125;
        partial void OnCotizacion_12_125Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_12_125Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_12_5
        {
            get
            {
                return _Cotizacion_12_5;
            }
            set
            {
                OnCotizacion_12_5Changing(value);
                ReportPropertyChanging("Cotizacion_12_5");
                _Cotizacion_12_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_12_5");
                OnCotizacion_12_5Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_12_5;
        partial void OnCotizacion_12_5Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_12_5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_0_375
        {
            get
            {
                return _Cotizacion_0_375;
            }
            set
            {
                OnCotizacion_0_375Changing(value);
                ReportPropertyChanging("Cotizacion_0_375");
                _Cotizacion_0_375 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_0_375");
                OnCotizacion_0_375Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_0_375;
        partial void OnCotizacion_0_375Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_0_375Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_0_750
        {
            get
            {
                return _Cotizacion_0_750;
            }
            set
            {
                OnCotizacion_0_750Changing(value);
                ReportPropertyChanging("Cotizacion_0_750");
                _Cotizacion_0_750 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_0_750");
                OnCotizacion_0_750Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_0_750;
        partial void OnCotizacion_0_750Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_0_750Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_1_125
        {
            get
            {
                return _Cotizacion_1_125;
            }
            set
            {
                OnCotizacion_1_125Changing(value);
                ReportPropertyChanging("Cotizacion_1_125");
                _Cotizacion_1_125 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_1_125");
                OnCotizacion_1_125Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_1_125;
        partial void OnCotizacion_1_125Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_1_125Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SecuencialID
        {
            get
            {
                return _SecuencialID;
            }
            set
            {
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
        private global::System.Int32 _SecuencialID;
        partial void OnSecuencialIDChanging(global::System.Int32 value);
        partial void OnSecuencialIDChanged();

        #endregion

    
    }

    #endregion

    
}
