/*
 * Defines the Tarifa entity of the EVDALIAModel: a required string key Codigo plus ten nullable
 * string columns, namely Descripcion, ColClase, DescripcionClase and Inicial/Final pairs named
 * Pasajero, Cilindraje, Edad and Tonelada. Every setter runs the same five steps in the same
 * order: partial Changing hook, ReportPropertyChanging, validation through
 * StructuralObject.SetValidValue, ReportPropertyChanged, then the partial Changed hook. Only the
 * key setter skips writes of an equal value, and the non-key setters report a change on every
 * assignment.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Tarifa")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Tarifa : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Tarifa object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        public static Tarifa CreateTarifa(global::System.String codigo)
        {
            // CreateTarifa(null) does not throw, because a new object's _Codigo is already null.
            // The setter's inequality check is therefore false and the null never reaches
            // SetValidValue, so the entity comes back with a null key.
            Tarifa tarifa = new Tarifa();
            tarifa.Codigo = codigo;
            return tarifa;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                // String != compares content ordinally, so assigning "abc" over "ABC" counts as a
                // change and is reported, while an equal string is a no-op. This keeps
                // re-assignment of the key away from ReportPropertyChanging, which throws for key
                // changes on a tracked entity.
                if (_Codigo != value)
                {
                    OnCodigoChanging(value);
                    ReportPropertyChanging("Codigo");
                    // Passing false for isNullable makes SetValidValue throw a ConstraintException
                    // on null, so a Codigo that holds a value cannot be cleared.
                    // ReportPropertyChanging has already run by then, so listeners can see a
                    // changing notice with no matching changed notice.
                    _Codigo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                    OnCodigoChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for Codigo. Writing it directly would bypass the notifications the setter
        /// raises.
        /// </summary>
        private global::System.String _Codigo;
        /// <summary>
        /// These hooks have no body here, so unless another part of the partial class supplies one,
        /// the calls do nothing. OnCodigoChanging runs before validation, so it receives the
        /// incoming value before it has been checked.
        /// </summary>
        partial void OnCodigoChanging(global::System.String value);
        partial void OnCodigoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                // With no equality guard, assigning the same Descripcion again still raises both
                // notifications, so a tracked entity gets the property reported as changed even
                // though its value did not move.
                OnDescripcionChanging(value);
                ReportPropertyChanging("Descripcion");
                // Passing true for isNullable lets SetValidValue accept null, so Descripcion can
                // be cleared, unlike Codigo.
                _Descripcion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Descripcion");
                OnDescripcionChanged();
            }
        }
        private global::System.String _Descripcion;
        partial void OnDescripcionChanging(global::System.String value);
        partial void OnDescripcionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ColClase
        {
            get
            {
                return _ColClase;
            }
            set
            {
                // The hook runs before ReportPropertyChanging, so a Changing hook that throws
                // stops the write before the change tracker is told anything.
                OnColClaseChanging(value);
                ReportPropertyChanging("ColClase");
                _ColClase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ColClase");
                OnColClaseChanged();
            }
        }
        private global::System.String _ColClase;
        partial void OnColClaseChanging(global::System.String value);
        partial void OnColClaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String DescripcionClase
        {
            get
            {
                return _DescripcionClase;
            }
            set
            {
                OnDescripcionClaseChanging(value);
                // ReportPropertyChanging comes before the field is overwritten, so the framework
                // still sees the old value when it is told a change is coming.
                ReportPropertyChanging("DescripcionClase");
                _DescripcionClase = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DescripcionClase");
                OnDescripcionClaseChanged();
            }
        }
        private global::System.String _DescripcionClase;
        partial void OnDescripcionClaseChanging(global::System.String value);
        partial void OnDescripcionClaseChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PasajeroInicial
        {
            get
            {
                return _PasajeroInicial;
            }
            set
            {
                OnPasajeroInicialChanging(value);
                ReportPropertyChanging("PasajeroInicial");
                // Each Inicial/Final column is validated on its own. Nothing here compares
                // PasajeroInicial with PasajeroFinal, and both are free text, so any string or
                // null is stored as given.
                _PasajeroInicial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasajeroInicial");
                OnPasajeroInicialChanged();
            }
        }
        private global::System.String _PasajeroInicial;
        partial void OnPasajeroInicialChanging(global::System.String value);
        partial void OnPasajeroInicialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PasajeroFinal
        {
            get
            {
                return _PasajeroFinal;
            }
            set
            {
                OnPasajeroFinalChanging(value);
                ReportPropertyChanging("PasajeroFinal");
                // ReportPropertyChanged follows the store so that handlers and the tracker read
                // the new value; reversing these two steps would announce a change before it
                // happened.
                _PasajeroFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PasajeroFinal");
                OnPasajeroFinalChanged();
            }
        }
        private global::System.String _PasajeroFinal;
        partial void OnPasajeroFinalChanging(global::System.String value);
        partial void OnPasajeroFinalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CilindrajeInicial
        {
            get
            {
                return _CilindrajeInicial;
            }
            set
            {
                OnCilindrajeInicialChanging(value);
                ReportPropertyChanging("CilindrajeInicial");
                _CilindrajeInicial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CilindrajeInicial");
                OnCilindrajeInicialChanged();
            }
        }
        private global::System.String _CilindrajeInicial;
        partial void OnCilindrajeInicialChanging(global::System.String value);
        partial void OnCilindrajeInicialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CilindrajeFinal
        {
            get
            {
                return _CilindrajeFinal;
            }
            set
            {
                OnCilindrajeFinalChanging(value);
                ReportPropertyChanging("CilindrajeFinal");
                _CilindrajeFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CilindrajeFinal");
                OnCilindrajeFinalChanged();
            }
        }
        private global::System.String _CilindrajeFinal;
        partial void OnCilindrajeFinalChanging(global::System.String value);
        partial void OnCilindrajeFinalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EdadInicial
        {
            get
            {
                return _EdadInicial;
            }
            set
            {
                OnEdadInicialChanging(value);
                ReportPropertyChanging("EdadInicial");
                _EdadInicial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EdadInicial");
                OnEdadInicialChanged();
            }
        }
        private global::System.String _EdadInicial;
        partial void OnEdadInicialChanging(global::System.String value);
        partial void OnEdadInicialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String EdadFinal
        {
            get
            {
                return _EdadFinal;
            }
            set
            {
                OnEdadFinalChanging(value);
                ReportPropertyChanging("EdadFinal");
                _EdadFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("EdadFinal");
                OnEdadFinalChanged();
            }
        }
        private global::System.String _EdadFinal;
        partial void OnEdadFinalChanging(global::System.String value);
        partial void OnEdadFinalChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ToneladaInicial
        {
            get
            {
                return _ToneladaInicial;
            }
            set
            {
                OnToneladaInicialChanging(value);
                ReportPropertyChanging("ToneladaInicial");
                _ToneladaInicial = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ToneladaInicial");
                OnToneladaInicialChanged();
            }
        }
        private global::System.String _ToneladaInicial;
        partial void OnToneladaInicialChanging(global::System.String value);
        partial void OnToneladaInicialChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ToneladaFinal
        {
            get
            {
                return _ToneladaFinal;
            }
            set
            {
                OnToneladaFinalChanging(value);
                ReportPropertyChanging("ToneladaFinal");
                // ToneladaFinal ends the same pattern. Any further nullable column on this entity
                // needs the same five steps in this order to be tracked like the others.
                _ToneladaFinal = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ToneladaFinal");
                OnToneladaFinalChanged();
            }
        }
        private global::System.String _ToneladaFinal;
        partial void OnToneladaFinalChanging(global::System.String value);
        partial void OnToneladaFinalChanged();

        #endregion

    
    }
}
