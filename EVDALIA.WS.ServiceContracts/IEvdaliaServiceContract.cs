using System.ServiceModel;
using EVDALIA.WS.FaultContracts;
using EVDALIA.WS.MessageContracts;

namespace EVDALIA.WS.ServiceContracts
{
    /// <summary>
    /// Contrato del servicio de Negocio (EvdaliaServicio).
    /// </summary>
    [ServiceContract(Name = "IEvdaliaServiceContract", Namespace = "http://evdalia.servicios.model.evdalia.servicios/2015/ixrora")]
    public interface IEvdaliaServiceContract
    {
        /// <summary>
        /// Consulta la versión actual de la base de datos.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseConsultarVersionBaseDatos ConsultarVersionBaseDatos(RequestConsultarVersionBaseDatos request);

        /// <summary>
        /// Consulta la versión actual del aplicativo.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseConsultarVersionAplicativo ConsultarVersionAplicativo(RequestConsultarVersionAplicativo request);

        /// <summary>
        /// Obtiene el script de crear y eliminar las tablas.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseObtenerScriptCrearEliminarTablas ObtenerScriptCrearEliminarTablas(RequestObtenerScriptCrearEliminarTablas request);

        /// <summary>
        /// Obtiene el script de insert de los registros de una tabla.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseObtenerScriptInsertTabla ObtenerScriptInsertTabla(RequestObtenerScriptInsertTabla request);

        /// <summary>
        /// Obtiene el script de los procedimientos almacenados.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(DC_FaultContract))]
        ResponseObtenerScriptProcedimientoAlmacenados ObtenerScriptProcedimientoAlmacenados(RequestObtenerScriptProcedimientoAlmacenados request);
    }
}
