#region

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using EVDALIA.WS.Infraestructura.Entidades.Cls;
using System.ComponentModel;

#endregion

namespace EVDALIA.WS.Infraestructura.Entidades.Otras
{    
    /// <summary>
    /// Clase InfoActualizacion, configurada.
    /// </summary>
    [Serializable]
    [DataObject]
    [DataContractAttribute]
    [CLSCompliant(true)]
    public class InfoActualizacion
    {
        /// <summary>
        /// Tabla
        /// </summary>
        [DataMemberAttribute()]
        public string Tabla { get; set; }
        /// <summary>
        /// TipoOperacion
        /// </summary>
        [DataMemberAttribute()]
        public Enums.Tipo TipoOperacion { get; set; }
        /// <summary>
        /// Query
        /// </summary>
        [DataMemberAttribute()]
        public List<string> Query { get; set; }
    }
}
