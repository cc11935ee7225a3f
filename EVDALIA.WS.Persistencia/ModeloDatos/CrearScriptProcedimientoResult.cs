/*
 * Holds one row of a result shape named CrearScriptProcedimientoResult in EVDALIAModel: a
 * procedure name, an optional script text and two timestamps. As a ComplexObject it has no key of
 * its own. Every setter runs ReportPropertyChanging, then StructuralObject.SetValidValue, then
 * ReportPropertyChanged, so the Entity Framework change tracker and any owning object see each
 * assignment. The type is marked both for binary serialization and for WCF data contracts that
 * keep object references.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    
    [EdmComplexTypeAttribute(NamespaceName="EVDALIAModel", Name="CrearScriptProcedimientoResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class CrearScriptProcedimientoResult : ComplexObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new CrearScriptProcedimientoResult object.
        /// </summary>
        /// <param name="procName">Initial value of the ProcName property.</param>
        /// <param name="create_Date">Initial value of the Create_Date property.</param>
        /// <param name="modify_Date">Initial value of the Modify_Date property.</param>
        public static CrearScriptProcedimientoResult CreateCrearScriptProcedimientoResult(global::System.String procName, global::System.DateTime create_Date, global::System.DateTime modify_Date)
        {
            // Sets only the three members the model declares non-nullable; CreateScript stays null
            // until assigned. A null procName throws here, from inside the ProcName setter.
            CrearScriptProcedimientoResult crearScriptProcedimientoResult = new CrearScriptProcedimientoResult();
            crearScriptProcedimientoResult.ProcName = procName;
            crearScriptProcedimientoResult.Create_Date = create_Date;
            crearScriptProcedimientoResult.Modify_Date = modify_Date;
            return crearScriptProcedimientoResult;
        }
        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ProcName
        {
            get
            {
                return _ProcName;
            }
            set
            {
                ReportPropertyChanging("ProcName");
                // With isNullable false, SetValidValue throws on null, so ProcName never holds
                // null once assigned. The changing notification has already fired by the time that
                // exception is raised.
                _ProcName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ProcName");
            }
        }
        private global::System.String _ProcName;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String CreateScript
        {
            get
            {
                return _CreateScript;
            }
            set
            {
                ReportPropertyChanging("CreateScript");
                // Null is accepted here because the model marks CreateScript nullable.
                _CreateScript = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("CreateScript");
            }
        }
        private global::System.String _CreateScript;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Create_Date
        {
            get
            {
                return _Create_Date;
            }
            set
            {
                ReportPropertyChanging("Create_Date");
                // DateTime is a value type, so there is no null check. An instance built with the
                // constructor instead of the factory keeps DateTime.MinValue in both dates until
                // they are set.
                _Create_Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Create_Date");
            }
        }
        private global::System.DateTime _Create_Date;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modify_Date
        {
            get
            {
                return _Modify_Date;
            }
            set
            {
                ReportPropertyChanging("Modify_Date");
                _Modify_Date = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modify_Date");
            }
        }
        private global::System.DateTime _Modify_Date;

        #endregion

    
    }
}
