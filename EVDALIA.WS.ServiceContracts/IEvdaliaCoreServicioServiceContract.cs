using System.ServiceModel;
using EVDALIA.WS.FaultContracts;
using EVDALIA.WS.MessageContracts;

namespace EVDALIA.WS.ServiceContracts
{
    /// <summary>
    /// Contrato del servicio de Core de información (EvdaliaCoreServicio).
    /// </summary>
    [ServiceContract(Name = "IEvdaliaCoreServicioServiceContract", Namespace = "http://EVDALIA.Servicios.Model.Evdalia.Servicios.Core/2015/Evdalia")]
    public interface IEvdaliaCoreServicioServiceContract
    {
        /// <summary>
        /// Valida y ejecuta el modelo de actualización.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseActualizarCore ActualizarCore(RequestActualizarCore request);

        /// <summary>
        /// Ejecuta las consultas del modelo suministrado.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseQuerys Querys(RequestQuerys request);
    }
}
