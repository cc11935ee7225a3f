/*
 * Declares two WCF data contracts that DataContractSerializer writes under one shared XML
 * namespace. One carries three string fields, and the other wraps a single Resultado value. Each
 * member's wire name and position come from its DataMember Name and Order, not from the C#
 * property.
 */
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura;
using EVDALIA.WS.Infraestructura.Entidades.Otras;
using EVDALIA.WS.Infraestructura.Entidades;
namespace EVDALIA.WS.DataContracts
{
    [DataContract(Namespace = "http://evdalia.servicios.model.evdalia.servicios.datacontractcomun/2015/ixrora", Name = "DC_Autenticacion")]
    public class DC_Autenticacion
    {
        string usuario;
        string contrasena;
        string maquina;
        /// <summary>
        /// IsRequired is false on all three members, so an incoming message lacking any of them
        /// still deserializes, leaving that property null; Order 1 to 3 fixes their element
        /// sequence.
        /// </summary>
        [DataMember(Name = "Usuario", IsRequired = false, Order = 1)]
        public string Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }
        [DataMember(Name = "Contrasena", IsRequired = false, Order = 2)]
        public string Contrasena
        {
            get { return contrasena; }
            set { contrasena = value; }
        }
        [DataMember(Name = "Maquina", IsRequired = false, Order = 3)]
        public string Maquina
        {
            get { return maquina; }
            set { maquina = value; }
        }
    }




    [DataContract(Namespace = "http://evdalia.servicios.model.evdalia.servicios.datacontractcomun/2015/ixrora", Name = "DC_Resultado")]
    public class DC_Resultado
    {
        Resultado resultado;
        [DataMember(Name = "Resultado", IsRequired = false, Order = 2)]
        public Resultado Resultado
        {
            get { return resultado; }
            set { resultado = value; }
        }
    }
}
