using System;
using System.ServiceModel;
using System.Threading;
using EVDALIA.WS.ServiceImplementation;

namespace EVDALIA.WS.Host
{
    /// <summary>
    /// Anfitrión de consola de los servicios EvdaliaServicio y EvdaliaCoreServicio (direcciones y binding en el App.config).
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            ServiceHost servicio = new ServiceHost(typeof(EvdaliaServicio));
            ServiceHost servicioCore = new ServiceHost(typeof(EvdaliaCoreServicio));
            servicio.Open();
            servicioCore.Open();
            Console.WriteLine("{0}\n{1}", servicio.BaseAddresses[0], servicioCore.BaseAddresses[0]);
            Thread.Sleep(Timeout.Infinite);
        }
    }
}
