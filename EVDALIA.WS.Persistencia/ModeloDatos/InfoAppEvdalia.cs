/*
 * Defines the InfoAppEvdalia entity of the EVDALIAModel model as an Entity Framework EntityObject.
 * It holds five required strings (App, Version, FechaPublilcacion, Url and Archivo) and the Int32
 * key IDInfoAppEvdalia. The factory pushes all six values through the setters. Each setter runs
 * the Changing hook, ReportPropertyChanging, a null-checked store, ReportPropertyChanged and the
 * Changed hook, so an attached instance is tracked. FechaPublilcacion and Version are plain
 * strings, so no date or version parsing happens here.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Módulos requeridos

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Clase que se usa para utilizar objetos del tipo 'EVDALIAModel.InfoAppEvdalia'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="InfoAppEvdalia")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class InfoAppEvdalia : EntityObject
    {
        #region Métodos de construcción

        /// <summary>
        /// Crear un nuevo objeto 'InfoAppEvdalia'.
        /// </summary>
        public static InfoAppEvdalia CreateInfoAppEvdalia(global::System.String app, global::System.String version, global::System.String fechaPublilcacion, global::System.String url, global::System.String archivo, global::System.Int32 iDInfoAppEvdalia)
        {
            // All six columns are required, so the factory takes every one. The five string
            // parameters share a type, so swapping two at a call site raises no compile error.
            InfoAppEvdalia infoAppEvdalia = new InfoAppEvdalia();
            // A null app, or a null in any later string argument, throws ConstraintException from
            // the setter and no instance is returned.
            infoAppEvdalia.App = app;
            infoAppEvdalia.Version = version;
            // Passed and stored as a string. The model spells the property FechaPublilcacion, so
            // the reported literal and any query must use that spelling.
            infoAppEvdalia.FechaPublilcacion = fechaPublilcacion;
            infoAppEvdalia.Url = url;
            infoAppEvdalia.Archivo = archivo;
            // Set last; 0 matches the field's default and so skips the key setter's body.
            infoAppEvdalia.IDInfoAppEvdalia = iDInfoAppEvdalia;
            // Returned detached from any context; add it to a context before saving.
            return infoAppEvdalia;
        }

        #endregion

        #region Propiedades primitivas

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'InfoAppEvdalia'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String App
        {
            get
            {
                return _App;
            }
            set
            {
                OnAppChanging(value);
                ReportPropertyChanging("App");
                // The false flag rejects null; empty text is stored.
                _App = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("App");
                OnAppChanged();
            }
        }
        private global::System.String _App;
        partial void OnAppChanging(global::System.String value);
        partial void OnAppChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'InfoAppEvdalia'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Version
        {
            get
            {
                return _Version;
            }
            set
            {
                OnVersionChanging(value);
                ReportPropertyChanging("Version");
                // The version text is kept exactly as given, so comparing two versions would need
                // parsing elsewhere.
                _Version = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Version");
                OnVersionChanged();
            }
        }
        private global::System.String _Version;
        partial void OnVersionChanging(global::System.String value);
        partial void OnVersionChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'InfoAppEvdalia'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String FechaPublilcacion
        {
            get
            {
                return _FechaPublilcacion;
            }
            set
            {
                OnFechaPublilcacionChanging(value);
                ReportPropertyChanging("FechaPublilcacion");
                // No date validation is done: any non-null string, in any format, is accepted.
                _FechaPublilcacion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FechaPublilcacion");
                OnFechaPublilcacionChanged();
            }
        }
        private global::System.String _FechaPublilcacion;
        partial void OnFechaPublilcacionChanging(global::System.String value);
        partial void OnFechaPublilcacionChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'InfoAppEvdalia'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Url
        {
            get
            {
                return _Url;
            }
            set
            {
                OnUrlChanging(value);
                ReportPropertyChanging("Url");
                // Url is not checked for form; only null is rejected.
                _Url = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Url");
                OnUrlChanged();
            }
        }
        private global::System.String _Url;
        partial void OnUrlChanging(global::System.String value);
        partial void OnUrlChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'InfoAppEvdalia'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Archivo
        {
            get
            {
                return _Archivo;
            }
            set
            {
                OnArchivoChanging(value);
                ReportPropertyChanging("Archivo");
                // Archivo is likewise validated only against null.
                _Archivo = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Archivo");
                OnArchivoChanged();
            }
        }
        private global::System.String _Archivo;
        partial void OnArchivoChanging(global::System.String value);
        partial void OnArchivoChanged();

        /// <summary>
        /// Propiedad con formato Edm.Int32 del objeto 'InfoAppEvdalia'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.Int32 IDInfoAppEvdalia
        {
            get
            {
                return _IDInfoAppEvdalia;
            }
            set
            {
                // Key guard: assigning 3 over 3 does nothing, while a different value raises the
                // changing and changed reports.
                if (_IDInfoAppEvdalia != value)
                {
                    OnIDInfoAppEvdaliaChanging(value);
                    ReportPropertyChanging("IDInfoAppEvdalia");
                    _IDInfoAppEvdalia = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDInfoAppEvdalia");
                    OnIDInfoAppEvdaliaChanged();
                }
            }
        }
        /// <summary>
        /// Entity key; 0 on a new instance.
        /// </summary>
        private global::System.Int32 _IDInfoAppEvdalia;
        partial void OnIDInfoAppEvdaliaChanging(global::System.Int32 value);
        partial void OnIDInfoAppEvdaliaChanged();

        #endregion
    }
}
