using System.Data.Objects.DataClasses;

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Datos_Originales")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Datos_Originales : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Datos_Originales object.
        /// </summary>
        /// <param name="dts_Id">Initial value of the dts_Id property.</param>
        public static Datos_Originales CreateDatos_Originales(global::System.Int64 dts_Id)
        {
            Datos_Originales datos_Originales = new Datos_Originales();
            datos_Originales.dts_Id = dts_Id;
            return datos_Originales;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String dts_Informacion
        {
            get
            {
                return _dts_Informacion;
            }
            set
            {
                Ondts_InformacionChanging(value);
                ReportPropertyChanging("dts_Informacion");
                _dts_Informacion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("dts_Informacion");
                Ondts_InformacionChanged();
            }
        }
        private global::System.String _dts_Informacion;
        partial void Ondts_InformacionChanging(global::System.String value);
        partial void Ondts_InformacionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 dts_Id
        {
            get
            {
                return _dts_Id;
            }
            set
            {
                if (_dts_Id != value)
                {
                    Ondts_IdChanging(value);
                    ReportPropertyChanging("dts_Id");
                    _dts_Id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("dts_Id");
                    Ondts_IdChanged();
                }
            }
        }
        private global::System.Int64 _dts_Id;
        partial void Ondts_IdChanging(global::System.Int64 value);
        partial void Ondts_IdChanged();

        #endregion
    
    }

    #endregion
    
}
