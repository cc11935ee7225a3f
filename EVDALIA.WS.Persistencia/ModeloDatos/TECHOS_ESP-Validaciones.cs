using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="TECHOS_ESP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class TECHOS_ESP : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Crear un nuevo objeto TECHOS_ESP.
        /// </summary>
        /// <param name="iDTecho">Valores iniciales de la propiedad IDTecho</param>
        /// <param name="periodo">Valores iniciales de la propiedad Periodo</param>
        /// <param name="iDFuenteFinanciacion">Valores iniciales de la propiedad IDFuenteFinanciacion</param>
        public static TECHOS_ESP CreateTECHOS_ESP(global::System.Int32 iDTecho, global::System.DateTime periodo, global::System.Int32 iDFuenteFinanciacion)
        {
            TECHOS_ESP techoesp = new TECHOS_ESP();
            techoesp.IDTecho = iDTecho;
            techoesp.Periodo = periodo;
            techoesp.IDFuenteFinanciacion = iDFuenteFinanciacion;
            return techoesp;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IDTecho
        {
            get
            {
                return _IDTecho;
            }
            set
            {
                if (_IDTecho != value)
                {
                    ReportPropertyChanging("IDTecho");
                    _IDTecho = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IDTecho");
                }
            }
        }
        private global::System.Int32 _IDTecho;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Codigo_Departamento
        {
            get
            {
                return _Codigo_Departamento;
            }
            set
            {
                ReportPropertyChanging("Codigo_Departamento");
                _Codigo_Departamento = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codigo_Departamento");
            }
        }
        private global::System.String _Codigo_Departamento;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String Codigo_Municipio
        {
            get
            {
                return _Codigo_Municipio;
            }
            set
            {
                ReportPropertyChanging("Codigo_Municipio");
                _Codigo_Municipio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("Codigo_Municipio");
            }
        }
        private global::System.String _Codigo_Municipio;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Periodo
        {
            get
            {
                return _Periodo;
            }
            set
            {
                ReportPropertyChanging("Periodo");
                _Periodo = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Periodo");
            }
        }
        private global::System.DateTime _Periodo;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                ReportPropertyChanging("Valor");
                _Valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Valor");
            }
        }
        private Nullable<global::System.Decimal> _Valor;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 IDFuenteFinanciacion
        {
            get
            {
                return _IDFuenteFinanciacion;
            }
            set
            {
                ReportPropertyChanging("IDFuenteFinanciacion");
                _IDFuenteFinanciacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("IDFuenteFinanciacion");
            }
        }
        private global::System.Int32 _IDFuenteFinanciacion;

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Tipos_Registros")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Tipos_Registros : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Crear un nuevo objeto Tipos_Registros.
        /// </summary>
        /// <param name="arch_Id">Valores iniciales de la propiedad arch_Id</param>
        /// <param name="tps_rgstrs_Id">Valores iniciales de la propiedad tps_rgstrs_Id</param>
        /// <param name="tps_rgstrs_Comodin">Valores iniciales de la propiedad tps_rgstrs_Comodin</param>
        /// <param name="tps_rgstrs_Longitud">Valores iniciales de la propiedad tps_rgstrs_Longitud</param>
        /// <param name="tps_rgstrs_Campos">Valores iniciales de la propiedad tps_rgstrs_Campos</param>
        /// <param name="estado">Valores iniciales de la propiedad Estado</param>
        /// <param name="usuario">Valores iniciales de la propiedad Usuario</param>
        /// <param name="fecha_Actualizacion">Valores iniciales de la propiedad Fecha_Actualizacion</param>
        public static Tipos_Registros CreateTipos_Registros(global::System.Int32 arch_Id, global::System.String tps_rgstrs_Id, global::System.Int32 tps_rgstrs_Comodin, global::System.Int32 tps_rgstrs_Longitud, global::System.Int32 tps_rgstrs_Campos, global::System.Int32 estado, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Tipos_Registros tipos_Registros = new Tipos_Registros();
            tipos_Registros.arch_Id = arch_Id;
            tipos_Registros.tps_rgstrs_Id = tps_rgstrs_Id;
            tipos_Registros.tps_rgstrs_Comodin = tps_rgstrs_Comodin;
            tipos_Registros.tps_rgstrs_Longitud = tps_rgstrs_Longitud;
            tipos_Registros.tps_rgstrs_Campos = tps_rgstrs_Campos;
            tipos_Registros.Estado = estado;
            tipos_Registros.Usuario = usuario;
            tipos_Registros.Fecha_Actualizacion = fecha_Actualizacion;
            return tipos_Registros;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 arch_Id
        {
            get
            {
                return _arch_Id;
            }
            set
            {
                if (_arch_Id != value)
                {
                    ReportPropertyChanging("arch_Id");
                    _arch_Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("arch_Id");
                }
            }
        }
        private global::System.Int32 _arch_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tps_rgstrs_Id
        {
            get
            {
                return _tps_rgstrs_Id;
            }
            set
            {
                if (_tps_rgstrs_Id != value)
                {
                    ReportPropertyChanging("tps_rgstrs_Id");
                    _tps_rgstrs_Id = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("tps_rgstrs_Id");
                }
            }
        }
        private global::System.String _tps_rgstrs_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tps_rgstrs_Comodin
        {
            get
            {
                return _tps_rgstrs_Comodin;
            }
            set
            {
                ReportPropertyChanging("tps_rgstrs_Comodin");
                _tps_rgstrs_Comodin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tps_rgstrs_Comodin");
            }
        }
        private global::System.Int32 _tps_rgstrs_Comodin;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tps_rgstrs_Longitud
        {
            get
            {
                return _tps_rgstrs_Longitud;
            }
            set
            {
                ReportPropertyChanging("tps_rgstrs_Longitud");
                _tps_rgstrs_Longitud = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tps_rgstrs_Longitud");
            }
        }
        private global::System.Int32 _tps_rgstrs_Longitud;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 tps_rgstrs_Campos
        {
            get
            {
                return _tps_rgstrs_Campos;
            }
            set
            {
                ReportPropertyChanging("tps_rgstrs_Campos");
                _tps_rgstrs_Campos = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("tps_rgstrs_Campos");
            }
        }
        private global::System.Int32 _tps_rgstrs_Campos;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                ReportPropertyChanging("Estado");
                _Estado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estado");
            }
        }
        private global::System.Int32 _Estado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                ReportPropertyChanging("Usuario");
                _Usuario = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Usuario");
            }
        }
        private global::System.String _Usuario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Fecha_Actualizacion
        {
            get
            {
                return _Fecha_Actualizacion;
            }
            set
            {
                ReportPropertyChanging("Fecha_Actualizacion");
                _Fecha_Actualizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Topes_SMMLV")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Topes_SMMLV : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Crear un nuevo objeto Topes_SMMLV.
        /// </summary>
        /// <param name="valor">Valores iniciales de la propiedad Valor</param>
        /// <param name="secuencialID">Valores iniciales de la propiedad SecuencialID</param>
        public static Topes_SMMLV CreateTopes_SMMLV(global::System.Int64 valor, global::System.Int32 secuencialID)
        {
            Topes_SMMLV topes_SMMLV = new Topes_SMMLV();
            topes_SMMLV.Valor = valor;
            topes_SMMLV.SecuencialID = secuencialID;
            return topes_SMMLV;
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
                ReportPropertyChanging("PeriodoInicio");
                _PeriodoInicio = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PeriodoInicio");
            }
        }
        private global::System.String _PeriodoInicio;
    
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
                ReportPropertyChanging("PeriodoFin");
                _PeriodoFin = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("PeriodoFin");
            }
        }
        private global::System.String _PeriodoFin;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 Valor
        {
            get
            {
                return _Valor;
            }
            set
            {
                ReportPropertyChanging("Valor");
                _Valor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Valor");
            }
        }
        private global::System.Int64 _Valor;
    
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
                ReportPropertyChanging("Redondeado");
                _Redondeado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Redondeado");
            }
        }
        private Nullable<global::System.Int64> _Redondeado;
    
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
                    ReportPropertyChanging("SecuencialID");
                    _SecuencialID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SecuencialID");
                }
            }
        }
        private global::System.Int32 _SecuencialID;

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Validaciones")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Validaciones : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Crear un nuevo objeto Validaciones.
        /// </summary>
        /// <param name="arch_Id">Valores iniciales de la propiedad arch_Id</param>
        /// <param name="tps_rgstrs_Id">Valores iniciales de la propiedad tps_rgstrs_Id</param>
        /// <param name="cmps_Orden">Valores iniciales de la propiedad cmps_Orden</param>
        /// <param name="vldcns_Funcion">Valores iniciales de la propiedad vldcns_Funcion</param>
        /// <param name="vldcns_Parametros">Valores iniciales de la propiedad vldcns_Parametros</param>
        /// <param name="vldcns_Glosas">Valores iniciales de la propiedad vldcns_Glosas</param>
        /// <param name="estado">Valores iniciales de la propiedad Estado</param>
        /// <param name="usuario">Valores iniciales de la propiedad Usuario</param>
        /// <param name="fecha_Actualizacion">Valores iniciales de la propiedad Fecha_Actualizacion</param>
        /// <param name="secuencialID">Valores iniciales de la propiedad SecuencialID</param>
        public static Validaciones CreateValidaciones(global::System.Int32 arch_Id, global::System.String tps_rgstrs_Id, global::System.Int32 cmps_Orden, global::System.String vldcns_Funcion, global::System.String vldcns_Parametros, global::System.String vldcns_Glosas, global::System.Int32 estado, global::System.String usuario, global::System.DateTime fecha_Actualizacion, global::System.Int32 secuencialID)
        {
            Validaciones validaciones = new Validaciones();
            validaciones.arch_Id = arch_Id;
            validaciones.tps_rgstrs_Id = tps_rgstrs_Id;
            validaciones.cmps_Orden = cmps_Orden;
            validaciones.vldcns_Funcion = vldcns_Funcion;
            validaciones.vldcns_Parametros = vldcns_Parametros;
            validaciones.vldcns_Glosas = vldcns_Glosas;
            validaciones.Estado = estado;
            validaciones.Usuario = usuario;
            validaciones.Fecha_Actualizacion = fecha_Actualizacion;
            validaciones.SecuencialID = secuencialID;
            return validaciones;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 arch_Id
        {
            get
            {
                return _arch_Id;
            }
            set
            {
                ReportPropertyChanging("arch_Id");
                _arch_Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Id");
            }
        }
        private global::System.Int32 _arch_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String tps_rgstrs_Id
        {
            get
            {
                return _tps_rgstrs_Id;
            }
            set
            {
                ReportPropertyChanging("tps_rgstrs_Id");
                _tps_rgstrs_Id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tps_rgstrs_Id");
            }
        }
        private global::System.String _tps_rgstrs_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cmps_Orden
        {
            get
            {
                return _cmps_Orden;
            }
            set
            {
                ReportPropertyChanging("cmps_Orden");
                _cmps_Orden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cmps_Orden");
            }
        }
        private global::System.Int32 _cmps_Orden;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String vldcns_Funcion
        {
            get
            {
                return _vldcns_Funcion;
            }
            set
            {
                ReportPropertyChanging("vldcns_Funcion");
                _vldcns_Funcion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vldcns_Funcion");
            }
        }
        private global::System.String _vldcns_Funcion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String vldcns_Parametros
        {
            get
            {
                return _vldcns_Parametros;
            }
            set
            {
                ReportPropertyChanging("vldcns_Parametros");
                _vldcns_Parametros = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vldcns_Parametros");
            }
        }
        private global::System.String _vldcns_Parametros;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String vldcns_Glosas
        {
            get
            {
                return _vldcns_Glosas;
            }
            set
            {
                ReportPropertyChanging("vldcns_Glosas");
                _vldcns_Glosas = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("vldcns_Glosas");
            }
        }
        private global::System.String _vldcns_Glosas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                ReportPropertyChanging("Estado");
                _Estado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estado");
            }
        }
        private global::System.Int32 _Estado;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Usuario
        {
            get
            {
                return _Usuario;
            }
            set
            {
                ReportPropertyChanging("Usuario");
                _Usuario = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Usuario");
            }
        }
        private global::System.String _Usuario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Fecha_Actualizacion
        {
            get
            {
                return _Fecha_Actualizacion;
            }
            set
            {
                ReportPropertyChanging("Fecha_Actualizacion");
                _Fecha_Actualizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;
    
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
                    ReportPropertyChanging("SecuencialID");
                    _SecuencialID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SecuencialID");
                }
            }
        }
        private global::System.Int32 _SecuencialID;

        #endregion

    }

    #endregion

}
