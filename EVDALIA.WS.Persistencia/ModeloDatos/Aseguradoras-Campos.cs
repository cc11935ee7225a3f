using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Data.EntityClient;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Aseguradoras")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Aseguradoras : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Aseguradoras object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        /// <param name="descripcion">Initial value of the Descripcion property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Aseguradoras CreateAseguradoras(global::System.String codigo, global::System.String descripcion, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Aseguradoras aseguradoras = new Aseguradoras();
            aseguradoras.Codigo = codigo;
            aseguradoras.Descripcion = descripcion;
            aseguradoras.Usuario = usuario;
            aseguradoras.Fecha_Actualizacion = fecha_Actualizacion;
            return aseguradoras;
        }

        #endregion
        #region Primitive Properties
    
        private global::System.String _Codigo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("Codigo");
                    _Codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                }
            }
        }
    
        private global::System.String _Descripcion;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                ReportPropertyChanging("Descripcion");
                _Descripcion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descripcion");
            }
        }
    
        private global::System.String _Usuario;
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
    
        private global::System.DateTime _Fecha_Actualizacion;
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

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Bancos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Bancos : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Bancos object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        /// <param name="descripcion">Initial value of the Descripcion property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Bancos CreateBancos(global::System.String codigo, global::System.String descripcion, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Bancos bancos = new Bancos();
            bancos.Codigo = codigo;
            bancos.Descripcion = descripcion;
            bancos.Usuario = usuario;
            bancos.Fecha_Actualizacion = fecha_Actualizacion;
            return bancos;
        }

        #endregion
        #region Primitive Properties
    
        private global::System.String _Codigo;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("Codigo");
                    _Codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                }
            }
        }
    
        private global::System.String _Descripcion;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Descripcion
        {
            get
            {
                return _Descripcion;
            }
            set
            {
                ReportPropertyChanging("Descripcion");
                _Descripcion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Descripcion");
            }
        }
    
        private global::System.String _Usuario;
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
    
        private global::System.DateTime _Fecha_Actualizacion;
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

        #endregion

    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Campos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Campos : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Campos object.
        /// </summary>
        /// <param name="arch_Id">Initial value of the arch_Id property.</param>
        /// <param name="tps_rgstrs_Id">Initial value of the tps_rgstrs_Id property.</param>
        /// <param name="cmps_Orden">Initial value of the cmps_Orden property.</param>
        /// <param name="cmps_Inicio">Initial value of the cmps_Inicio property.</param>
        /// <param name="cmps_Fin">Initial value of the cmps_Fin property.</param>
        /// <param name="estado">Initial value of the Estado property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Campos CreateCampos(global::System.Int32 arch_Id, global::System.String tps_rgstrs_Id, global::System.Int32 cmps_Orden, global::System.Int32 cmps_Inicio, global::System.Int32 cmps_Fin, global::System.Int32 estado, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Campos campos = new Campos();
            campos.arch_Id = arch_Id;
            campos.tps_rgstrs_Id = tps_rgstrs_Id;
            campos.cmps_Orden = cmps_Orden;
            campos.cmps_Inicio = cmps_Inicio;
            campos.cmps_Fin = cmps_Fin;
            campos.Estado = estado;
            campos.Usuario = usuario;
            campos.Fecha_Actualizacion = fecha_Actualizacion;
            return campos;
        }

        #endregion
        #region Primitive Properties
    
        private global::System.Int32 _arch_Id;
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
    
        private global::System.String _tps_rgstrs_Id;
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
    
        private global::System.Int32 _cmps_Orden;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cmps_Orden
        {
            get
            {
                return _cmps_Orden;
            }
            set
            {
                if (_cmps_Orden != value)
                {
                    ReportPropertyChanging("cmps_Orden");
                    _cmps_Orden = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("cmps_Orden");
                }
            }
        }
    
        private global::System.Int32 _cmps_Inicio;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cmps_Inicio
        {
            get
            {
                return _cmps_Inicio;
            }
            set
            {
                ReportPropertyChanging("cmps_Inicio");
                _cmps_Inicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cmps_Inicio");
            }
        }
    
        private global::System.Int32 _cmps_Fin;
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cmps_Fin
        {
            get
            {
                return _cmps_Fin;
            }
            set
            {
                ReportPropertyChanging("cmps_Fin");
                _cmps_Fin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cmps_Fin");
            }
        }
    
        private global::System.Int32 _Estado;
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
    
        private global::System.String _Usuario;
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
    
        private global::System.DateTime _Fecha_Actualizacion;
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

        #endregion
    }

    #endregion
    
}
