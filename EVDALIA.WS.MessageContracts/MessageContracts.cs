/*
 * Defines the SOAP message shapes that the WCF service exchanges for updating the core, running
 * queries, reading application and database versions, and fetching table and stored-procedure
 * scripts. Each class carries data-contract objects from EVDALIA.WS.DataContracts as body members,
 * and WCF writes each member as an XML element whose name and namespace come from its attribute.
 * Every request class carries an InputAutenticacion object, and each response class carries a
 * single output object. The classes hold no logic and share no state. Their namespace and wrapper
 * settings are the wire format, so a client and the service must agree on them exactly.
 */
namespace EVDALIA.WS.MessageContracts
{
    using EVDALIA.WS.DataContracts;
    using System.CodeDom.Compiler;
    using System.ServiceModel;
    using System.ServiceModel.Description;
    using System.ServiceModel.Dispatcher;
    using System.ServiceModel.Channels;
    using System.Xml.Serialization;

    /// <summary>
    /// Wrapped contract: both body members are written inside a RequestActualizarCore element in
    /// the Core namespace, not directly under the SOAP body. Neither member sets an Order, so WCF
    /// arranges body members alphabetically by name, and InputAutenticacion precedes
    /// InputInfoActualizacion. A new member whose name sorts earlier would shift the element order
    /// on the wire.
    /// </summary>
    [MessageContract(WrapperName="RequestActualizarCore", WrapperNamespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia")]
    public class RequestActualizarCore
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        private EVDALIA.WS.DataContracts.DC_InfoActualizacion inputInfoActualizacion;

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="InputInfoActualizacion")]
        public EVDALIA.WS.DataContracts.DC_InfoActualizacion InputInfoActualizacion
        {
            get
            {
                return this.inputInfoActualizacion;
            }
            set
            {
                this.inputInfoActualizacion = value;
            }
        }
    }

    /// <summary>
    /// Unwrapped contract with one body member: the InputAutenticacion element sits directly in the
    /// SOAP body, so its element name and namespace are the whole message shape. Adding a second
    /// member would put two sibling elements under the body with no enclosing element.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class RequestConsultarVersionAplicativo
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        /// <summary>
        /// Uses the lower-case ixrora namespace, not the Core namespace of RequestActualizarCore.
        /// Elements are matched by name and namespace together, so the same DC_Autenticacion under
        /// another namespace is a different element.
        /// </summary>
        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }
    }

    [MessageContract(IsWrapped=false)]
    public class RequestConsultarVersionBaseDatos
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        /// <summary>
        /// This namespace differs from the lower-case ixrora one on the sibling version request.
        /// ResponseConsultarVersionBaseDatos uses the same string, so the request and response of
        /// this operation share one namespace.
        /// </summary>
        [MessageBodyMember(Namespace="http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios/2015/IXRORA", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }
    }

    /// <summary>
    /// Same shape as RequestConsultarVersionAplicativo: the message holds only credentials and no
    /// field that narrows which tables are covered.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class RequestObtenerScriptCrearEliminarTablas
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }
    }

    /// <summary>
    /// Wrapped, unlike the other ixrora requests. Its two members, InputAutenticacion and
    /// InputTabla, appear inside one RequestObtenerScriptInsertTabla element in that alphabetical
    /// order.
    /// </summary>
    [MessageContract(WrapperName="RequestObtenerScriptInsertTabla", WrapperNamespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora")]
    public class RequestObtenerScriptInsertTabla
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        /// <summary>
        /// No check is made here on the table name's content; null and empty values are stored as
        /// given.
        /// </summary>
        private string inputTabla;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="InputTabla")]
        public string InputTabla
        {
            get
            {
                return this.inputTabla;
            }
            set
            {
                this.inputTabla = value;
            }
        }
    }

    /// <summary>
    /// Sends only credentials in the lower-case ixrora namespace, like the other script requests
    /// except RequestObtenerScriptInsertTabla.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class RequestObtenerScriptProcedimientoAlmacenados
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }
    }

    /// <summary>
    /// Wrapped in the Core namespace like RequestActualizarCore, and it reuses the same
    /// DC_InfoActualizacion type for its payload under the element name InputInfoQuerys. The two
    /// messages are therefore told apart by wrapper and element names rather than by payload type.
    /// Members sort alphabetically as InputAutenticacion, InputInfoQuerys, InputNotifica.
    /// </summary>
    [MessageContract(WrapperName="RequestQuerys", WrapperNamespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia")]
    public class RequestQuerys
    {
        private EVDALIA.WS.DataContracts.DC_Autenticacion inputAutenticacion;

        private EVDALIA.WS.DataContracts.DC_InfoActualizacion inputInfoQuerys;

        /// <summary>
        /// Value type: a new instance starts with false, and unlike the reference members it can
        /// never be null.
        /// </summary>
        private bool inputNotifica;

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="InputAutenticacion")]
        public EVDALIA.WS.DataContracts.DC_Autenticacion InputAutenticacion
        {
            get
            {
                return this.inputAutenticacion;
            }
            set
            {
                this.inputAutenticacion = value;
            }
        }

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="InputInfoQuerys")]
        public EVDALIA.WS.DataContracts.DC_InfoActualizacion InputInfoQuerys
        {
            get
            {
                return this.inputInfoQuerys;
            }
            set
            {
                this.inputInfoQuerys = value;
            }
        }

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="InputNotifica")]
        public bool InputNotifica
        {
            get
            {
                return this.inputNotifica;
            }
            set
            {
                this.inputNotifica = value;
            }
        }
    }

    /// <summary>
    /// Unwrapped response whose only body element is OutputResultado in the Core namespace.
    /// ResponseQuerys has the identical name, namespace and type, so the two bodies have the same
    /// XML shape.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseActualizarCore
    {
        private EVDALIA.WS.DataContracts.DC_Resultado outputResultado;

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="OutputResultado")]
        public EVDALIA.WS.DataContracts.DC_Resultado OutputResultado
        {
            get
            {
                return this.outputResultado;
            }
            set
            {
                this.outputResultado = value;
            }
        }
    }

    /// <summary>
    /// Returns a DC_InfoAppEvdalia rather than the DC_Resultado the Core responses use, and its
    /// namespace matches RequestConsultarVersionAplicativo.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseConsultarVersionAplicativo
    {
        private EVDALIA.WS.DataContracts.DC_InfoAppEvdalia outputInfoAppEvdalia;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="OutputInfoAppEvdalia")]
        public EVDALIA.WS.DataContracts.DC_InfoAppEvdalia OutputInfoAppEvdalia
        {
            get
            {
                return this.outputInfoAppEvdalia;
            }
            set
            {
                this.outputInfoAppEvdalia = value;
            }
        }
    }

    /// <summary>
    /// Carries DC_Resultado, the same type as the Core responses, but under the upper-case IXRORA
    /// namespace. Its OutputResultado element is therefore not interchangeable with theirs.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseConsultarVersionBaseDatos
    {
        private EVDALIA.WS.DataContracts.DC_Resultado outputResultado;

        [MessageBodyMember(Namespace="http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios/2015/IXRORA", Name="OutputResultado")]
        public EVDALIA.WS.DataContracts.DC_Resultado OutputResultado
        {
            get
            {
                return this.outputResultado;
            }
            set
            {
                this.outputResultado = value;
            }
        }
    }

    /// <summary>
    /// Unwrapped, with one script data contract under the lower-case ixrora namespace, matching
    /// RequestObtenerScriptCrearEliminarTablas.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseObtenerScriptCrearEliminarTablas
    {
        private EVDALIA.WS.DataContracts.DC_ScriptCrearEliminarTablas outputScriptCrearEliminarTablas;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="OutputScriptCrearEliminarTablas")]
        public EVDALIA.WS.DataContracts.DC_ScriptCrearEliminarTablas OutputScriptCrearEliminarTablas
        {
            get
            {
                return this.outputScriptCrearEliminarTablas;
            }
            set
            {
                this.outputScriptCrearEliminarTablas = value;
            }
        }
    }

    /// <summary>
    /// The namespace matches RequestObtenerScriptInsertTabla, but this response is unwrapped
    /// although the request is wrapped. The single OutputScriptInsertTabla element sits directly in
    /// the body.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseObtenerScriptInsertTabla
    {
        private EVDALIA.WS.DataContracts.DC_ScriptInsertTabla outputScriptInsertTabla;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="OutputScriptInsertTabla")]
        public EVDALIA.WS.DataContracts.DC_ScriptInsertTabla OutputScriptInsertTabla
        {
            get
            {
                return this.outputScriptInsertTabla;
            }
            set
            {
                this.outputScriptInsertTabla = value;
            }
        }
    }

    /// <summary>
    /// Same pattern as the other script responses: one unwrapped element in the lower-case ixrora
    /// namespace, paired with the credentials-only RequestObtenerScriptProcedimientoAlmacenados.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseObtenerScriptProcedimientoAlmacenados
    {
        private EVDALIA.WS.DataContracts.DC_ScriptProcedimientoAlmacenados outputScriptProcedimientoAlmacenados;

        [MessageBodyMember(Namespace="http://evdalia.servicios.model.evdalia.servicios/2015/ixrora", Name="OutputScriptProcedimientoAlmacenados")]
        public EVDALIA.WS.DataContracts.DC_ScriptProcedimientoAlmacenados OutputScriptProcedimientoAlmacenados
        {
            get
            {
                return this.outputScriptProcedimientoAlmacenados;
            }
            set
            {
                this.outputScriptProcedimientoAlmacenados = value;
            }
        }
    }

    /// <summary>
    /// RequestQuerys is wrapped, but this response is unwrapped. Whatever InputNotifica was sent,
    /// the body returned holds only the OutputResultado element.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ResponseQuerys
    {
        private EVDALIA.WS.DataContracts.DC_Resultado outputResultado;

        [MessageBodyMember(Namespace="http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia", Name="OutputResultado")]
        public EVDALIA.WS.DataContracts.DC_Resultado OutputResultado
        {
            get
            {
                return this.outputResultado;
            }
            set
            {
                this.outputResultado = value;
            }
        }
    }
}
