using System.Data.Objects.DataClasses;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Entidades")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Entidades : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Entidades object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        /// <param name="descripcion">Initial value of the Descripcion property.</param>
        /// <param name="regimen">Initial value of the Regimen property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Entidades CreateEntidades(global::System.String codigo, global::System.String descripcion, global::System.String regimen, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Entidades entidades = new Entidades();
            entidades.Codigo = codigo;
            entidades.Descripcion = descripcion;
            entidades.Regimen = regimen;
            entidades.Usuario = usuario;
            entidades.Fecha_Actualizacion = fecha_Actualizacion;
            return entidades;
        }

        #endregion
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
                _Descripcion = StructuralObject.SetValidValue(value, false);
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
        public global::System.String Regimen
        {
            get
            {
                return _Regimen;
            }
            set
            {
                OnRegimenChanging(value);
                ReportPropertyChanging("Regimen");
                _Regimen = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Regimen");
                OnRegimenChanged();
            }
        }
        private global::System.String _Regimen;
        partial void OnRegimenChanging(global::System.String value);
        partial void OnRegimenChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CuentaBancaria
        {
            get
            {
                return _CuentaBancaria;
            }
            set
            {
                OnCuentaBancariaChanging(value);
                ReportPropertyChanging("CuentaBancaria");
                _CuentaBancaria = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CuentaBancaria");
                OnCuentaBancariaChanged();
            }
        }
        private global::System.String _CuentaBancaria;
        partial void OnCuentaBancariaChanging(global::System.String value);
        partial void OnCuentaBancariaChanged();
    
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
