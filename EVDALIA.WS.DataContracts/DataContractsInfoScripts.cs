/*
 * Declares five data contracts, each wrapping one serialized member at Order 0, under an XML
 * namespace that differs from the one used by DC_Autenticacion and DC_Resultado, so clients must
 * use this exact string to match. Four members carry strings and one carries an InfoAppEvdalia
 * entity. The DataMember Name values set the element names on the wire, so renaming a C# property
 * leaves the contract unchanged, but editing a Name or Namespace breaks existing clients.
 */
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura;
using EVDALIA.WS.Infraestructura.Entidades.Otras;
using EVDALIA.WS.Infraestructura.Entidades;
namespace EVDALIA.WS.DataContracts
{
    [DataContract(Namespace = "http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios.DataContractComun/2015/IXRORA", Name = "DC_InfoActualizacion")]
     public class DC_InfoActualizacion
    {
        string infoActualizacion;
        /// <summary>
        /// This is the only member in this file with IsRequired = true, so deserialization throws a
        /// SerializationException when the InfoActualizacion element is absent. A null value is
        /// still written as a nil element because EmitDefaultValue keeps its default.
        /// </summary>
        [DataMember(Name = "InfoActualizacion", IsRequired = true, Order = 0)]
        public string InfoActualizacion
        {
            get { return infoActualizacion; }
            set { infoActualizacion = value; }
        }
    }

    [DataContract(Namespace = "http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios.DataContractComun/2015/IXRORA", Name = "DC_InfoAppEvdalia")]
    public class DC_InfoAppEvdalia
    {
        InfoAppEvdalia entidadInfoAppEvdalia;
        /// <summary>
        /// The nested InfoAppEvdalia must itself be serializable by the DataContractSerializer for
        /// this message to go on the wire.
        /// </summary>
        [DataMember(Name = "EntidadInfoAppEvdalia", IsRequired = false, Order = 0)]
        public InfoAppEvdalia EntidadInfoAppEvdalia
        {
            get { return entidadInfoAppEvdalia; }
            set { entidadInfoAppEvdalia = value; }
        }
    }

    [DataContract(Namespace = "http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios.DataContractComun/2015/IXRORA", Name = "DC_ScriptProcedimientoAlmacenados")]
    public class DC_ScriptProcedimientoAlmacenados
    {
        string scriptProcedimientoAlmacenados;
        /// <summary>
        /// As with the other script contracts here, IsRequired = false lets a message omit the
        /// element, in which case the property stays null after deserialization.
        /// </summary>
        [DataMember(Name = "ScriptProcedimientoAlmacenados", IsRequired = false, Order = 0)]
        public string ScriptProcedimientoAlmacenados
        {
            get { return scriptProcedimientoAlmacenados; }
            set { scriptProcedimientoAlmacenados = value; }
        }
    }


    [DataContract(Namespace = "http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios.DataContractComun/2015/IXRORA", Name = "DC_ScriptCrearEliminarTablas")]
    public class DC_ScriptCrearEliminarTablas
    {
        string scriptCrearEliminarTablas;
        [DataMember(Name = "ScriptCrearEliminarTablas", IsRequired = false, Order = 0)]
        public string ScriptCrearEliminarTablas
        {
            get { return scriptCrearEliminarTablas; }
            set { scriptCrearEliminarTablas = value; }
        }
    }

    [DataContract(Namespace = "http://IXRORA.EVDALIA.Servicios.Model.IXRORA.EVDALIA.Servicios.DataContractComun/2015/IXRORA", Name = "DC_ScriptInsertTabla")]
    public class DC_ScriptInsertTabla
    {
        string scriptInsertTabla;
        [DataMember(Name = "ScriptInsertTabla", IsRequired = false, Order = 0)]
        public string ScriptInsertTabla
        {
            get { return scriptInsertTabla; }
            set { scriptInsertTabla = value; }
        }
    }
}
