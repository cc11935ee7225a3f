/*
 * Defines the IPSHabilitadas entity of the EVDALIAModel model as an Entity Framework EntityObject
 * keyed by the string Codigo. It has required Descripcion and Usuario strings and a
 * Fecha_Actualizacion timestamp. The factory assigns all four through the setters, whose hook,
 * report, store, report, hook sequence lets an attached instance be tracked for saving.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Módulos requeridos

    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    #endregion

    /// <summary>
    /// Clase que se usa para utilizar objetos del tipo 'EVDALIAModel.IPSHabilitadas'.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="IPSHabilitadas")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class IPSHabilitadas : EntityObject
    {
        #region Métodos de construcción

        /// <summary>
        /// Crear un nuevo objeto 'IPSHabilitadas'.
        /// </summary>
        public static IPSHabilitadas CreateIPSHabilitadas(global::System.String codigo, global::System.String descripcion, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            // Each value goes through its setter, so a null descripcion or usuario throws
            // ConstraintException; the Codigo setter's guard decides what a null codigo does on a
            // new instance.
            IPSHabilitadas iPSHabilitadas = new IPSHabilitadas();
            iPSHabilitadas.Codigo = codigo;
            iPSHabilitadas.Descripcion = descripcion;
            iPSHabilitadas.Usuario = usuario;
            // DateTime cannot be null, so a default argument arrives as DateTime.MinValue and is
            // stored as is; nothing here fills in the current time.
            iPSHabilitadas.Fecha_Actualizacion = fecha_Actualizacion;
            return iPSHabilitadas;
        }

        #endregion

        #region Propiedades primitivas

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IPSHabilitadas'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = true, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Codigo
        {
            get
            {
                return _Codigo;
            }
            set
            {
                // The string key is guarded by value comparison. Because _Codigo starts null,
                // assigning null on a new instance skips this block, so the null check below is
                // not reached on that path; assigning "A1" over "A1" also does nothing.
                if (_Codigo != value)
                {
                    OnCodigoChanging(value);
                    ReportPropertyChanging("Codigo");
                    // Inside the guard, the false flag rejects null with ConstraintException, for
                    // example when a code that is already set is changed to null.
                    _Codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                    OnCodigoChanged();
                }
            }
        }
        private global::System.String _Codigo;
        partial void OnCodigoChanging(global::System.String value);
        partial void OnCodigoChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IPSHabilitadas'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                OnDescripcionChanging(value);
                ReportPropertyChanging("Descripcion");
                // Required text: empty strings are accepted, null is not.
                _Descripcion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descripcion");
                OnDescripcionChanged();
            }
        }
        private global::System.String _Descripcion;
        partial void OnDescripcionChanging(global::System.String value);
        partial void OnDescripcionChanged();

        /// <summary>
        /// Propiedad con formato Edm.String del objeto 'IPSHabilitadas'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.String Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                OnUsuarioChanging(value);
                ReportPropertyChanging("Usuario");
                // Usuario stores whatever non-null string the caller passes; the class does not
                // fill it in.
                _Usuario = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Usuario");
                OnUsuarioChanged();
            }
        }
        private global::System.String _Usuario;
        partial void OnUsuarioChanging(global::System.String value);
        partial void OnUsuarioChanged();

        /// <summary>
        /// Propiedad con formato Edm.DateTime del objeto 'IPSHabilitadas'.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty = false, IsNullable = false)]
        [DataMemberAttribute()]
        public global::System.DateTime Fecha_Actualizacion
        {
            get
            {
                return _Fecha_Actualizacion;
            }
            set
            {
                OnFecha_ActualizacionChanging(value);
                ReportPropertyChanging("Fecha_Actualizacion");
                // DateTime passes through SetValidValue unchanged, so the value, including its
                // Kind, stays exactly as given in memory.
                _Fecha_Actualizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
                OnFecha_ActualizacionChanged();
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;
        partial void OnFecha_ActualizacionChanging(global::System.DateTime value);
        partial void OnFecha_ActualizacionChanged();

        #endregion
    }
}
