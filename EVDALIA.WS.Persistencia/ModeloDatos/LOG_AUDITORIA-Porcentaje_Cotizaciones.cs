#pragma warning disable 1591

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region EDM Relationship Metadata

    #endregion
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="LOG_AUDITORIA")]
    public partial class LOG_AUDITORIA : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LOG_AUDITORIA object.
        /// </summary>
        /// <param name="id_Log_auditoria">Initial value of the Id_Log_auditoria property.</param>
        /// <param name="tabla">Initial value of the Tabla property.</param>
        /// <param name="operacion">Initial value of the operacion property.</param>
        /// <param name="campos_Actualizados">Initial value of the Campos_Actualizados property.</param>
        /// <param name="programa">Initial value of the Programa property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        public static LOG_AUDITORIA CreateLOG_AUDITORIA(global::System.Int32 id_Log_auditoria, global::System.String tabla, global::System.String operacion, global::System.String campos_Actualizados, global::System.String programa, global::System.String usuario)
        {
            LOG_AUDITORIA logauditoria = new LOG_AUDITORIA();
            logauditoria.Id_Log_auditoria = id_Log_auditoria;
            logauditoria.Tabla = tabla;
            logauditoria.operacion = operacion;
            logauditoria.Campos_Actualizados = campos_Actualizados;
            logauditoria.Programa = programa;
            logauditoria.Usuario = usuario;
            return logauditoria;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Id_Log_auditoria
        {
            get
            {
                return _Id_Log_auditoria;
            }
            set
            {
                if (_Id_Log_auditoria != value)
                {
                    OnId_Log_auditoriaChanging(value);
                    ReportPropertyChanging("Id_Log_auditoria");
                    _Id_Log_auditoria = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Id_Log_auditoria");
                    OnId_Log_auditoriaChanged();
                }
            }
        }
        private global::System.Int32 _Id_Log_auditoria;
        partial void OnId_Log_auditoriaChanging(global::System.Int32 value);
        partial void OnId_Log_auditoriaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tabla
        {
            get
            {
                return _Tabla;
            }
            set
            {
                OnTablaChanging(value);
                ReportPropertyChanging("Tabla");
                _Tabla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tabla");
                OnTablaChanged();
            }
        }
        private global::System.String _Tabla;
        partial void OnTablaChanging(global::System.String value);
        partial void OnTablaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Id_registro
        {
            get
            {
                return _Id_registro;
            }
            set
            {
                OnId_registroChanging(value);
                ReportPropertyChanging("Id_registro");
                _Id_registro = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Id_registro");
                OnId_registroChanged();
            }
        }
        private global::System.String _Id_registro;
        partial void OnId_registroChanging(global::System.String value);
        partial void OnId_registroChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String operacion
        {
            get
            {
                return _operacion;
            }
            set
            {
                OnoperacionChanging(value);
                ReportPropertyChanging("operacion");
                _operacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("operacion");
                OnoperacionChanged();
            }
        }
        private global::System.String _operacion;
        partial void OnoperacionChanging(global::System.String value);
        partial void OnoperacionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Campos_Actualizados
        {
            get
            {
                return _Campos_Actualizados;
            }
            set
            {
                OnCampos_ActualizadosChanging(value);
                ReportPropertyChanging("Campos_Actualizados");
                _Campos_Actualizados = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Campos_Actualizados");
                OnCampos_ActualizadosChanged();
            }
        }
        private global::System.String _Campos_Actualizados;
        partial void OnCampos_ActualizadosChanging(global::System.String value);
        partial void OnCampos_ActualizadosChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Programa
        {
            get
            {
                return _Programa;
            }
            set
            {
                OnProgramaChanging(value);
                ReportPropertyChanging("Programa");
                _Programa = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Programa");
                OnProgramaChanged();
            }
        }
        private global::System.String _Programa;
        partial void OnProgramaChanging(global::System.String value);
        partial void OnProgramaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Usuario");
                OnUsuarioChanged();
            }
        }
        private global::System.String _Usuario;
        partial void OnUsuarioChanging(global::System.String value);
        partial void OnUsuarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Fecha_Modificacion
        {
            get
            {
                return _Fecha_Modificacion;
            }
            set
            {
                OnFecha_ModificacionChanging(value);
                ReportPropertyChanging("Fecha_Modificacion");
                _Fecha_Modificacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Modificacion");
                OnFecha_ModificacionChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _Fecha_Modificacion;
        partial void OnFecha_ModificacionChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnFecha_ModificacionChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="LogCorreoNotificaEvdalia")]
    public partial class LogCorreoNotificaEvdalia : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new LogCorreoNotificaEvdalia object.
        /// </summary>
        /// <param name="idLogEnvioCorreo">Initial value of the IdLogEnvioCorreo property.</param>
        /// <param name="idCorreoNotifica">Initial value of the IdCorreoNotifica property.</param>
        /// <param name="tipoActualizacion">Initial value of the TipoActualizacion property.</param>
        /// <param name="version">Initial value of the Version property.</param>
        /// <param name="estadoEnvio">Initial value of the EstadoEnvio property.</param>
        /// <param name="fechaEnvio">Initial value of the FechaEnvio property.</param>
        public static LogCorreoNotificaEvdalia CreateLogCorreoNotificaEvdalia(global::System.Int32 idLogEnvioCorreo, global::System.Int32 idCorreoNotifica, global::System.Byte tipoActualizacion, global::System.String version, global::System.Byte estadoEnvio, global::System.DateTime fechaEnvio)
        {
            LogCorreoNotificaEvdalia logCorreoNotificaEvdalia = new LogCorreoNotificaEvdalia();
            logCorreoNotificaEvdalia.IdLogEnvioCorreo = idLogEnvioCorreo;
            logCorreoNotificaEvdalia.IdCorreoNotifica = idCorreoNotifica;
            logCorreoNotificaEvdalia.TipoActualizacion = tipoActualizacion;
            logCorreoNotificaEvdalia.Version = version;
            logCorreoNotificaEvdalia.EstadoEnvio = estadoEnvio;
            logCorreoNotificaEvdalia.FechaEnvio = fechaEnvio;
            return logCorreoNotificaEvdalia;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdLogEnvioCorreo
        {
            get
            {
                return _IdLogEnvioCorreo;
            }
            set
            {
                if (_IdLogEnvioCorreo != value)
                {
                    OnIdLogEnvioCorreoChanging(value);
                    ReportPropertyChanging("IdLogEnvioCorreo");
                    _IdLogEnvioCorreo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdLogEnvioCorreo");
                    OnIdLogEnvioCorreoChanged();
                }
            }
        }
        private global::System.Int32 _IdLogEnvioCorreo;
        partial void OnIdLogEnvioCorreoChanging(global::System.Int32 value);
        partial void OnIdLogEnvioCorreoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdCorreoNotifica
        {
            get
            {
                return _IdCorreoNotifica;
            }
            set
            {
                OnIdCorreoNotificaChanging(value);
                ReportPropertyChanging("IdCorreoNotifica");
                _IdCorreoNotifica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IdCorreoNotifica");
                OnIdCorreoNotificaChanged();
            }
        }
        private global::System.Int32 _IdCorreoNotifica;
        partial void OnIdCorreoNotificaChanging(global::System.Int32 value);
        partial void OnIdCorreoNotificaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte TipoActualizacion
        {
            get
            {
                return _TipoActualizacion;
            }
            set
            {
                OnTipoActualizacionChanging(value);
                ReportPropertyChanging("TipoActualizacion");
                _TipoActualizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("TipoActualizacion");
                OnTipoActualizacionChanged();
            }
        }
        private global::System.Byte _TipoActualizacion;
        partial void OnTipoActualizacionChanging(global::System.Byte value);
        partial void OnTipoActualizacionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Version");
                OnVersionChanged();
            }
        }
        private global::System.String _Version;
        partial void OnVersionChanging(global::System.String value);
        partial void OnVersionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte EstadoEnvio
        {
            get
            {
                return _EstadoEnvio;
            }
            set
            {
                OnEstadoEnvioChanging(value);
                ReportPropertyChanging("EstadoEnvio");
                _EstadoEnvio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("EstadoEnvio");
                OnEstadoEnvioChanged();
            }
        }
        private global::System.Byte _EstadoEnvio;
        partial void OnEstadoEnvioChanging(global::System.Byte value);
        partial void OnEstadoEnvioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String MensajeErrorEnvio
        {
            get
            {
                return _MensajeErrorEnvio;
            }
            set
            {
                OnMensajeErrorEnvioChanging(value);
                ReportPropertyChanging("MensajeErrorEnvio");
                _MensajeErrorEnvio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("MensajeErrorEnvio");
                OnMensajeErrorEnvioChanged();
            }
        }
        private global::System.String _MensajeErrorEnvio;
        partial void OnMensajeErrorEnvioChanging(global::System.String value);
        partial void OnMensajeErrorEnvioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime FechaEnvio
        {
            get
            {
                return _FechaEnvio;
            }
            set
            {
                OnFechaEnvioChanging(value);
                ReportPropertyChanging("FechaEnvio");
                _FechaEnvio = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("FechaEnvio");
                OnFechaEnvioChanged();
            }
        }
        private global::System.DateTime _FechaEnvio;
        partial void OnFechaEnvioChanging(global::System.DateTime value);
        partial void OnFechaEnvioChanged();

        #endregion

    
    }
    
    /// <summary>
    /// Log de Cambios Archivo de Actualización
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="EvdaliaSetup")]
    public partial class EvdaliaSetup : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new EvdaliaSetup object.
        /// </summary>
        /// <param name="pathUpdate">Initial value of the pathUpdate property.</param>
        /// <param name="versionFile">Initial value of the versionFile property.</param>
        /// <param name="release_date">Initial value of the release_date property.</param>
        /// <param name="updaterPrefix">Initial value of the updaterPrefix property.</param>
        /// <param name="versionEVDALIA">Initial value of the versionEVDALIA property.</param>
        public static EvdaliaSetup CreateEvdaliaSetup(global::System.String pathUpdate, global::System.String versionFile, global::System.DateTime release_date, global::System.String updaterPrefix, global::System.String versionEVDALIA)
        {
            EvdaliaSetup evdaliaSetup = new EvdaliaSetup();
            evdaliaSetup.pathUpdate = pathUpdate;
            evdaliaSetup.versionFile = versionFile;
            evdaliaSetup.release_date = release_date;
            evdaliaSetup.updaterPrefix = updaterPrefix;
            evdaliaSetup.versionEVDALIA = versionEVDALIA;
            return evdaliaSetup;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String pathUpdate
        {
            get
            {
                return _pathUpdate;
            }
            set
            {
                OnpathUpdateChanging(value);
                ReportPropertyChanging("pathUpdate");
                _pathUpdate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("pathUpdate");
                OnpathUpdateChanged();
            }
        }
        private global::System.String _pathUpdate;
        partial void OnpathUpdateChanging(global::System.String value);
        partial void OnpathUpdateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String versionFile
        {
            get
            {
                return _versionFile;
            }
            set
            {
                OnversionFileChanging(value);
                ReportPropertyChanging("versionFile");
                _versionFile = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("versionFile");
                OnversionFileChanged();
            }
        }
        private global::System.String _versionFile;
        partial void OnversionFileChanging(global::System.String value);
        partial void OnversionFileChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime release_date
        {
            get
            {
                return _release_date;
            }
            set
            {
                Onrelease_dateChanging(value);
                ReportPropertyChanging("release_date");
                _release_date = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("release_date");
                Onrelease_dateChanged();
            }
        }
        private global::System.DateTime _release_date;
        partial void Onrelease_dateChanging(global::System.DateTime value);
        partial void Onrelease_dateChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String updaterPrefix
        {
            get
            {
                return _updaterPrefix;
            }
            set
            {
                OnupdaterPrefixChanging(value);
                ReportPropertyChanging("updaterPrefix");
                _updaterPrefix = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("updaterPrefix");
                OnupdaterPrefixChanged();
            }
        }
        private global::System.String _updaterPrefix;
        partial void OnupdaterPrefixChanging(global::System.String value);
        partial void OnupdaterPrefixChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String versionEVDALIA
        {
            get
            {
                return _versionEVDALIA;
            }
            set
            {
                if (_versionEVDALIA != value)
                {
                    OnversionEVDALIAChanging(value);
                    ReportPropertyChanging("versionEVDALIA");
                    _versionEVDALIA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("versionEVDALIA");
                    OnversionEVDALIAChanged();
                }
            }
        }
        private global::System.String _versionEVDALIA;
        partial void OnversionEVDALIAChanging(global::System.String value);
        partial void OnversionEVDALIAChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Municipios")]
    public partial class Municipios : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Municipios object.
        /// </summary>
        /// <param name="dpr_Id">Initial value of the dpr_Id property.</param>
        /// <param name="mnc_Id">Initial value of the mnc_Id property.</param>
        /// <param name="mnc_Nombre">Initial value of the mnc_Nombre property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Municipios CreateMunicipios(global::System.String dpr_Id, global::System.String mnc_Id, global::System.String mnc_Nombre, global::System.DateTime fecha_Actualizacion)
        {
            Municipios municipios = new Municipios();
            municipios.dpr_Id = dpr_Id;
            municipios.mnc_Id = mnc_Id;
            municipios.mnc_Nombre = mnc_Nombre;
            municipios.Fecha_Actualizacion = fecha_Actualizacion;
            return municipios;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String dpr_Id
        {
            get
            {
                return _dpr_Id;
            }
            set
            {
                if (_dpr_Id != value)
                {
                    Ondpr_IdChanging(value);
                    ReportPropertyChanging("dpr_Id");
                    _dpr_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("dpr_Id");
                    Ondpr_IdChanged();
                }
            }
        }
        private global::System.String _dpr_Id;
        partial void Ondpr_IdChanging(global::System.String value);
        partial void Ondpr_IdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mnc_Id
        {
            get
            {
                return _mnc_Id;
            }
            set
            {
                if (_mnc_Id != value)
                {
                    Onmnc_IdChanging(value);
                    ReportPropertyChanging("mnc_Id");
                    _mnc_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("mnc_Id");
                    Onmnc_IdChanged();
                }
            }
        }
        private global::System.String _mnc_Id;
        partial void Onmnc_IdChanging(global::System.String value);
        partial void Onmnc_IdChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String mnc_Nombre
        {
            get
            {
                return _mnc_Nombre;
            }
            set
            {
                Onmnc_NombreChanging(value);
                ReportPropertyChanging("mnc_Nombre");
                _mnc_Nombre = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("mnc_Nombre");
                Onmnc_NombreChanged();
            }
        }
        private global::System.String _mnc_Nombre;
        partial void Onmnc_NombreChanging(global::System.String value);
        partial void Onmnc_NombreChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Usuario");
                OnUsuarioChanged();
            }
        }
        private global::System.String _Usuario;
        partial void OnUsuarioChanging(global::System.String value);
        partial void OnUsuarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Fecha_Actualizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
                OnFecha_ActualizacionChanged();
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;
        partial void OnFecha_ActualizacionChanging(global::System.DateTime value);
        partial void OnFecha_ActualizacionChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Operadores")]
    public partial class Operadores : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Operadores object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        /// <param name="descripcion">Initial value of the Descripcion property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Operadores CreateOperadores(global::System.String codigo, global::System.String descripcion, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Operadores operadores = new Operadores();
            operadores.Codigo = codigo;
            operadores.Descripcion = descripcion;
            operadores.Usuario = usuario;
            operadores.Fecha_Actualizacion = fecha_Actualizacion;
            return operadores;
        }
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
                if (_Codigo != value)
                {
                    OnCodigoChanging(value);
                    ReportPropertyChanging("Codigo");
                    _Codigo = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                    OnCodigoChanged();
                }
            }
        }
        private global::System.String _Codigo;
        partial void OnCodigoChanging(global::System.String value);
        partial void OnCodigoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Descripcion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Usuario");
                OnUsuarioChanged();
            }
        }
        private global::System.String _Usuario;
        partial void OnUsuarioChanging(global::System.String value);
        partial void OnUsuarioChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Fecha_Actualizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
                OnFecha_ActualizacionChanged();
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;
        partial void OnFecha_ActualizacionChanging(global::System.DateTime value);
        partial void OnFecha_ActualizacionChanged();

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="PARAMETROS")]
    public partial class PARAMETROS : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new PARAMETROS object.
        /// </summary>
        /// <param name="pRM_USUARIO">Initial value of the PRM_USUARIO property.</param>
        /// <param name="pRM_PROGRAMA">Initial value of the PRM_PROGRAMA property.</param>
        /// <param name="pRM_FECHA_ACTUALIZACION">Initial value of the PRM_FECHA_ACTUALIZACION property.</param>
        /// <param name="pRM_PARAMETRO">Initial value of the PRM_PARAMETRO property.</param>
        /// <param name="pRM_VALOR">Initial value of the PRM_VALOR property.</param>
        /// <param name="pRM_FECHA_INICIO">Initial value of the PRM_FECHA_INICIO property.</param>
        /// <param name="pRM_FECHA_FIN">Initial value of the PRM_FECHA_FIN property.</param>
        public static PARAMETROS CreatePARAMETROS(global::System.String pRM_USUARIO, global::System.String pRM_PROGRAMA, global::System.DateTime pRM_FECHA_ACTUALIZACION, global::System.String pRM_PARAMETRO, global::System.String pRM_VALOR, global::System.DateTime pRM_FECHA_INICIO, global::System.DateTime pRM_FECHA_FIN)
        {
            PARAMETROS pARAMETROS = new PARAMETROS();
            pARAMETROS.PRM_USUARIO = pRM_USUARIO;
            pARAMETROS.PRM_PROGRAMA = pRM_PROGRAMA;
            pARAMETROS.PRM_FECHA_ACTUALIZACION = pRM_FECHA_ACTUALIZACION;
            pARAMETROS.PRM_PARAMETRO = pRM_PARAMETRO;
            pARAMETROS.PRM_VALOR = pRM_VALOR;
            pARAMETROS.PRM_FECHA_INICIO = pRM_FECHA_INICIO;
            pARAMETROS.PRM_FECHA_FIN = pRM_FECHA_FIN;
            return pARAMETROS;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRM_USUARIO
        {
            get
            {
                return _PRM_USUARIO;
            }
            set
            {
                OnPRM_USUARIOChanging(value);
                ReportPropertyChanging("PRM_USUARIO");
                _PRM_USUARIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRM_USUARIO");
                OnPRM_USUARIOChanged();
            }
        }
        private global::System.String _PRM_USUARIO;
        partial void OnPRM_USUARIOChanging(global::System.String value);
        partial void OnPRM_USUARIOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRM_PROGRAMA
        {
            get
            {
                return _PRM_PROGRAMA;
            }
            set
            {
                OnPRM_PROGRAMAChanging(value);
                ReportPropertyChanging("PRM_PROGRAMA");
                _PRM_PROGRAMA = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRM_PROGRAMA");
                OnPRM_PROGRAMAChanged();
            }
        }
        private global::System.String _PRM_PROGRAMA;
        partial void OnPRM_PROGRAMAChanging(global::System.String value);
        partial void OnPRM_PROGRAMAChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PRM_FECHA_ACTUALIZACION
        {
            get
            {
                return _PRM_FECHA_ACTUALIZACION;
            }
            set
            {
                OnPRM_FECHA_ACTUALIZACIONChanging(value);
                ReportPropertyChanging("PRM_FECHA_ACTUALIZACION");
                _PRM_FECHA_ACTUALIZACION = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRM_FECHA_ACTUALIZACION");
                OnPRM_FECHA_ACTUALIZACIONChanged();
            }
        }
        private global::System.DateTime _PRM_FECHA_ACTUALIZACION;
        partial void OnPRM_FECHA_ACTUALIZACIONChanging(global::System.DateTime value);
        partial void OnPRM_FECHA_ACTUALIZACIONChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRM_PARAMETRO
        {
            get
            {
                return _PRM_PARAMETRO;
            }
            set
            {
                if (_PRM_PARAMETRO != value)
                {
                    OnPRM_PARAMETROChanging(value);
                    ReportPropertyChanging("PRM_PARAMETRO");
                    _PRM_PARAMETRO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("PRM_PARAMETRO");
                    OnPRM_PARAMETROChanged();
                }
            }
        }
        private global::System.String _PRM_PARAMETRO;
        partial void OnPRM_PARAMETROChanging(global::System.String value);
        partial void OnPRM_PARAMETROChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String PRM_VALOR
        {
            get
            {
                return _PRM_VALOR;
            }
            set
            {
                OnPRM_VALORChanging(value);
                ReportPropertyChanging("PRM_VALOR");
                _PRM_VALOR = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("PRM_VALOR");
                OnPRM_VALORChanged();
            }
        }
        private global::System.String _PRM_VALOR;
        partial void OnPRM_VALORChanging(global::System.String value);
        partial void OnPRM_VALORChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PRM_FECHA_INICIO
        {
            get
            {
                return _PRM_FECHA_INICIO;
            }
            set
            {
                if (_PRM_FECHA_INICIO != value)
                {
                    OnPRM_FECHA_INICIOChanging(value);
                    ReportPropertyChanging("PRM_FECHA_INICIO");
                    _PRM_FECHA_INICIO = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("PRM_FECHA_INICIO");
                    OnPRM_FECHA_INICIOChanged();
                }
            }
        }
        private global::System.DateTime _PRM_FECHA_INICIO;
        partial void OnPRM_FECHA_INICIOChanging(global::System.DateTime value);
        partial void OnPRM_FECHA_INICIOChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime PRM_FECHA_FIN
        {
            get
            {
                return _PRM_FECHA_FIN;
            }
            set
            {
                OnPRM_FECHA_FINChanging(value);
                ReportPropertyChanging("PRM_FECHA_FIN");
                _PRM_FECHA_FIN = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("PRM_FECHA_FIN");
                OnPRM_FECHA_FINChanged();
            }
        }
        private global::System.DateTime _PRM_FECHA_FIN;
        partial void OnPRM_FECHA_FINChanging(global::System.DateTime value);
        partial void OnPRM_FECHA_FINChanged();

        #endregion

    
    }
    
    /// <summary>
    /// Tabla que indica los valores Generales a Usar en el Proceso de Cotización a Pensionados
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Pensionados_Cotizaciones")]
    public partial class Pensionados_Cotizaciones : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Pensionados_Cotizaciones object.
        /// </summary>
        /// <param name="tipo_Pensionado">Initial value of the Tipo_Pensionado property.</param>
        /// <param name="tipo_Planilla">Initial value of the Tipo_Planilla property.</param>
        /// <param name="porcentaje">Initial value of the Porcentaje property.</param>
        /// <param name="validacion">Initial value of the Validacion property.</param>
        public static Pensionados_Cotizaciones CreatePensionados_Cotizaciones(global::System.Int32 tipo_Pensionado, global::System.String tipo_Planilla, global::System.Double porcentaje, global::System.String validacion)
        {
            Pensionados_Cotizaciones pensionados_Cotizaciones = new Pensionados_Cotizaciones();
            pensionados_Cotizaciones.Tipo_Pensionado = tipo_Pensionado;
            pensionados_Cotizaciones.Tipo_Planilla = tipo_Planilla;
            pensionados_Cotizaciones.Porcentaje = porcentaje;
            pensionados_Cotizaciones.Validacion = validacion;
            return pensionados_Cotizaciones;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Tipo_Pensionado
        {
            get
            {
                return _Tipo_Pensionado;
            }
            set
            {
                if (_Tipo_Pensionado != value)
                {
                    OnTipo_PensionadoChanging(value);
                    ReportPropertyChanging("Tipo_Pensionado");
                    _Tipo_Pensionado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Tipo_Pensionado");
                    OnTipo_PensionadoChanged();
                }
            }
        }
        private global::System.Int32 _Tipo_Pensionado;
        partial void OnTipo_PensionadoChanging(global::System.Int32 value);
        partial void OnTipo_PensionadoChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tipo_Planilla
        {
            get
            {
                return _Tipo_Planilla;
            }
            set
            {
                if (_Tipo_Planilla != value)
                {
                    OnTipo_PlanillaChanging(value);
                    ReportPropertyChanging("Tipo_Planilla");
                    _Tipo_Planilla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Tipo_Planilla");
                    OnTipo_PlanillaChanged();
                }
            }
        }
        private global::System.String _Tipo_Planilla;
        partial void OnTipo_PlanillaChanging(global::System.String value);
        partial void OnTipo_PlanillaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Porcentaje
        {
            get
            {
                return _Porcentaje;
            }
            set
            {
                if (_Porcentaje != value)
                {
                    OnPorcentajeChanging(value);
                    ReportPropertyChanging("Porcentaje");
                    _Porcentaje = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Porcentaje");
                    OnPorcentajeChanged();
                }
            }
        }
        private global::System.Double _Porcentaje;
        partial void OnPorcentajeChanging(global::System.Double value);
        partial void OnPorcentajeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Validacion
        {
            get
            {
                return _Validacion;
            }
            set
            {
                if (_Validacion != value)
                {
                    OnValidacionChanging(value);
                    ReportPropertyChanging("Validacion");
                    _Validacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Validacion");
                    OnValidacionChanged();
                }
            }
        }
        private global::System.String _Validacion;
        partial void OnValidacionChanging(global::System.String value);
        partial void OnValidacionChanged();

        #endregion

    
    }
    
    /// <summary>
    /// Indica el Porcentaje a usar en la Cotización
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Porcentaje_Cotizaciones")]
    public partial class Porcentaje_Cotizaciones : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new Porcentaje_Cotizaciones object.
        /// </summary>
        /// <param name="tipo_Cotizante">Initial value of the Tipo_Cotizante property.</param>
        /// <param name="tipo_Planilla">Initial value of the Tipo_Planilla property.</param>
        /// <param name="porcentaje">Initial value of the Porcentaje property.</param>
        /// <param name="validacion">Initial value of the Validacion property.</param>
        /// <param name="secuencialID">Initial value of the SecuencialID property.</param>
        public static Porcentaje_Cotizaciones CreatePorcentaje_Cotizaciones(global::System.String tipo_Cotizante, global::System.String tipo_Planilla, global::System.Double porcentaje, global::System.String validacion, global::System.Int32 secuencialID)
        {
            Porcentaje_Cotizaciones porcentaje_Cotizaciones = new Porcentaje_Cotizaciones();
            porcentaje_Cotizaciones.Tipo_Cotizante = tipo_Cotizante;
            porcentaje_Cotizaciones.Tipo_Planilla = tipo_Planilla;
            porcentaje_Cotizaciones.Porcentaje = porcentaje;
            porcentaje_Cotizaciones.Validacion = validacion;
            porcentaje_Cotizaciones.SecuencialID = secuencialID;
            return porcentaje_Cotizaciones;
        }
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tipo_Cotizante
        {
            get
            {
                return _Tipo_Cotizante;
            }
            set
            {
                OnTipo_CotizanteChanging(value);
                ReportPropertyChanging("Tipo_Cotizante");
                _Tipo_Cotizante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipo_Cotizante");
                OnTipo_CotizanteChanged();
            }
        }
        private global::System.String _Tipo_Cotizante;
        partial void OnTipo_CotizanteChanging(global::System.String value);
        partial void OnTipo_CotizanteChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tipo_Planilla
        {
            get
            {
                return _Tipo_Planilla;
            }
            set
            {
                OnTipo_PlanillaChanging(value);
                ReportPropertyChanging("Tipo_Planilla");
                _Tipo_Planilla = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipo_Planilla");
                OnTipo_PlanillaChanged();
            }
        }
        private global::System.String _Tipo_Planilla;
        partial void OnTipo_PlanillaChanging(global::System.String value);
        partial void OnTipo_PlanillaChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Double Porcentaje
        {
            get
            {
                return _Porcentaje;
            }
            set
            {
                OnPorcentajeChanging(value);
                ReportPropertyChanging("Porcentaje");
                _Porcentaje = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Porcentaje");
                OnPorcentajeChanged();
            }
        }
        private global::System.Double _Porcentaje;
        partial void OnPorcentajeChanging(global::System.Double value);
        partial void OnPorcentajeChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Validacion
        {
            get
            {
                return _Validacion;
            }
            set
            {
                OnValidacionChanging(value);
                ReportPropertyChanging("Validacion");
                _Validacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Validacion");
                OnValidacionChanged();
            }
        }
        private global::System.String _Validacion;
        partial void OnValidacionChanging(global::System.String value);
        partial void OnValidacionChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    _SecuencialID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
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

#pragma warning restore 1591
}
