/*
 * Represents one row of tariff amounts in EVDALIAModel as an Entity Framework entity. The two
 * string key members use equality-guarded setters, while the six nullable decimal amounts use
 * plain tracked setters that store whatever they are given. The class calculates nothing:
 * TotalPagar, SubtotalPrimaContribucion and the other amounts are stored independently, so any
 * relation between them is kept by whoever fills them. The factory builds a row with only its key,
 * leaving every amount null.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    
    /// <summary>
    /// Entity mapped to the ValoresTarifa set of EVDALIAModel. Its key is the pair Codigo and Ano, so
    /// one code can hold a different row of amounts for each year.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="ValoresTarifa")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ValoresTarifa : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ValoresTarifa object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        /// <param name="ano">Initial value of the Ano property.</param>
        public static ValoresTarifa CreateValoresTarifa(global::System.String codigo, global::System.String ano)
        {
            // Only the key is required. A new row made here has Tasa, PrimaEmitida, Contribucion,
            // SubtotalPrimaContribucion, TasaRunt and TotalPagar all null until they are set.
            ValoresTarifa valoresTarifa = new ValoresTarifa();
            valoresTarifa.Codigo = codigo;
            valoresTarifa.Ano = ano;
            return valoresTarifa;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                // Key members skip the change report when the value is unchanged. Entity Framework
                // refuses to modify a key member of an attached entity that is not in the Added
                // state. Reassigning the same Codigo to such an entity therefore does nothing,
                // while a different value throws.
                if (_Codigo != value)
                {
                    ReportPropertyChanging("Codigo");
                    // Null is rejected because Codigo is a non-nullable key member.
                    _Codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                }
            }
        }
        private global::System.String _Codigo;
        
        /// <summary>
        /// Año
        /// </summary>
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Ano
        {
            get
            {
                return _Ano;
            }
            set
            {
                // Same guard as Codigo. Ano is a string and != compares it exactly, so a value
                // that differs only in case or padding counts as a different key.
                if (_Ano != value)
                {
                    ReportPropertyChanging("Ano");
                    _Ano = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Ano");
                }
            }
        }
        private global::System.String _Ano;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Tasa
        {
            get
            {
                return _Tasa;
            }
            set
            {
                ReportPropertyChanging("Tasa");
                // Nullable decimal amounts pass through SetValidValue unchanged. Null, zero and
                // negative values are stored as given, with no rounding or range check here.
                _Tasa = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Tasa");
            }
        }
        private Nullable<global::System.Decimal> _Tasa;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> PrimaEmitida
        {
            get
            {
                return _PrimaEmitida;
            }
            set
            {
                ReportPropertyChanging("PrimaEmitida");
                _PrimaEmitida = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PrimaEmitida");
            }
        }
        private Nullable<global::System.Decimal> _PrimaEmitida;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Contribucion
        {
            get
            {
                return _Contribucion;
            }
            set
            {
                ReportPropertyChanging("Contribucion");
                _Contribucion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Contribucion");
            }
        }
        private Nullable<global::System.Decimal> _Contribucion;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> SubtotalPrimaContribucion
        {
            get
            {
                return _SubtotalPrimaContribucion;
            }
            set
            {
                ReportPropertyChanging("SubtotalPrimaContribucion");
                _SubtotalPrimaContribucion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SubtotalPrimaContribucion");
            }
        }
        private Nullable<global::System.Decimal> _SubtotalPrimaContribucion;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TasaRunt
        {
            get
            {
                return _TasaRunt;
            }
            set
            {
                ReportPropertyChanging("TasaRunt");
                _TasaRunt = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TasaRunt");
            }
        }
        private Nullable<global::System.Decimal> _TasaRunt;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> TotalPagar
        {
            get
            {
                return _TotalPagar;
            }
            set
            {
                ReportPropertyChanging("TotalPagar");
                // Not derived from the other amounts. Assigning SubtotalPrimaContribucion or
                // TasaRunt does not update it, and setting it does not compare it with them.
                _TotalPagar = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TotalPagar");
            }
        }
        private Nullable<global::System.Decimal> _TotalPagar;

        #endregion

    
    }
}
