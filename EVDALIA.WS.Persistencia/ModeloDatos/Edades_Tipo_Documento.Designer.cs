using System.Data.Objects.DataClasses;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Edades_Tipo_Documento")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Edades_Tipo_Documento : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Edades_Tipo_Documento object.
        /// </summary>
        /// <param name="secuencialID">Initial value of the SecuencialID property.</param>
        /// <param name="arch_Id">Initial value of the arch_Id property.</param>
        /// <param name="tps_idn_id">Initial value of the tps_idn_id property.</param>
        /// <param name="edad_minima">Initial value of the edad_minima property.</param>
        /// <param name="edad_maxima">Initial value of the edad_maxima property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Edades_Tipo_Documento CreateEdades_Tipo_Documento(global::System.Decimal secuencialID, global::System.Int16 arch_Id, global::System.String tps_idn_id, global::System.Int16 edad_minima, global::System.Int16 edad_maxima, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Edades_Tipo_Documento edades_Tipo_Documento = new Edades_Tipo_Documento();
            edades_Tipo_Documento.SecuencialID = secuencialID;
            edades_Tipo_Documento.arch_Id = arch_Id;
            edades_Tipo_Documento.tps_idn_id = tps_idn_id;
            edades_Tipo_Documento.edad_minima = edad_minima;
            edades_Tipo_Documento.edad_maxima = edad_maxima;
            edades_Tipo_Documento.Usuario = usuario;
            edades_Tipo_Documento.Fecha_Actualizacion = fecha_Actualizacion;
            return edades_Tipo_Documento;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Decimal SecuencialID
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
                    _SecuencialID = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SecuencialID");
                    OnSecuencialIDChanged();
                }
            }
        }
        private global::System.Decimal _SecuencialID;
        partial void OnSecuencialIDChanging(global::System.Decimal value);
        partial void OnSecuencialIDChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 arch_Id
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
        private global::System.Int16 _arch_Id;
        partial void Onarch_IdChanging(global::System.Int16 value);
        partial void Onarch_IdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String tps_idn_id
        {
            get
            {
                return _tps_idn_id;
            }
            set
            {
                Ontps_idn_idChanging(value);
                ReportPropertyChanging("tps_idn_id");
                _tps_idn_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("tps_idn_id");
                Ontps_idn_idChanged();
            }
        }
        private global::System.String _tps_idn_id;
        partial void Ontps_idn_idChanging(global::System.String value);
        partial void Ontps_idn_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 edad_minima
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
        private global::System.Int16 _edad_minima;
        partial void Onedad_minimaChanging(global::System.Int16 value);
        partial void Onedad_minimaChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int16 edad_maxima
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
        private global::System.Int16 _edad_maxima;
        partial void Onedad_maximaChanging(global::System.Int16 value);
        partial void Onedad_maximaChanged();
    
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

        #endregion
    
    }

    #endregion
    
}
