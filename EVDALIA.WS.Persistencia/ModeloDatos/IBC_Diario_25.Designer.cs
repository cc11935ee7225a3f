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
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="IBC_Diario_25")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IBC_Diario_25 : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new IBC_Diario_25 object.
        /// </summary>
        /// <param name="periodoInicio">Initial value of the PeriodoInicio property.</param>
        /// <param name="periodoFin">Initial value of the PeriodoFin property.</param>
        /// <param name="salarioBase">Initial value of the SalarioBase property.</param>
        /// <param name="dias">Initial value of the Dias property.</param>
        /// <param name="calculado">Initial value of the Calculado property.</param>
        /// <param name="redondeado">Initial value of the Redondeado property.</param>
        /// <param name="cotizacion_1">Initial value of the Cotizacion_1 property.</param>
        /// <param name="cotizacion_1_5">Initial value of the Cotizacion_1_5 property.</param>
        /// <param name="cotizacion_4">Initial value of the Cotizacion_4 property.</param>
        /// <param name="cotizacion_7">Initial value of the Cotizacion_7 property.</param>
        /// <param name="cotizacion_7_375">Initial value of the Cotizacion_7_375 property.</param>
        /// <param name="cotizacion_7_750">Initial value of the Cotizacion_7_750 property.</param>
        /// <param name="cotizacion_8">Initial value of the Cotizacion_8 property.</param>
        /// <param name="cotizacion_8_125">Initial value of the Cotizacion_8_125 property.</param>
        /// <param name="cotizacion_8_5">Initial value of the Cotizacion_8_5 property.</param>
        /// <param name="cotizacion_11">Initial value of the Cotizacion_11 property.</param>
        /// <param name="cotizacion_11_375">Initial value of the Cotizacion_11_375 property.</param>
        /// <param name="cotizacion_11_750">Initial value of the Cotizacion_11_750 property.</param>
        /// <param name="cotizacion_12">Initial value of the Cotizacion_12 property.</param>
        /// <param name="cotizacion_12_125">Initial value of the Cotizacion_12_125 property.</param>
        /// <param name="cotizacion_12_5">Initial value of the Cotizacion_12_5 property.</param>
        /// <param name="secuencialID">Initial value of the SecuencialID property.</param>
        public static IBC_Diario_25 CreateIBC_Diario_25(global::System.String periodoInicio, global::System.String periodoFin, global::System.Int64 salarioBase, global::System.Int32 dias, global::System.Int64 calculado, global::System.Int64 redondeado, global::System.Int64 cotizacion_1, global::System.Int64 cotizacion_1_5, global::System.Int64 cotizacion_4, global::System.Int64 cotizacion_7, global::System.Int64 cotizacion_7_375, global::System.Int64 cotizacion_7_750, global::System.Int64 cotizacion_8, global::System.Int64 cotizacion_8_125, global::System.Int64 cotizacion_8_5, global::System.Int64 cotizacion_11, global::System.Int64 cotizacion_11_375, global::System.Int64 cotizacion_11_750, global::System.Int64 cotizacion_12, global::System.Int64 cotizacion_12_125, global::System.Int64 cotizacion_12_5, global::System.Int32 secuencialID)
        {
            IBC_Diario_25 ibC_Diario_25 = new IBC_Diario_25();
            ibC_Diario_25.PeriodoInicio = periodoInicio;
            ibC_Diario_25.PeriodoFin = periodoFin;
            ibC_Diario_25.SalarioBase = salarioBase;
            ibC_Diario_25.Dias = dias;
            ibC_Diario_25.Calculado = calculado;
            ibC_Diario_25.Redondeado = redondeado;
            ibC_Diario_25.Cotizacion_1 = cotizacion_1;
            ibC_Diario_25.Cotizacion_1_5 = cotizacion_1_5;
            ibC_Diario_25.Cotizacion_4 = cotizacion_4;
            ibC_Diario_25.Cotizacion_7 = cotizacion_7;
            ibC_Diario_25.Cotizacion_7_375 = cotizacion_7_375;
            ibC_Diario_25.Cotizacion_7_750 = cotizacion_7_750;
            ibC_Diario_25.Cotizacion_8 = cotizacion_8;
            ibC_Diario_25.Cotizacion_8_125 = cotizacion_8_125;
            ibC_Diario_25.Cotizacion_8_5 = cotizacion_8_5;
            ibC_Diario_25.Cotizacion_11 = cotizacion_11;
            ibC_Diario_25.Cotizacion_11_375 = cotizacion_11_375;
            ibC_Diario_25.Cotizacion_11_750 = cotizacion_11_750;
            ibC_Diario_25.Cotizacion_12 = cotizacion_12;
            ibC_Diario_25.Cotizacion_12_125 = cotizacion_12_125;
            ibC_Diario_25.Cotizacion_12_5 = cotizacion_12_5;
            ibC_Diario_25.SecuencialID = secuencialID;
            return ibC_Diario_25;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _PeriodoInicio = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                _PeriodoFin = StructuralObject.SetValidValue(value, false);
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 SalarioBase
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
        private global::System.Int64 _SalarioBase;
        partial void OnSalarioBaseChanging(global::System.Int64 value);
        partial void OnSalarioBaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Dias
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
        private global::System.Int32 _Dias;
        partial void OnDiasChanging(global::System.Int32 value);
        partial void OnDiasChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Calculado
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
        private global::System.Int64 _Calculado;
        partial void OnCalculadoChanging(global::System.Int64 value);
        partial void OnCalculadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Redondeado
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
        private global::System.Int64 _Redondeado;
        partial void OnRedondeadoChanging(global::System.Int64 value);
        partial void OnRedondeadoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_1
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
        private global::System.Int64 _Cotizacion_1;
        partial void OnCotizacion_1Changing(global::System.Int64 value);
        partial void OnCotizacion_1Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_1_5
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
        private global::System.Int64 _Cotizacion_1_5;
        partial void OnCotizacion_1_5Changing(global::System.Int64 value);
        partial void OnCotizacion_1_5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_4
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
        private global::System.Int64 _Cotizacion_4;
        partial void OnCotizacion_4Changing(global::System.Int64 value);
        partial void OnCotizacion_4Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_7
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
        private global::System.Int64 _Cotizacion_7;
        partial void OnCotizacion_7Changing(global::System.Int64 value);
        partial void OnCotizacion_7Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_7_375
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
        private global::System.Int64 _Cotizacion_7_375;
        partial void OnCotizacion_7_375Changing(global::System.Int64 value);
        partial void OnCotizacion_7_375Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_7_750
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
        private global::System.Int64 _Cotizacion_7_750;
        partial void OnCotizacion_7_750Changing(global::System.Int64 value);
        partial void OnCotizacion_7_750Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_8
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
        private global::System.Int64 _Cotizacion_8;
        partial void OnCotizacion_8Changing(global::System.Int64 value);
        partial void OnCotizacion_8Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_8_125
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
        private global::System.Int64 _Cotizacion_8_125;
        partial void OnCotizacion_8_125Changing(global::System.Int64 value);
        partial void OnCotizacion_8_125Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_8_5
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
        private global::System.Int64 _Cotizacion_8_5;
        partial void OnCotizacion_8_5Changing(global::System.Int64 value);
        partial void OnCotizacion_8_5Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_11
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
        private global::System.Int64 _Cotizacion_11;
        partial void OnCotizacion_11Changing(global::System.Int64 value);
        partial void OnCotizacion_11Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_11_375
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
        private global::System.Int64 _Cotizacion_11_375;
        partial void OnCotizacion_11_375Changing(global::System.Int64 value);
        partial void OnCotizacion_11_375Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_11_750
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
        private global::System.Int64 _Cotizacion_11_750;
        partial void OnCotizacion_11_750Changing(global::System.Int64 value);
        partial void OnCotizacion_11_750Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_12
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
        private global::System.Int64 _Cotizacion_12;
        partial void OnCotizacion_12Changing(global::System.Int64 value);
        partial void OnCotizacion_12Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_12_125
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
        private global::System.Int64 _Cotizacion_12_125;
        partial void OnCotizacion_12_125Changing(global::System.Int64 value);
        partial void OnCotizacion_12_125Changed();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_12_5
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
        private global::System.Int64 _Cotizacion_12_5;
        partial void OnCotizacion_12_5Changing(global::System.Int64 value);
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
