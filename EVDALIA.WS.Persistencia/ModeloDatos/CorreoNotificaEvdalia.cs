/*
 * Defines CorreoNotificaEvdalia, an EntityObject mapped to the EVDALIAModel type of that name. It
 * has an integer key IdCorreoNotifica, two required strings NombreDestinatario and
 * CorreoDestinatario, and three required Boolean flags NotificaActualizaApp, NotificaActualizaBD
 * and Estado. CreateCorreoNotificaEvdalia sets all six through the setters. Each setter reports
 * the change before and after writing its backing field and filters the value through
 * StructuralObject.SetValidValue; only the key setter skips unchanged values.
 */
#pragma warning disable 1591

namespace EVDALIA.WS.Persistencia.ModeloDatos
{
    #region Entidades
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="EVDALIAModel", Name="CorreoNotificaEvdalia")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class CorreoNotificaEvdalia : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new CorreoNotificaEvdalia object.
        /// </summary>
        /// <param name="idCorreoNotifica">Initial value of the IdCorreoNotifica property.</param>
        /// <param name="nombreDestinatario">Initial value of the NombreDestinatario property.</param>
        /// <param name="correoDestinatario">Initial value of the CorreoDestinatario property.</param>
        /// <param name="notificaActualizaApp">Initial value of the NotificaActualizaApp property.</param>
        /// <param name="notificaActualizaBD">Initial value of the NotificaActualizaBD property.</param>
        /// <param name="estado">Initial value of the Estado property.</param>
        public static CorreoNotificaEvdalia CreateCorreoNotificaEvdalia(global::System.Int32 idCorreoNotifica, global::System.String nombreDestinatario, global::System.String correoDestinatario, global::System.Boolean notificaActualizaApp, global::System.Boolean notificaActualizaBD, global::System.Boolean estado)
        {
            // Setting through the properties means a null name or address throws a
            // ConstraintException here. The three Boolean arguments have no null case, so every
            // combination of true and false is accepted.
            CorreoNotificaEvdalia correoNotificaEvdalia = new CorreoNotificaEvdalia();
            correoNotificaEvdalia.IdCorreoNotifica = idCorreoNotifica;
            correoNotificaEvdalia.NombreDestinatario = nombreDestinatario;
            correoNotificaEvdalia.CorreoDestinatario = correoDestinatario;
            correoNotificaEvdalia.NotificaActualizaApp = notificaActualizaApp;
            correoNotificaEvdalia.NotificaActualizaBD = notificaActualizaBD;
            correoNotificaEvdalia.Estado = estado;
            return correoNotificaEvdalia;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 IdCorreoNotifica
        {
            get
            {
                return _IdCorreoNotifica;
            }
            // The equality check keeps a re-assignment of the current key silent. A different
            // value on an entity the tracker already holds is refused as a key change.
            set
            {
                if (_IdCorreoNotifica != value)
                {
                    ReportPropertyChanging("IdCorreoNotifica");
                    _IdCorreoNotifica = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("IdCorreoNotifica");
                }
            }
        }
        /// <summary>
        /// Backing field for the key; it holds 0 on a new instance, so an entity created with new
        /// and never assigned carries key 0.
        /// </summary>
        private global::System.Int32 _IdCorreoNotifica;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String NombreDestinatario
        {
            get
            {
                return _NombreDestinatario;
            }
            set
            {
                ReportPropertyChanging("NombreDestinatario");
                _NombreDestinatario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("NombreDestinatario");
            }
        }
        private global::System.String _NombreDestinatario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String CorreoDestinatario
        {
            get
            {
                return _CorreoDestinatario;
            }
            // Only null is rejected: the setter does not check the text's format, so any non-null
            // string, even an empty one, is stored as given.
            set
            {
                ReportPropertyChanging("CorreoDestinatario");
                _CorreoDestinatario = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("CorreoDestinatario");
            }
        }
        private global::System.String _CorreoDestinatario;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NotificaActualizaApp
        {
            get
            {
                return _NotificaActualizaApp;
            }
            // Boolean flags cannot be null, so SetValidValue returns the value as given. With no
            // equality check, writing false over false still raises both notifications.
            set
            {
                ReportPropertyChanging("NotificaActualizaApp");
                _NotificaActualizaApp = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificaActualizaApp");
            }
        }
        private global::System.Boolean _NotificaActualizaApp;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean NotificaActualizaBD
        {
            get
            {
                return _NotificaActualizaBD;
            }
            // Same pattern as NotificaActualizaApp: the flag is reported and stored on every
            // assignment, whatever its previous value.
            set
            {
                ReportPropertyChanging("NotificaActualizaBD");
                _NotificaActualizaBD = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("NotificaActualizaBD");
            }
        }
        private global::System.Boolean _NotificaActualizaBD;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Boolean Estado
        {
            get
            {
                return _Estado;
            }
            // A fresh instance built with new holds false here until set, and false is also a
            // valid stored value, so an unset flag and a deliberate false cannot be told apart.
            set
            {
                ReportPropertyChanging("Estado");
                _Estado = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Estado");
            }
        }
        private global::System.Boolean _Estado;

        #endregion

    
    }

    #endregion

    
}
