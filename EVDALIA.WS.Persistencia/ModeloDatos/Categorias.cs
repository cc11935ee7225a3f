/*
 * Defines the Categorias entity for an Entity Framework ObjectContext model: an EntityObject whose
 * six scalar properties map by name to the EVDALIAModel conceptual type of the same name, with
 * ctgr_Id as its key. A caller either uses CreateCategorias, which fills every non-nullable
 * property through the public setters, or sets the properties one by one. Each setter wraps its
 * field write in ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any
 * PropertyChanging or PropertyChanged handlers see the edit. Each setter also passes the value
 * through StructuralObject.SetValidValue for its null check.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Categorias")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Categorias : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Categorias object.
        /// </summary>
        /// <param name="ctgr_Id">Initial value of the ctgr_Id property.</param>
        /// <param name="ctgr_Descripcion">Initial value of the ctgr_Descripcion property.</param>
        /// <param name="ctgr_Orden">Initial value of the ctgr_Orden property.</param>
        /// <param name="estado">Initial value of the Estado property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Categorias CreateCategorias(global::System.Int32 ctgr_Id, global::System.String ctgr_Descripcion, global::System.Int32 ctgr_Orden, global::System.Int32 estado, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            // The new object is detached, so setting the key here raises no key-change error. Each
            // assignment below runs the full setter, so a null ctgr_Descripcion or usuario throws
            // a ConstraintException before anything is returned.
            Categorias categorias = new Categorias();
            categorias.ctgr_Id = ctgr_Id;
            categorias.ctgr_Descripcion = ctgr_Descripcion;
            categorias.ctgr_Orden = ctgr_Orden;
            categorias.Estado = estado;
            categorias.Usuario = usuario;
            categorias.Fecha_Actualizacion = fecha_Actualizacion;
            return categorias;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ctgr_Id
        {
            get
            {
                return _ctgr_Id;
            }
            // Only a different value gets reported. The change tracker refuses changes to key
            // properties of entities it already tracks, and the equality check lets code write the
            // current key again (5 over 5) without reaching that rule.
            set
            {
                if (_ctgr_Id != value)
                {
                    // This string must stay identical to the property name, because the tracker
                    // resolves the changed member by it; renaming the property means renaming
                    // both.
                    ReportPropertyChanging("ctgr_Id");
                    _ctgr_Id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ctgr_Id");
                }
            }
        }
        /// <summary>
        /// Backing field read by the getter; writing it directly would skip both notifications, so
        /// the tracker would not see the edit.
        /// </summary>
        private global::System.Int32 _ctgr_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String ctgr_Descripcion
        {
            get
            {
                return _ctgr_Descripcion;
            }
            // Unlike the key setter there is no equality check, so assigning the same text still
            // raises both notifications. The false argument makes SetValidValue reject null,
            // matching IsNullable=false above.
            set
            {
                ReportPropertyChanging("ctgr_Descripcion");
                _ctgr_Descripcion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ctgr_Descripcion");
            }
        }
        private global::System.String _ctgr_Descripcion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 ctgr_Orden
        {
            get
            {
                return _ctgr_Orden;
            }
            // Int32 is a value type, so the one-argument SetValidValue has nothing to reject and
            // returns the value as given; negative numbers and zero are stored unchanged.
            set
            {
                ReportPropertyChanging("ctgr_Orden");
                _ctgr_Orden = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ctgr_Orden");
            }
        }
        private global::System.Int32 _ctgr_Orden;
    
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
                // In this entity Estado is an Int32. In CorreoNotificaEvdalia it is a Boolean, so the
                // two must not be compared or mapped directly.
                ReportPropertyChanging("Estado");
                _Estado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estado");
            }
        }
        private global::System.Int32 _Estado;
    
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
            // Checked the same way as ctgr_Descripcion: only null throws, while an empty string
            // passes and is stored.
            set
            {
                ReportPropertyChanging("Usuario");
                _Usuario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Usuario");
            }
        }
        private global::System.String _Usuario;
    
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
            // The DateTime is stored exactly as given; the setter applies no range or Kind check,
            // so any conversion of the value happens outside this class.
            set
            {
                ReportPropertyChanging("Fecha_Actualizacion");
                _Fecha_Actualizacion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Fecha_Actualizacion");
            }
        }
        private global::System.DateTime _Fecha_Actualizacion;

        #endregion

    
    }

    #endregion

    
}
