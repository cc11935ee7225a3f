using System.Data.Objects.DataClasses;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Departamentos")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Departamentos : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Departamentos object.
        /// </summary>
        /// <param name="dpr_Id">Initial value of the dpr_Id property.</param>
        /// <param name="dpr_Nombre">Initial value of the dpr_Nombre property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Departamentos CreateDepartamentos(global::System.String dpr_Id, global::System.String dpr_Nombre, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            Departamentos departamentos = new Departamentos();
            departamentos.dpr_Id = dpr_Id;
            departamentos.dpr_Nombre = dpr_Nombre;
            departamentos.Usuario = usuario;
            departamentos.Fecha_Actualizacion = fecha_Actualizacion;
            return departamentos;
        }

        #endregion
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
                    _dpr_Id = StructuralObject.SetValidValue(value, false);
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String dpr_Nombre
        {
            get
            {
                return _dpr_Nombre;
            }
            set
            {
                Ondpr_NombreChanging(value);
                ReportPropertyChanging("dpr_Nombre");
                _dpr_Nombre = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("dpr_Nombre");
                Ondpr_NombreChanged();
            }
        }
        private global::System.String _dpr_Nombre;
        partial void Ondpr_NombreChanging(global::System.String value);
        partial void Ondpr_NombreChanged();
    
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
