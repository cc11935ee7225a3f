/*
 * Defines a serializable data contract that carries a single optional message string under a fixed
 * XML namespace and contract name.
 */
using System.Runtime.Serialization;
namespace EVDALIA.WS.FaultContracts
{
    [DataContract(Namespace = "http://evdalia.servicios.model.evdalia.servicios.datacontractcomun/2015/ixrora", Name = "DC_FaultContract")]
    public class DC_FaultContract
    {
        private string mensaje;
         /// <summary>
         /// Because IsRequired is false, a missing Mensaje element deserializes without error and
         /// leaves the value null.
         /// </summary>
         [DataMember(IsRequired = false, Name = "Mensaje", Order = 1)]
        public string Mensaje
        {
            set
            {
                mensaje = value;
            }
            get
            {
                return mensaje;
            }
        }


    }
}
