/*
 * Opens EvdaliaServicio in this process with WCF's ServiceHost over basic HTTP on a free local
 * port. It then points the desktop client at it through Fun's static settings. The version the
 * client receives must equal the one a direct call returns. A wrong password must come back to the
 * client as an Exception carrying the access-denied text. The host is closed in finally so a
 * failure does not leave the port open.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Description;
using CoreEvdalia;
using EVDALIA.Servicios;
using EVDALIA.WS.ServiceContracts;
using EVDALIA.WS.ServiceImplementation;
using Xunit;

namespace Servicio.Tests
{
    /// <summary>
    /// J9: el cliente de escritorio (FachadaEvdaliaServicio, CanalServicio) contra EvdaliaServicio abierto con ServiceHost en un puerto libre.
    /// </summary>
    [Collection("BaseDatos")]
    public class FachadaEvdaliaServicioTests
    {
        [Fact]
        public void ConsultarVersionBaseDatos_PorHttp_YRechazoDeCredenciales()
        {
            ConfiguracionPruebas.Asegurar();
            // Port 0 lets the system pick a free port; the listener is stopped so ServiceHost can
            // bind it.
            var libre = new TcpListener(IPAddress.Loopback, 0);
            libre.Start();
            int puerto = ((IPEndPoint)libre.LocalEndpoint).Port;
            libre.Stop();
            var host = new ServiceHost(typeof(EvdaliaServicio), new Uri("http://127.0.0.1:" + puerto + "/EVDALIA.svc"));
            host.AddServiceEndpoint(typeof(IEvdaliaServiceContract), new BasicHttpBinding(), "");
            host.Description.Behaviors.Find<ServiceDebugBehavior>().IncludeExceptionDetailInFaults = true;
            host.Open();
            try
            {
                Fun.Url = "http://127.0.0.1:" + puerto;
                Fun.Maquina = "PRUEBAS";
                // Stored encrypted with Criptografia, the same way Credenciales builds them for
                // direct calls.
                Fun.UsuarioServicio = new Criptografia().Cifrar("evdalia");
                Fun.ContraseñaServicio = new Criptografia().Cifrar("evdalia.ws");
                var version = new FachadaEvdaliaServicio().ConsultarVersionBaseDatos();
                Assert.True(version.Estado);
                // The direct call provides the expected message, so the test does not depend on
                // the current version value.
                Assert.Equal(new EvdaliaServicio().ConsultarVersionBaseDatos(new EVDALIA.WS.MessageContracts.RequestConsultarVersionBaseDatos { InputAutenticacion = ServicioTests.Credenciales() }).OutputResultado.Resultado.Mensaje, version.Mensaje);

                Fun.ContraseñaServicio = new Criptografia().Cifrar("otra");
                // The client reports the service fault as a plain Exception.
                var ex = Assert.Throws<Exception>(() => new FachadaEvdaliaServicio().ConsultarVersionAplicativo());
                Assert.Contains(EVDALIA.WS.ServiceImplementation.Resources.WsResource.AccesoDenegadoUsuarioContraseñaInvalida, ex.Message);
            }
            finally
            {
                host.Close();
            }
        }
    }
}
