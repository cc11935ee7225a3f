/*
 * Defines the Informacion_Archivo entity of the EVDALIAModel model as an Entity Framework
 * EntityObject whose only required column is the Int32 key SecuencialID. Three strings and four
 * Int64 counts are all nullable, so the factory sets just the key and leaves the rest null. Each
 * setter runs the Changing hook, ReportPropertyChanging, the store, ReportPropertyChanged and the
 * Changed hook, which lets an attached instance be tracked. The property names start in lower case
 * while the hook names are capitalized.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Módulos requeridos

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Clase que se usa para utilizar objetos del tipo 'EVDALIAModel.Informacion_Archivo'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Informacion_Archivo")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Informacion_Archivo : EntityObject
    {
        #region Métodos de construcción

        /// <summary>
        /// Crear un nuevo objeto 'Informacion_Archivo'.
        /// </summary>
        public static Informacion_Archivo CreateInformacion_Archivo(global::System.Int32 secuencialID)
        {
            // Only the key is required, so it is the sole column the factory sets; every other
            // property reads null until it is assigned.
            Informacion_Archivo informacion_Archivo = new Informacion_Archivo();
            // Passing 0 leaves the guarded key setter with nothing to do, because the field
            // already holds 0.
            informacion_Archivo.SecuencialID = secuencialID;
            // Returned detached; add it to a context before saving.
            return informacion_Archivo;
        }

        #endregion

        #region Propiedades primitivas

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String arch_Tipo
        {
            get
            {
                // Returns null on a new instance, since the factory does not set this column.
                return _arch_Tipo;
            }
            set
            {
                // Hook names capitalize the first letter (OnArch_TipoChanging) while the property
                // is arch_Tipo, so a partial implementation must use the hook's spelling.
                OnArch_TipoChanging(value);
                // The literal has to match the property name exactly, including the lower-case a;
                // "Arch_Tipo" would not name the model property.
                ReportPropertyChanging("arch_Tipo");
                // The true flag allows null, so clearing arch_Tipo with null succeeds.
                _arch_Tipo = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("arch_Tipo");
                OnArch_TipoChanged();
            }
        }
        private global::System.String _arch_Tipo;
        partial void OnArch_TipoChanging(global::System.String value);
        partial void OnArch_TipoChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String arch_Nombre
        {
            get
            {
                return _arch_Nombre;
            }
            set
            {
                OnArch_NombreChanging(value);
                ReportPropertyChanging("arch_Nombre");
                // Nullable like arch_Tipo, so null and empty strings are both stored as given.
                _arch_Nombre = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("arch_Nombre");
                OnArch_NombreChanged();
            }
        }
        private global::System.String _arch_Nombre;
        partial void OnArch_NombreChanging(global::System.String value);
        partial void OnArch_NombreChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public global::System.String arch_Ruta
        {
            get
            {
                return _arch_Ruta;
            }
            set
            {
                OnArch_RutaChanging(value);
                ReportPropertyChanging("arch_Ruta");
                // No path check is made on arch_Ruta; any string or null is accepted.
                _arch_Ruta = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("arch_Ruta");
                OnArch_RutaChanged();
            }
        }
        private global::System.String _arch_Ruta;
        partial void OnArch_RutaChanging(global::System.String value);
        partial void OnArch_RutaChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> arch_Columnas
        {
            get
            {
                return _arch_Columnas;
            }
            set
            {
                OnArch_ColumnasChanging(value);
                ReportPropertyChanging("arch_Columnas");
                // A Nullable<long> passes through SetValidValue unchanged, so null means no count
                // was recorded, which is distinct from 0.
                _arch_Columnas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Columnas");
                OnArch_ColumnasChanged();
            }
        }
        private Nullable<global::System.Int64> _arch_Columnas;
        partial void OnArch_ColumnasChanging(Nullable<global::System.Int64> value);
        partial void OnArch_ColumnasChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> arch_Registros
        {
            get
            {
                return _arch_Registros;
            }
            set
            {
                OnArch_RegistrosChanging(value);
                ReportPropertyChanging("arch_Registros");
                // arch_Registros is not compared with arch_Columnas or any other count; each is
                // stored on its own.
                _arch_Registros = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Registros");
                OnArch_RegistrosChanged();
            }
        }
        private Nullable<global::System.Int64> _arch_Registros;
        partial void OnArch_RegistrosChanging(Nullable<global::System.Int64> value);
        partial void OnArch_RegistrosChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> arch_Glosados
        {
            get
            {
                return _arch_Glosados;
            }
            set
            {
                OnArch_GlosadosChanging(value);
                ReportPropertyChanging("arch_Glosados");
                // arch_Glosados and arch_Validos are independent values; nothing here relates them
                // to each other or to arch_Registros.
                _arch_Glosados = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Glosados");
                OnArch_GlosadosChanged();
            }
        }
        private Nullable<global::System.Int64> _arch_Glosados;
        partial void OnArch_GlosadosChanging(Nullable<global::System.Int64> value);
        partial void OnArch_GlosadosChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int64 del objeto 'Informacion_Archivo'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> arch_Validos
        {
            get
            {
                return _arch_Validos;
            }
            set
            {
                OnArch_ValidosChanging(value);
                ReportPropertyChanging("arch_Validos");
                // Assigning null resets the count to unknown, and on an attached entity that
                // change is reported like any other.
                _arch_Validos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Validos");
                OnArch_ValidosChanged();
            }
        }
        private Nullable<global::System.Int64> _arch_Validos;
        partial void OnArch_ValidosChanging(Nullable<global::System.Int64> value);
        partial void OnArch_ValidosChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'Informacion_Archivo'.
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
                // Key guard: an equal value, such as 12 over 12, skips the notifications; only a
                // real change is reported.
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
        /// Entity key; it is 0 on a new instance and is the only column the factory requires.
        /// </summary>
        private global::System.Int32 _SecuencialID;
        partial void OnSecuencialIDChanging(global::System.Int32 value);
        partial void OnSecuencialIDChanged();

        #endregion
    }
}
