/*
 * Maps one zone record of EVDALIAModel as an Entity Framework entity with a composite key of
 * codigo and fecha_inicio. The same code can therefore appear in several rows with different start
 * dates, each closing at its own fecha_fin. Besides a name, every row carries audit members
 * recording when, by whom and from which program it was last updated. All seven members are
 * non-nullable, and the factory takes a value for each. Setters report every assignment to the
 * change tracker, but the key members do so only when the value actually changes.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    
    [EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="ZONAS")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ZONAS : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new ZONAS object.
        /// </summary>
        /// <param name="codigo">Initial value of the codigo property.</param>
        /// <param name="nombre">Initial value of the nombre property.</param>
        /// <param name="fecha_inicio">Initial value of the fecha_inicio property.</param>
        /// <param name="fecha_fin">Initial value of the fecha_fin property.</param>
        /// <param name="fecha_actualizacion">Initial value of the fecha_actualizacion property.</param>
        /// <param name="usuario_actualizacion">Initial value of the usuario_actualizacion property.</param>
        /// <param name="programa_actualizacion">Initial value of the programa_actualizacion property.</param>
        public static ZONAS CreateZONAS(global::System.String codigo, global::System.String nombre, global::System.DateTime fecha_inicio, global::System.DateTime fecha_fin, global::System.DateTime fecha_actualizacion, global::System.String usuario_actualizacion, global::System.String programa_actualizacion)
        {
            // The model accepts no nulls, so all seven arguments are needed. A null codigo,
            // nombre, usuario_actualizacion or programa_actualizacion throws during assignment.
            // Each DateTime argument is stored as given, including DateTime.MinValue.
            ZONAS zONAS = new ZONAS();
            zONAS.codigo = codigo;
            zONAS.nombre = nombre;
            zONAS.fecha_inicio = fecha_inicio;
            zONAS.fecha_fin = fecha_fin;
            zONAS.fecha_actualizacion = fecha_actualizacion;
            zONAS.usuario_actualizacion = usuario_actualizacion;
            zONAS.programa_actualizacion = programa_actualizacion;
            return zONAS;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String codigo
        {
            get
            {
                return _codigo;
            }
            set
            {
                // The key of a tracked, non-added entity cannot change. This guard lets callers
                // assign the current codigo again without a change report, which Entity Framework
                // would otherwise reject for a key member.
                if (_codigo != value)
                {
                    ReportPropertyChanging("codigo");
                    _codigo = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("codigo");
                }
            }
        }
        private global::System.String _codigo;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String nombre
        {
            get
            {
                return _nombre;
            }
            set
            {
                ReportPropertyChanging("nombre");
                _nombre = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("nombre");
            }
        }
        private global::System.String _nombre;
        
        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fecha_inicio
        {
            get
            {
                return _fecha_inicio;
            }
            set
            {
                // fecha_inicio is the second half of the key and has the same equality guard.
                // DateTime equality compares ticks only, so two values for the same instant that
                // differ only in Kind count as equal and skip the report.
                if (_fecha_inicio != value)
                {
                    ReportPropertyChanging("fecha_inicio");
                    _fecha_inicio = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("fecha_inicio");
                }
            }
        }
        private global::System.DateTime _fecha_inicio;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fecha_fin
        {
            get
            {
                return _fecha_fin;
            }
            set
            {
                ReportPropertyChanging("fecha_fin");
                // fecha_fin is not part of the key, so unlike fecha_inicio it can be changed on a
                // tracked entity. It is stored without any comparison to fecha_inicio.
                _fecha_fin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_fin");
            }
        }
        private global::System.DateTime _fecha_fin;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime fecha_actualizacion
        {
            get
            {
                return _fecha_actualizacion;
            }
            set
            {
                ReportPropertyChanging("fecha_actualizacion");
                // The audit members are ordinary tracked values. Nothing in this class fills them
                // automatically, so they change only when a caller assigns them.
                _fecha_actualizacion = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("fecha_actualizacion");
            }
        }
        private global::System.DateTime _fecha_actualizacion;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String usuario_actualizacion
        {
            get
            {
                return _usuario_actualizacion;
            }
            set
            {
                ReportPropertyChanging("usuario_actualizacion");
                _usuario_actualizacion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("usuario_actualizacion");
            }
        }
        private global::System.String _usuario_actualizacion;
        
        [EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String programa_actualizacion
        {
            get
            {
                return _programa_actualizacion;
            }
            set
            {
                ReportPropertyChanging("programa_actualizacion");
                _programa_actualizacion = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("programa_actualizacion");
            }
        }
        private global::System.String _programa_actualizacion;

        #endregion

    
    }
}
