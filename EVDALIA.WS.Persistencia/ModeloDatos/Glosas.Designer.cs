using System.Data.Objects.DataClasses;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Glosas")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Glosas : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Glosas object.
        /// </summary>
        /// <param name="gls_Codigo_Glosa">Initial value of the gls_Codigo_Glosa property.</param>
        /// <param name="arch_Id">Initial value of the arch_Id property.</param>
        /// <param name="tps_rgstrs_Id">Initial value of the tps_rgstrs_Id property.</param>
        /// <param name="cmps_Orden">Initial value of the cmps_Orden property.</param>
        /// <param name="gls_Descripcion">Initial value of the gls_Descripcion property.</param>
        /// <param name="estado">Initial value of the Estado property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        /// <param name="gls_Id">Initial value of the gls_Id property.</param>
        public static Glosas CreateGlosas(global::System.String gls_Codigo_Glosa, global::System.Int32 arch_Id, global::System.String tps_rgstrs_Id, global::System.Int32 cmps_Orden, global::System.String gls_Descripcion, global::System.Int32 estado, global::System.String usuario, global::System.DateTime fecha_Actualizacion, global::System.Int32 gls_Id)
        {
            Glosas glosas = new Glosas();
            glosas.gls_Codigo_Glosa = gls_Codigo_Glosa;
            glosas.arch_Id = arch_Id;
            glosas.tps_rgstrs_Id = tps_rgstrs_Id;
            glosas.cmps_Orden = cmps_Orden;
            glosas.gls_Descripcion = gls_Descripcion;
            glosas.Estado = estado;
            glosas.Usuario = usuario;
            glosas.Fecha_Actualizacion = fecha_Actualizacion;
            glosas.gls_Id = gls_Id;
            return glosas;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String gls_Codigo_Glosa
        {
            get
            {
                return _gls_Codigo_Glosa;
            }
            set
            {
                Ongls_Codigo_GlosaChanging(value);
                ReportPropertyChanging("gls_Codigo_Glosa");
                _gls_Codigo_Glosa = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("gls_Codigo_Glosa");
                Ongls_Codigo_GlosaChanged();
            }
        }
        private global::System.String _gls_Codigo_Glosa;
        partial void Ongls_Codigo_GlosaChanging(global::System.String value);
        partial void Ongls_Codigo_GlosaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 arch_Id
        {
            get
            {
                return _arch_Id;
            }
            set
            {
                Onarch_IdChanging(value);
                ReportPropertyChanging("arch_Id");
                _arch_Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Id");
                Onarch_IdChanged();
            }
        }
        private global::System.Int32 _arch_Id;
        partial void Onarch_IdChanging(global::System.Int32 value);
        partial void Onarch_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tps_rgstrs_Id
        {
            get
            {
                return _tps_rgstrs_Id;
            }
            set
            {
                Ontps_rgstrs_IdChanging(value);
                ReportPropertyChanging("tps_rgstrs_Id");
                _tps_rgstrs_Id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tps_rgstrs_Id");
                Ontps_rgstrs_IdChanged();
            }
        }
        private global::System.String _tps_rgstrs_Id;
        partial void Ontps_rgstrs_IdChanging(global::System.String value);
        partial void Ontps_rgstrs_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 cmps_Orden
        {
            get
            {
                return _cmps_Orden;
            }
            set
            {
                Oncmps_OrdenChanging(value);
                ReportPropertyChanging("cmps_Orden");
                _cmps_Orden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cmps_Orden");
                Oncmps_OrdenChanged();
            }
        }
        private global::System.Int32 _cmps_Orden;
        partial void Oncmps_OrdenChanging(global::System.Int32 value);
        partial void Oncmps_OrdenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String gls_Descripcion
        {
            get
            {
                return _gls_Descripcion;
            }
            set
            {
                Ongls_DescripcionChanging(value);
                ReportPropertyChanging("gls_Descripcion");
                _gls_Descripcion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("gls_Descripcion");
                Ongls_DescripcionChanged();
            }
        }
        private global::System.String _gls_Descripcion;
        partial void Ongls_DescripcionChanging(global::System.String value);
        partial void Ongls_DescripcionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                OnEstadoChanging(value);
                ReportPropertyChanging("Estado");
                _Estado = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estado");
                OnEstadoChanged();
            }
        }
        private global::System.Int32 _Estado;
        partial void OnEstadoChanging(global::System.Int32 value);
        partial void OnEstadoChanged();
    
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
                _Usuario = StructuralObject.SetValidValue(value, false);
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
                _Fecha_Actualizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
                OnFecha_ActualizacionChanged();
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;
        partial void OnFecha_ActualizacionChanging(global::System.DateTime value);
        partial void OnFecha_ActualizacionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 gls_Id
        {
            get
            {
                return _gls_Id;
            }
            set
            {
                if (_gls_Id != value)
                {
                    Ongls_IdChanging(value);
                    ReportPropertyChanging("gls_Id");
                    _gls_Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("gls_Id");
                    Ongls_IdChanged();
                }
            }
        }
        private global::System.Int32 _gls_Id;
        partial void Ongls_IdChanging(global::System.Int32 value);
        partial void Ongls_IdChanged();

        #endregion
    
    }

    #endregion
    
}
