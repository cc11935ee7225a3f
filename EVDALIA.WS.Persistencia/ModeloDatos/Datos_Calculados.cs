/*
 * Defines Datos_Calculados, an EntityObject mapped to the EVDALIAModel type of that name, whose
 * only required member is the Int64 key Reg_Id; every other property is nullable. The string
 * columns Col9 through Col36 and Dias_Enviado accept null, and the numeric ones wrap Decimal,
 * Double, Int32 or Int64 in Nullable. CreateDatos_Calculados sets only the key and leaves every
 * other property null until assigned. As in the other entities, each setter reports the change
 * around the field write and passes the value through StructuralObject.SetValidValue.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Datos_Calculados")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Datos_Calculados : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Datos_Calculados object.
        /// </summary>
        /// <param name="reg_Id">Initial value of the Reg_Id property.</param>
        public static Datos_Calculados CreateDatos_Calculados(global::System.Int64 reg_Id)
        {
            // The factory needs only the key because all other properties allow null. Their fields
            // are still null on return; for example, IBC_Enviado.HasValue is false until a value
            // is set.
            Datos_Calculados datos_Calculados = new Datos_Calculados();
            datos_Calculados.Reg_Id = reg_Id;
            return datos_Calculados;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 Reg_Id
        {
            get
            {
                return _Reg_Id;
            }
            // An Int64 key, guarded so that assigning the current value does nothing. A different
            // value on a tracked entity is refused by the change tracker as a key change.
            set
            {
                if (_Reg_Id != value)
                {
                    ReportPropertyChanging("Reg_Id");
                    _Reg_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Reg_Id");
                }
            }
        }
        /// <summary>
        /// The key is a long, so values above 2147483647 do not fit an Int32 and readers must keep
        /// it as long.
        /// </summary>
        private global::System.Int64 _Reg_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col9
        {
            get
            {
                return _Col9;
            }
            // The true argument lets SetValidValue accept null, so clearing Col9 is legal. As with
            // every non-key setter here, an unchanged value is still reported.
            set
            {
                ReportPropertyChanging("Col9");
                _Col9 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col9");
            }
        }
        private global::System.String _Col9;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col12
        {
            get
            {
                return _Col12;
            }
            // Same pattern as Col9: null and an empty string are both stored as given, and they
            // stay distinct values.
            set
            {
                ReportPropertyChanging("Col12");
                _Col12 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col12");
            }
        }
        private global::System.String _Col12;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col17
        {
            get
            {
                return _Col17;
            }
            // Col17 keeps whatever text it is given; the setter does no trimming, length check or
            // format check.
            set
            {
                ReportPropertyChanging("Col17");
                _Col17 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col17");
            }
        }
        private global::System.String _Col17;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col18
        {
            get
            {
                return _Col18;
            }
            // Notifications go out under the name Col18; this string has to match the property
            // name for the tracker to find the member.
            set
            {
                ReportPropertyChanging("Col18");
                _Col18 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col18");
            }
        }
        private global::System.String _Col18;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col19
        {
            get
            {
                return _Col19;
            }
            // Null passes SetValidValue because the second argument is true, which matches
            // IsNullable=true in the attribute above; the two must change together.
            set
            {
                ReportPropertyChanging("Col19");
                _Col19 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col19");
            }
        }
        private global::System.String _Col19;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col22
        {
            get
            {
                return _Col22;
            }
            set
            {
                ReportPropertyChanging("Col22");
                _Col22 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col22");
            }
        }
        /// <summary>
        /// The backing field starts null on a new instance, and writing it directly bypasses both
        /// notifications, so the tracker would not record the edit.
        /// </summary>
        private global::System.String _Col22;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col34
        {
            get
            {
                return _Col34;
            }
            set
            {
                ReportPropertyChanging("Col34");
                _Col34 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col34");
            }
        }
        private global::System.String _Col34;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Col36
        {
            get
            {
                return _Col36;
            }
            set
            {
                ReportPropertyChanging("Col36");
                _Col36 = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Col36");
            }
        }
        private global::System.String _Col36;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Dias_Enviado
        {
            get
            {
                return _Dias_Enviado;
            }
            // Dias_Enviado is a string while Dias below is Nullable<Int32>, so the two cannot be
            // compared directly; text such as "30" must be parsed before it can match Dias holding
            // 30.
            set
            {
                ReportPropertyChanging("Dias_Enviado");
                _Dias_Enviado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Dias_Enviado");
            }
        }
        private global::System.String _Dias_Enviado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> IBC_Enviado
        {
            get
            {
                return _IBC_Enviado;
            }
            // For Nullable<Decimal>, SetValidValue returns the value as given, so null and any
            // decimal, negative included, are stored; the setter does no rounding.
            set
            {
                ReportPropertyChanging("IBC_Enviado");
                // This one-argument overload for Nullable<Decimal> has no null check, unlike the
                // string overload called with false in the other entities.
                _IBC_Enviado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IBC_Enviado");
            }
        }
        private global::System.Nullable<global::System.Decimal> _IBC_Enviado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> Valor_Cotizacion
        {
            get
            {
                return _Valor_Cotizacion;
            }
            // Decimal keeps exact base-10 digits, unlike the Double used by Porcentaje_Cotizacion
            // below; in C#, multiplying a Decimal by a Double needs an explicit cast.
            set
            {
                ReportPropertyChanging("Valor_Cotizacion");
                _Valor_Cotizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Valor_Cotizacion");
            }
        }
        private global::System.Nullable<global::System.Decimal> _Valor_Cotizacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Double> Porcentaje_Cotizacion
        {
            get
            {
                return _Porcentaje_Cotizacion;
            }
            // A Double, so a value such as 0.1 is stored as a binary approximation. A null here
            // stays null and is not turned into 0.
            set
            {
                ReportPropertyChanging("Porcentaje_Cotizacion");
                _Porcentaje_Cotizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Porcentaje_Cotizacion");
            }
        }
        private global::System.Nullable<global::System.Double> _Porcentaje_Cotizacion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> IBC_Enviado_Redondeado
        {
            get
            {
                return _IBC_Enviado_Redondeado;
            }
            // Stored separately from IBC_Enviado: the setter neither computes this value nor
            // checks it against IBC_Enviado, so the two only agree if callers set them in step.
            set
            {
                ReportPropertyChanging("IBC_Enviado_Redondeado");
                _IBC_Enviado_Redondeado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IBC_Enviado_Redondeado");
            }
        }
        private global::System.Nullable<global::System.Decimal> _IBC_Enviado_Redondeado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Dias
        {
            get
            {
                return _Dias;
            }
            // For Nullable<Int32>, null and 0 are different states; check HasValue before reading
            // Value, which throws InvalidOperationException when the value is null.
            set
            {
                ReportPropertyChanging("Dias");
                _Dias = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dias");
            }
        }
        private global::System.Nullable<global::System.Int32> _Dias;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Calculado
        {
            get
            {
                return _Calculado;
            }
            // An Int64 wrapped in Nullable: assigning an int converts implicitly, but reading the
            // value into an int needs a cast.
            set
            {
                ReportPropertyChanging("Calculado");
                _Calculado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Calculado");
            }
        }
        private global::System.Nullable<global::System.Int64> _Calculado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> Redondeado
        {
            get
            {
                return _Redondeado;
            }
            // Separate from Calculado and not derived from it in this setter; each is set and
            // stored independently.
            set
            {
                ReportPropertyChanging("Redondeado");
                _Redondeado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Redondeado");
            }
        }
        private global::System.Nullable<global::System.Int64> _Redondeado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> Aplica
        {
            get
            {
                return _Aplica;
            }
            // Nullable<Int32> like Dias; a new instance holds null here, so HasValue is false
            // until the first assignment.
            set
            {
                ReportPropertyChanging("Aplica");
                _Aplica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Aplica");
            }
        }
        private global::System.Nullable<global::System.Int32> _Aplica;

        #endregion

    
    }

    #endregion

    
}
