using System.Data.Objects.DataClasses;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="GRUPO_ETAREO")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class GRUPO_ETAREO : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new GRUPO_ETAREO object.
        /// </summary>
        /// <param name="codigo">Initial value of the codigo property.</param>
        /// <param name="descripcion">Initial value of the descripcion property.</param>
        /// <param name="tps_gnr_id">Initial value of the tps_gnr_id property.</param>
        /// <param name="edad_minima">Initial value of the edad_minima property.</param>
        /// <param name="edad_maxima">Initial value of the edad_maxima property.</param>
        /// <param name="fecha_inicio">Initial value of the fecha_inicio property.</param>
        /// <param name="fecha_fin">Initial value of the fecha_fin property.</param>
        /// <param name="fecha_actualizacion">Initial value of the fecha_actualizacion property.</param>
        /// <param name="usuario_actualizacion">Initial value of the usuario_actualizacion property.</param>
        /// <param name="programa_actualizacion">Initial value of the programa_actualizacion property.</param>
        public static GRUPO_ETAREO CreateGRUPO_ETAREO(global::System.String codigo, global::System.String descripcion, global::System.String tps_gnr_id, global::System.Int32 edad_minima, global::System.Int32 edad_maxima, global::System.DateTime fecha_inicio, global::System.DateTime fecha_fin, global::System.DateTime fecha_actualizacion, global::System.String usuario_actualizacion, global::System.String programa_actualizacion)
        {
            GRUPO_ETAREO gRUPO_ETAREO = new GRUPO_ETAREO();
            gRUPO_ETAREO.codigo = codigo;
            gRUPO_ETAREO.descripcion = descripcion;
            gRUPO_ETAREO.tps_gnr_id = tps_gnr_id;
            gRUPO_ETAREO.edad_minima = edad_minima;
            gRUPO_ETAREO.edad_maxima = edad_maxima;
            gRUPO_ETAREO.fecha_inicio = fecha_inicio;
            gRUPO_ETAREO.fecha_fin = fecha_fin;
            gRUPO_ETAREO.fecha_actualizacion = fecha_actualizacion;
            gRUPO_ETAREO.usuario_actualizacion = usuario_actualizacion;
            gRUPO_ETAREO.programa_actualizacion = programa_actualizacion;
            return gRUPO_ETAREO;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                if (_codigo != value)
                {
                    OncodigoChanging(value);
                    ReportPropertyChanging("codigo");
                    _codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigo");
                    OncodigoChanged();
                }
            }
        }
        private global::System.String _codigo;
        partial void OncodigoChanging(global::System.String value);
        partial void OncodigoChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String descripcion
        {
            get
            {
                return _descripcion;
            }
            set
            {
                OndescripcionChanging(value);
                ReportPropertyChanging("descripcion");
                _descripcion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("descripcion");
                OndescripcionChanged();
            }
        }
        private global::System.String _descripcion;
        partial void OndescripcionChanging(global::System.String value);
        partial void OndescripcionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tps_gnr_id
        {
            get
            {
                return _tps_gnr_id;
            }
            set
            {
                Ontps_gnr_idChanging(value);
                ReportPropertyChanging("tps_gnr_id");
                _tps_gnr_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tps_gnr_id");
                Ontps_gnr_idChanged();
            }
        }
        private global::System.String _tps_gnr_id;
        partial void Ontps_gnr_idChanging(global::System.String value);
        partial void Ontps_gnr_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 edad_minima
        {
            get
            {
                return _edad_minima;
            }
            set
            {
                Onedad_minimaChanging(value);
                ReportPropertyChanging("edad_minima");
                _edad_minima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("edad_minima");
                Onedad_minimaChanged();
            }
        }
        private global::System.Int32 _edad_minima;
        partial void Onedad_minimaChanging(global::System.Int32 value);
        partial void Onedad_minimaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 edad_maxima
        {
            get
            {
                return _edad_maxima;
            }
            set
            {
                Onedad_maximaChanging(value);
                ReportPropertyChanging("edad_maxima");
                _edad_maxima = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("edad_maxima");
                Onedad_maximaChanged();
            }
        }
        private global::System.Int32 _edad_maxima;
        partial void Onedad_maximaChanging(global::System.Int32 value);
        partial void Onedad_maximaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                Onfecha_inicioChanging(value);
                ReportPropertyChanging("fecha_inicio");
                _fecha_inicio = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_inicio");
                Onfecha_inicioChanged();
            }
        }
        private global::System.DateTime _fecha_inicio;
        partial void Onfecha_inicioChanging(global::System.DateTime value);
        partial void Onfecha_inicioChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                Onfecha_finChanging(value);
                ReportPropertyChanging("fecha_fin");
                _fecha_fin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_fin");
                Onfecha_finChanged();
            }
        }
        private global::System.DateTime _fecha_fin;
        partial void Onfecha_finChanging(global::System.DateTime value);
        partial void Onfecha_finChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime fecha_actualizacion
        {
            get
            {
                return _fecha_actualizacion;
            }
            set
            {
                Onfecha_actualizacionChanging(value);
                ReportPropertyChanging("fecha_actualizacion");
                _fecha_actualizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_actualizacion");
                Onfecha_actualizacionChanged();
            }
        }
        private global::System.DateTime _fecha_actualizacion;
        partial void Onfecha_actualizacionChanging(global::System.DateTime value);
        partial void Onfecha_actualizacionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String usuario_actualizacion
        {
            get
            {
                return _usuario_actualizacion;
            }
            set
            {
                Onusuario_actualizacionChanging(value);
                ReportPropertyChanging("usuario_actualizacion");
                _usuario_actualizacion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("usuario_actualizacion");
                Onusuario_actualizacionChanged();
            }
        }
        private global::System.String _usuario_actualizacion;
        partial void Onusuario_actualizacionChanging(global::System.String value);
        partial void Onusuario_actualizacionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String programa_actualizacion
        {
            get
            {
                return _programa_actualizacion;
            }
            set
            {
                Onprograma_actualizacionChanging(value);
                ReportPropertyChanging("programa_actualizacion");
                _programa_actualizacion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("programa_actualizacion");
                Onprograma_actualizacionChanged();
            }
        }
        private global::System.String _programa_actualizacion;
        partial void Onprograma_actualizacionChanging(global::System.String value);
        partial void Onprograma_actualizacionChanged();

        #endregion
    
    }

    #endregion
    
}
