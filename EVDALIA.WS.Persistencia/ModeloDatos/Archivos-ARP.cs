/*
 * Two Entity Framework entity types for the EVDALIAModel conceptual model: Archivos, keyed by the
 * integer arch_Id, and ARP, keyed by the string Codigo. Every property keeps its value in a
 * private field and wraps each assignment in ReportPropertyChanging and ReportPropertyChanged,
 * which is how an owning ObjectContext such as EVDALIAEntities learns what to write on
 * SaveChanges. The static Create methods build a detached instance and assign every non-nullable
 * property through those same setters, so most null strings are rejected when the object is built
 * rather than when it is saved. Only the key setters skip the notifications when the new value
 * equals the current one.
 */
using System;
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
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Archivos")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Archivos : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Archivos object.
        /// </summary>
        /// <param name="arch_Id">Initial value of the arch_Id property.</param>
        /// <param name="ctgr_Id">Initial value of the ctgr_Id property.</param>
        /// <param name="arch_Nombre">Initial value of the arch_Nombre property.</param>
        /// <param name="arch_Separador">Initial value of the arch_Separador property.</param>
        /// <param name="arch_Max_Columnas">Initial value of the arch_Max_Columnas property.</param>
        /// <param name="arch_Nivel_Revision">Initial value of the arch_Nivel_Revision property.</param>
        /// <param name="arch_Orden">Initial value of the arch_Orden property.</param>
        /// <param name="estado">Initial value of the Estado property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static Archivos CreateArchivos(global::System.Int32 arch_Id, global::System.Int32 ctgr_Id, global::System.String arch_Nombre, global::System.String arch_Separador, global::System.Int32 arch_Max_Columnas, global::System.Int32 arch_Nivel_Revision, global::System.Int32 arch_Orden, global::System.Int32 estado, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            // The new instance belongs to no context, so the setters below only validate and store
            // values; nothing is tracked until the object is passed to AddToArchivos or AddObject.
            Archivos archivos = new Archivos();
            // Assigning through the property keeps the key guard in play: a new object starts with
            // arch_Id 0, so passing 0 takes the path that reports and stores nothing.
            archivos.arch_Id = arch_Id;
            archivos.ctgr_Id = ctgr_Id;
            // String arguments go through SetValidValue(value, false), so a null arch_Nombre,
            // arch_Separador or usuario throws a ConstraintException here and no instance is
            // returned.
            archivos.arch_Nombre = arch_Nombre;
            archivos.arch_Separador = arch_Separador;
            archivos.arch_Max_Columnas = arch_Max_Columnas;
            archivos.arch_Nivel_Revision = arch_Nivel_Revision;
            archivos.arch_Orden = arch_Orden;
            // The order of these assignments has no effect, because each setter writes only its
            // own field and none reads another property.
            archivos.Estado = estado;
            archivos.Usuario = usuario;
            archivos.Fecha_Actualizacion = fecha_Actualizacion;
            return archivos;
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
                // Equality guard for the key. On an entity loaded from the database and tracked by
                // a context, reporting a change to a key property throws, so assigning the value
                // it already holds must skip the calls. Example: with arch_Id 5, setting 5 does
                // nothing, while setting 7 on such an entity throws at ReportPropertyChanging.
                if (_arch_Id != value)
                {
                    // Changing must run before the field write so the tracker can record the
                    // original value; Changed after the write marks the property modified.
                    ReportPropertyChanging("arch_Id");
                    // For an Int32, SetValidValue returns the value unchanged, so every integer is
                    // accepted.
                    _arch_Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("arch_Id");
                }
            }
        }
        /// <summary>
        /// Because the class is [Serializable], binary serialization copies this and the other
        /// backing fields directly and never runs the setters or their notifications.
        /// </summary>
        private global::System.Int32 _arch_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 ctgr_Id
        {
            get
            {
                return _ctgr_Id;
            }
            set
            {
                // Unlike the key, ctgr_Id has no equality guard: assigning its current value still
                // reports a change, so on a tracked entity the property is flagged modified.
                ReportPropertyChanging("ctgr_Id");
                _ctgr_Id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("ctgr_Id");
            }
        }
        private global::System.Int32 _ctgr_Id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String arch_Nombre
        {
            get
            {
                return _arch_Nombre;
            }
            set
            {
                ReportPropertyChanging("arch_Nombre");
                // The false flag makes SetValidValue throw a ConstraintException for null,
                // matching IsNullable=false on the attribute; the throw comes after
                // ReportPropertyChanging has run and before the field is changed.
                _arch_Nombre = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("arch_Nombre");
            }
        }
        private global::System.String _arch_Nombre;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String arch_Separador
        {
            get
            {
                return _arch_Separador;
            }
            set
            {
                ReportPropertyChanging("arch_Separador");
                // A zero-length string passes the non-null rule and is stored; only null is
                // refused.
                _arch_Separador = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("arch_Separador");
            }
        }
        private global::System.String _arch_Separador;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 arch_Max_Columnas
        {
            get
            {
                return _arch_Max_Columnas;
            }
            set
            {
                ReportPropertyChanging("arch_Max_Columnas");
                // No lower or upper bound is enforced on arch_Max_Columnas; zero or a negative
                // number is stored as given.
                _arch_Max_Columnas = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Max_Columnas");
            }
        }
        private global::System.Int32 _arch_Max_Columnas;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 arch_Nivel_Revision
        {
            get
            {
                return _arch_Nivel_Revision;
            }
            set
            {
                ReportPropertyChanging("arch_Nivel_Revision");
                _arch_Nivel_Revision = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Nivel_Revision");
            }
        }
        private global::System.Int32 _arch_Nivel_Revision;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 arch_Orden
        {
            get
            {
                return _arch_Orden;
            }
            set
            {
                ReportPropertyChanging("arch_Orden");
                _arch_Orden = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("arch_Orden");
            }
        }
        private global::System.Int32 _arch_Orden;
    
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
                // DateTime is a value type, so SetValidValue passes it through with its ticks and
                // Kind unchanged; no conversion to UTC or local time happens here.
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
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="ARP")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ARP : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ARP object.
        /// </summary>
        /// <param name="codigo">Initial value of the Codigo property.</param>
        /// <param name="descripcion">Initial value of the Descripcion property.</param>
        /// <param name="usuario">Initial value of the Usuario property.</param>
        /// <param name="fecha_Actualizacion">Initial value of the Fecha_Actualizacion property.</param>
        public static ARP CreateARP(global::System.String codigo, global::System.String descripcion, global::System.String usuario, global::System.DateTime fecha_Actualizacion)
        {
            // Same pattern as CreateArchivos: a detached ARP whose four non-nullable properties
            // are set through their setters.
            ARP aRP = new ARP();
            // A new object's _Codigo starts as null, so a null codigo fails the guard and skips
            // SetValidValue: no exception is raised and Codigo stays null. Any non-null code
            // differs from null and is stored.
            aRP.Codigo = codigo;
            aRP.Descripcion = descripcion;
            aRP.Usuario = usuario;
            aRP.Fecha_Actualizacion = fecha_Actualizacion;
            return aRP;
        }

        #endregion

        #region Primitive Properties
    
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
                // The != is an ordinal, case-sensitive string comparison: changing "A1" to "a1"
                // counts as a change and reaches ReportPropertyChanging on a tracked entity, while
                // null to null counts as no change.
                if (_Codigo != value)
                {
                    ReportPropertyChanging("Codigo");
                    _Codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("Codigo");
                }
            }
        }
        private global::System.String _Codigo;
    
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
        private global::System.String _Descripcion;
    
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

    #endregion

}
