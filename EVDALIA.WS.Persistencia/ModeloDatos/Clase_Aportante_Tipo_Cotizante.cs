/*
 * Defines Clase_Aportante_Tipo_Cotizante, an EntityObject mapped to the EVDALIAModel type of that
 * name. It holds two required strings, Tipo_Cotizante and Clase_Aportante, and is keyed by the
 * integer SecuencialID rather than by those strings. The factory sets all three through the
 * setters, which report each change to the change tracker and run SetValidValue on the value.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Clase_Aportante_Tipo_Cotizante")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Clase_Aportante_Tipo_Cotizante : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Clase_Aportante_Tipo_Cotizante object.
        /// </summary>
        /// <param name="tipo_Cotizante">Initial value of the Tipo_Cotizante property.</param>
        /// <param name="clase_Aportante">Initial value of the Clase_Aportante property.</param>
        /// <param name="secuencialID">Initial value of the SecuencialID property.</param>
        public static Clase_Aportante_Tipo_Cotizante CreateClase_Aportante_Tipo_Cotizante(global::System.String tipo_Cotizante, global::System.String clase_Aportante, global::System.Int32 secuencialID)
        {
            // Because the setters validate, passing null for either string makes the factory throw
            // a ConstraintException. secuencialID may be any Int32, including 0, which is also the
            // key an instance built with new holds until assigned.
            Clase_Aportante_Tipo_Cotizante clase_Aportante_Tipo_Cotizante = new Clase_Aportante_Tipo_Cotizante();
            clase_Aportante_Tipo_Cotizante.Tipo_Cotizante = tipo_Cotizante;
            clase_Aportante_Tipo_Cotizante.Clase_Aportante = clase_Aportante;
            clase_Aportante_Tipo_Cotizante.SecuencialID = secuencialID;
            return clase_Aportante_Tipo_Cotizante;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Tipo_Cotizante
        {
            get
            {
                return _Tipo_Cotizante;
            }
            // Always reports, even when the value is unchanged, so writing the same text again
            // still raises both notifications. Null is rejected, while empty text is accepted.
            set
            {
                ReportPropertyChanging("Tipo_Cotizante");
                _Tipo_Cotizante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Tipo_Cotizante");
            }
        }
        private global::System.String _Tipo_Cotizante;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String Clase_Aportante
        {
            get
            {
                return _Clase_Aportante;
            }
            set
            {
                ReportPropertyChanging("Clase_Aportante");
                _Clase_Aportante = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Clase_Aportante");
            }
        }
        /// <summary>
        /// Holds the last validated value. A fresh instance starts with null here and only gets a
        /// non-null value once the setter has run.
        /// </summary>
        private global::System.String _Clase_Aportante;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 SecuencialID
        {
            get
            {
                return _SecuencialID;
            }
            // Guarded because SecuencialID is the entity key. The tracker refuses a new key on a
            // tracked entity, while assigning the current value is skipped entirely.
            set
            {
                if (_SecuencialID != value)
                {
                    ReportPropertyChanging("SecuencialID");
                    _SecuencialID = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SecuencialID");
                }
            }
        }
        private global::System.Int32 _SecuencialID;

        #endregion

    
    }

    #endregion

    
}
