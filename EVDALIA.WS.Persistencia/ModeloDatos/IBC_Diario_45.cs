/*
 * Defines the IBC_Diario_45 entity of the EVDALIAModel model as an Entity Framework EntityObject,
 * which a context can fill from queries and track for saving. The static factory builds an
 * instance by pushing each required value through the property setters. Each setter runs a fixed
 * sequence: the partial Changing hook, ReportPropertyChanging, a validated store into the backing
 * field, ReportPropertyChanged, then the partial Changed hook. The change reports let the state
 * manager record original values and mark modified columns once the object is attached.
 * SecuencialID is the entity key, three Int64 amount columns are nullable and left out of the
 * factory, and the remaining columns are required.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Módulos requeridos

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Clase que se usa para utilizar objetos del tipo 'EVDALIAModel.IBC_Diario_45'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="IBC_Diario_45")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IBC_Diario_45 : EntityObject
    {
        #region Métodos de construcción

        /// <summary>
        /// Crear un nuevo objeto 'IBC_Diario_45'.
        /// </summary>
        public static IBC_Diario_45 CreateIBC_Diario_45(global::System.String periodoInicio, global::System.String periodoFin, global::System.Int64 salarioBase, global::System.Int32 dias, global::System.Int64 calculado, global::System.Int64 redondeado, global::System.Int64 cotizacion_1, global::System.Int64 cotizacion_1_5, global::System.Int64 cotizacion_4, global::System.Int64 cotizacion_7, global::System.Int64 cotizacion_7_375, global::System.Int64 cotizacion_7_750, global::System.Int64 cotizacion_8, global::System.Int64 cotizacion_8_125, global::System.Int64 cotizacion_8_5, global::System.Int64 cotizacion_11, global::System.Int64 cotizacion_11_375, global::System.Int64 cotizacion_11_750, global::System.Int64 cotizacion_12, global::System.Int64 cotizacion_12_125, global::System.Int64 cotizacion_12_5, global::System.Int32 secuencialID)
        {
            // A plain new instance starts with zero numbers and null strings. Each line below
            // writes through the public setter rather than the backing field, so the null checks
            // and change reporting run for every column.
            IBC_Diario_45 iBC_Diario_45 = new IBC_Diario_45();
            // A null periodoInicio makes the setter's SetValidValue throw ConstraintException
            // here, and no instance is returned; periodoFin on the next line fails the same way.
            iBC_Diario_45.PeriodoInicio = periodoInicio;
            iBC_Diario_45.PeriodoFin = periodoFin;
            // Value-type arguments cannot be null, and the Int64 setters accept any long, so zero
            // or negative inputs are stored unchanged without error.
            iBC_Diario_45.SalarioBase = salarioBase;
            // dias is an Int32, like the key, while the salary and the amount columns are Int64.
            iBC_Diario_45.Dias = dias;
            // Calculado and Redondeado are taken as given; nothing here computes them or compares
            // them with each other, with SalarioBase or with Dias.
            iBC_Diario_45.Calculado = calculado;
            iBC_Diario_45.Redondeado = redondeado;
            // The fifteen Cotizacion parameters are all Int64 and map one-to-one to same-named
            // properties. Because their types match, a swapped pair at a call site still compiles,
            // so argument order matters.
            iBC_Diario_45.Cotizacion_1 = cotizacion_1;
            iBC_Diario_45.Cotizacion_1_5 = cotizacion_1_5;
            iBC_Diario_45.Cotizacion_4 = cotizacion_4;
            iBC_Diario_45.Cotizacion_7 = cotizacion_7;
            iBC_Diario_45.Cotizacion_7_375 = cotizacion_7_375;
            iBC_Diario_45.Cotizacion_7_750 = cotizacion_7_750;
            iBC_Diario_45.Cotizacion_8 = cotizacion_8;
            iBC_Diario_45.Cotizacion_8_125 = cotizacion_8_125;
            iBC_Diario_45.Cotizacion_8_5 = cotizacion_8_5;
            iBC_Diario_45.Cotizacion_11 = cotizacion_11;
            iBC_Diario_45.Cotizacion_11_375 = cotizacion_11_375;
            iBC_Diario_45.Cotizacion_11_750 = cotizacion_11_750;
            iBC_Diario_45.Cotizacion_12 = cotizacion_12;
            iBC_Diario_45.Cotizacion_12_125 = cotizacion_12_125;
            // Cotizacion_0_375, Cotizacion_0_750 and Cotizacion_1_125 have no parameter, so a
            // factory-built instance leaves them null.
            iBC_Diario_45.Cotizacion_12_5 = cotizacion_12_5;
            // The key is assigned last. Since the field starts at 0, passing 0 skips the guarded
            // setter body entirely, while any other value, such as 15, runs the full change
            // sequence.
            iBC_Diario_45.SecuencialID = secuencialID;
            // The returned object is detached from any context; it has to be added to one before
            // SaveChanges can insert it.
            return iBC_Diario_45;
        }

        #endregion

        #region Propiedades primitivas

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String PeriodoInicio
        {
            // Plain read of the backing field with no notification; an instance made with new and
            // never assigned returns null here.
            get
            {
                return _PeriodoInicio;
            }
            set
            {
                // Partial hook that runs first with the incoming value, before validation; if no
                // other part of the partial class implements it, the language drops the call
                // altogether.
                OnPeriodoInicioChanging(value);
                // This report has to come before the assignment so an attached entity's state
                // entry can record the current value as the original. The literal must equal the
                // model property name, or the report is rejected.
                ReportPropertyChanging("PeriodoInicio");
                // The false flag marks the column as required: null throws ConstraintException,
                // while an empty string is accepted and stored.
                _PeriodoInicio = StructuralObject.SetValidValue(value, false);
                // Completes the change report so an attached entity marks PeriodoInicio as
                // modified and PropertyChanged subscribers fire; skipping it would leave the new
                // value unseen by the tracker.
                ReportPropertyChanged("PeriodoInicio");
                // Runs after the field and notifications are updated, so an implementation of this
                // hook reads the new value through the getter.
                OnPeriodoInicioChanged();
            }
        }
        /// <summary>
        /// Backing field; code that writes it directly skips both the null check and change
        /// tracking.
        /// </summary>
        private global::System.String _PeriodoInicio;
        /// <summary>
        /// Declared without a body here. An implementation elsewhere sees the proposed value, and
        /// it runs even when SetValidValue then rejects that value as null.
        /// </summary>
        partial void OnPeriodoInicioChanging(global::System.String value);
        partial void OnPeriodoInicioChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IBC_Diario_45'.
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
                // Unlike the key setter, this setter does not compare against the old value, so
                // reassigning the same period text still raises both the changing and changed
                // reports.
                OnPeriodoFinChanging(value);
                ReportPropertyChanging("PeriodoFin");
                // PeriodoFin is validated only for null; nothing checks its format or its order
                // relative to PeriodoInicio.
                _PeriodoFin = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PeriodoFin");
                OnPeriodoFinChanged();
            }
        }
        /// <summary>
        /// Null on a fresh instance until the factory or a caller assigns it.
        /// </summary>
        private global::System.String _PeriodoFin;
        partial void OnPeriodoFinChanging(global::System.String value);
        partial void OnPeriodoFinChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 SalarioBase
        {
            get
            {
                return _SalarioBase;
            }
            set
            {
                // Receives the raw long before it is stored. The hook is where a rule on
                // SalarioBase could be added without editing the property itself.
                OnSalarioBaseChanging(value);
                ReportPropertyChanging("SalarioBase");
                // SetValidValue for Int64 takes no nullability flag and returns the value itself,
                // so for example -5 is stored as -5.
                _SalarioBase = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SalarioBase");
                OnSalarioBaseChanged();
            }
        }
        /// <summary>
        /// Starts at 0 on a new instance, so a stored 0 cannot be told apart from a value that was
        /// never set.
        /// </summary>
        private global::System.Int64 _SalarioBase;
        partial void OnSalarioBaseChanging(global::System.Int64 value);
        partial void OnSalarioBaseChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Stored as Int32, so values are limited to 2,147,483,647; a larger count would
                // need an explicit narrowing cast at the caller.
                _Dias = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Dias");
                OnDiasChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 when neither the factory nor a caller has assigned Dias.
        /// </summary>
        private global::System.Int32 _Dias;
        partial void OnDiasChanging(global::System.Int32 value);
        partial void OnDiasChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 Calculado
        {
            get
            {
                return _Calculado;
            }
            set
            {
                // OnCalculadoChanging sees the proposed amount while _Calculado still holds the
                // old one, so an implementation can compare the two.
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
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Redondeado uses the same pass-through validation as Calculado, and the class
                // enforces no relation between the two.
                _Redondeado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Redondeado");
                OnRedondeadoChanged();
            }
        }
        private global::System.Int64 _Redondeado;
        partial void OnRedondeadoChanging(global::System.Int64 value);
        partial void OnRedondeadoChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int64 Cotizacion_1
        {
            get
            {
                return _Cotizacion_1;
            }
            set
            {
                // Cotizacion_1 begins the block of required Int64 amount columns. Each repeats the
                // hook, report, store, report, hook order and is marked as a data member, so it is
                // serialized with the entity.
                OnCotizacion_1Changing(value);
                ReportPropertyChanging("Cotizacion_1");
                // Any long is accepted, so a missing amount in these required columns has to be
                // represented by 0 rather than null.
                _Cotizacion_1 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_1");
                OnCotizacion_1Changed();
            }
        }
        private global::System.Int64 _Cotizacion_1;
        partial void OnCotizacion_1Changing(global::System.Int64 value);
        partial void OnCotizacion_1Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // The underscores in Cotizacion_1_5 are part of the model name, and the literal
                // must keep them exactly: "Cotizacion_1_5", not "Cotizacion15".
                _Cotizacion_1_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_1_5");
                OnCotizacion_1_5Changed();
            }
        }
        private global::System.Int64 _Cotizacion_1_5;
        partial void OnCotizacion_1_5Changing(global::System.Int64 value);
        partial void OnCotizacion_1_5Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Every required amount setter reports the change even when the value is equal, so
                // on an attached entity assigning 100 over 100 still passes through the change
                // tracker.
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
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Validation cannot fail for a long. Once OnCotizacion_7Changing returns, the
                // store and both reports complete unless a hook or a listener throws.
                _Cotizacion_7 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_7");
                OnCotizacion_7Changed();
            }
        }
        private global::System.Int64 _Cotizacion_7;
        partial void OnCotizacion_7Changing(global::System.Int64 value);
        partial void OnCotizacion_7Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Stored exactly as given; the class performs no arithmetic on any Cotizacion
                // value.
                _Cotizacion_7_375 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_7_375");
                OnCotizacion_7_375Changed();
            }
        }
        private global::System.Int64 _Cotizacion_7_375;
        partial void OnCotizacion_7_375Changing(global::System.Int64 value);
        partial void OnCotizacion_7_375Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
        /// <summary>
        /// Like every required amount field, this starts at 0 on an instance built with new.
        /// </summary>
        private global::System.Int64 _Cotizacion_7_750;
        partial void OnCotizacion_7_750Changing(global::System.Int64 value);
        partial void OnCotizacion_7_750Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // The columns differ only by suffix, so adding one by copying a setter block means
                // changing the field, both hook names and both reported literals together.
                _Cotizacion_8 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_8");
                OnCotizacion_8Changed();
            }
        }
        private global::System.Int64 _Cotizacion_8;
        partial void OnCotizacion_8Changing(global::System.Int64 value);
        partial void OnCotizacion_8Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // A mismatch between this literal and the property name only surfaces at runtime,
                // when the change is reported on the entity.
                _Cotizacion_8_125 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_8_125");
                OnCotizacion_8_125Changed();
            }
        }
        private global::System.Int64 _Cotizacion_8_125;
        partial void OnCotizacion_8_125Changing(global::System.Int64 value);
        partial void OnCotizacion_8_125Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Cotizacion_8_5 and Cotizacion_8_125 are separate columns; nothing links their
                // values.
                _Cotizacion_8_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_8_5");
                OnCotizacion_8_5Changed();
            }
        }
        private global::System.Int64 _Cotizacion_8_5;
        partial void OnCotizacion_8_5Changing(global::System.Int64 value);
        partial void OnCotizacion_8_5Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // ReportPropertyChanged also raises PropertyChanged, so bound controls or other
                // subscribers see Cotizacion_11 updates without extra code.
                _Cotizacion_11 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_11");
                OnCotizacion_11Changed();
            }
        }
        private global::System.Int64 _Cotizacion_11;
        partial void OnCotizacion_11Changing(global::System.Int64 value);
        partial void OnCotizacion_11Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // The store happens between the two reports, so a listener on PropertyChanging
                // still reads the old value through the getter.
                _Cotizacion_11_375 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_11_375");
                OnCotizacion_11_375Changed();
            }
        }
        private global::System.Int64 _Cotizacion_11_375;
        partial void OnCotizacion_11_375Changing(global::System.Int64 value);
        partial void OnCotizacion_11_375Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // The changed hook is the last step and runs after PropertyChanged listeners have
                // already been notified.
                _Cotizacion_11_750 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_11_750");
                OnCotizacion_11_750Changed();
            }
        }
        private global::System.Int64 _Cotizacion_11_750;
        partial void OnCotizacion_11_750Changing(global::System.Int64 value);
        partial void OnCotizacion_11_750Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // Cotizacion_12 follows the same required pattern: non-null, any long, reported on
                // every assignment.
                _Cotizacion_12 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_12");
                OnCotizacion_12Changed();
            }
        }
        private global::System.Int64 _Cotizacion_12;
        partial void OnCotizacion_12Changing(global::System.Int64 value);
        partial void OnCotizacion_12Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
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
                // This is the last of the required amount columns; the nullable ones that follow
                // use Nullable<long> and are not set by the factory.
                _Cotizacion_12_5 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_12_5");
                OnCotizacion_12_5Changed();
            }
        }
        private global::System.Int64 _Cotizacion_12_5;
        partial void OnCotizacion_12_5Changing(global::System.Int64 value);
        partial void OnCotizacion_12_5Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> Cotizacion_0_375
        {
            get
            {
                return _Cotizacion_0_375;
            }
            set
            {
                // The hook and backing field use Nullable<long>, so an implementation must handle
                // a null proposal.
                OnCotizacion_0_375Changing(value);
                ReportPropertyChanging("Cotizacion_0_375");
                // SetValidValue on a nullable long accepts null, so assigning null clears the
                // column instead of throwing.
                _Cotizacion_0_375 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_0_375");
                OnCotizacion_0_375Changed();
            }
        }
        /// <summary>
        /// Starts null on a new instance, unlike the required Int64 fields, which start at 0.
        /// </summary>
        private Nullable<global::System.Int64> _Cotizacion_0_375;
        partial void OnCotizacion_0_375Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_0_375Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // Assigning null is reported like any other change on an attached entity, and on
                // read HasValue false means no amount is stored.
                _Cotizacion_0_750 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_0_750");
                OnCotizacion_0_750Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_0_750;
        partial void OnCotizacion_0_750Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_0_750Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'IBC_Diario_45'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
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
                // Cotizacion_1_125 is nullable, although Cotizacion_1 and Cotizacion_1_5 are
                // required, so a factory-built row holds null here until it is set.
                _Cotizacion_1_125 = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Cotizacion_1_125");
                OnCotizacion_1_125Changed();
            }
        }
        private Nullable<global::System.Int64> _Cotizacion_1_125;
        partial void OnCotizacion_1_125Changing(Nullable<global::System.Int64> value);
        partial void OnCotizacion_1_125Changed();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'IBC_Diario_45'.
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
                // The key setter compares first. Assigning the current value, for example 15 over
                // 15, raises no notifications and leaves the entity state untouched; only a
                // different value goes through the change sequence.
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
        /// Identifies the row; it defaults to 0, which is the value the guard compares against on a
        /// new instance.
        /// </summary>
        private global::System.Int32 _SecuencialID;
        partial void OnSecuencialIDChanging(global::System.Int32 value);
        partial void OnSecuencialIDChanged();

        #endregion
    }
}
