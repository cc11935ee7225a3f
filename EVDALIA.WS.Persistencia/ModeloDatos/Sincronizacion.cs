/*
 * Defines the Sincronizacion entity of the EVDALIAModel for the Entity Framework object layer,
 * whose only column and key is the non-nullable bool Estado. The factory routes its argument
 * through the property setter, which notifies change tracking and calls optional partial hooks
 * around the store. With a bool key, at most two distinct entities, true and false, can exist.
 */
namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="Sincronizacion")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class Sincronizacion : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Sincronizacion object.
        /// </summary>
        /// <param name="estado">Initial value of the Estado property.</param>
        public static Sincronizacion CreateSincronizacion(bool estado)
        {
            // CreateSincronizacion(false) raises no notifications: a new object's field already
            // defaults to false, so the setter's guard skips the body, while
            // CreateSincronizacion(true) takes the full notifying path.
            Sincronizacion sincronizacion = new Sincronizacion();
            sincronizacion.Estado = estado;
            return sincronizacion;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Estado
        {
            get
            {
                return _Estado;
            }
            set
            {
                // The guard keeps re-assigning the current key value from reaching
                // ReportPropertyChanging, which throws for a key change on an entity the context
                // already tracks.
                if (_Estado != value)
                {
                    OnEstadoChanging(value);
                    ReportPropertyChanging("Estado");
                    _Estado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("Estado");
                    OnEstadoChanged();
                }
            }
        }
        private bool _Estado;
        partial void OnEstadoChanging(bool value);
        partial void OnEstadoChanged();

        #endregion

    
    }
}
