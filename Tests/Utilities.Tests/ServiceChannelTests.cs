using System.ServiceModel;
using SOLRITIX.Utilities;
using Xunit;

namespace Utilities.Tests
{
    [ServiceContract]
    public interface IContratoPrueba
    {
        [OperationContract]
        string Eco(string texto);
    }

    /// <summary>
    /// ServiceChannel: each instance keeps its own end-point when it reconnects, and the
    /// parameterless constructor takes the client end-point named after the contract (App.config).
    /// </summary>
    public class ServiceChannelTests
    {
        [Fact]
        public void DosCanales_CadaUnoReconectaASuEndpoint()
        {
            var primero = new ServiceChannel<IContratoPrueba>("Prueba", "http://127.0.0.1:9/uno");
            new ServiceChannel<IContratoPrueba>("Prueba", "http://127.0.0.1:9/dos");

            primero.Abortar();

            Assert.Equal("http://127.0.0.1:9/uno", ((IClientChannel)primero.Contrato).RemoteAddress.Uri.ToString());
        }

        [Fact]
        public void SinParametros_UsaElEndpointConfigurado()
        {
            Assert.Equal("http://127.0.0.1:9/configurado", ((IClientChannel)new ServiceChannel<IContratoPrueba>().Contrato).RemoteAddress.Uri.ToString());
        }
    }
}
