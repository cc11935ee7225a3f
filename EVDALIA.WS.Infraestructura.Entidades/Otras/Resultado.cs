#region

using System;
using System.Runtime.Serialization;
using System.ComponentModel;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades.Otras
{    
    /// <summary>
    /// Clase Resultado, configurada.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class Resultado
    {
        /// <summary>
        /// Estado
        /// </summary>
        [DataMemberAttribute()]
        public bool Estado { get; set; }
        /// <summary>
        /// Mensaje
        /// </summary>
        [DataMemberAttribute()]
        public String Mensaje { get; set; }
    }
}
