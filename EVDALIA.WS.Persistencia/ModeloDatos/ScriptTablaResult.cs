/*
 * Wraps a single nullable string, FieldValue, as an EVDALIAModel complex type. It has no factory
 * method because no member is required. Setting FieldValue to null is allowed and, like any
 * assignment, is reported to the Entity Framework change tracker.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    
    [EdmComplexTypeAttribute(NamespaceName="EVDALIAModel", Name="ScriptTablaResult")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ScriptTablaResult : ComplexObject
    {
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String FieldValue
        {
            get
            {
                return _FieldValue;
            }
            set
            {
                ReportPropertyChanging("FieldValue");
                _FieldValue = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("FieldValue");
            }
        }
        private global::System.String _FieldValue;

        #endregion

    
    }
}
