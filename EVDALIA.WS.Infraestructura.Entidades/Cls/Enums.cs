namespace EVDALIA.WS.Infraestructura.Entidades.Cls
{
    /// <summary>
    /// Clase con parámetros enumerados de la entidad
    /// </summary>
    public class Enums
    {
        /// <summary>
        /// Tipo de Operacion
        /// </summary>
        public enum Tipo
        {
            /// <summary>
            /// Members take default values 0 to 3 in this order, so reordering them changes
            /// serialized or stored numbers.
            /// </summary>
            Insert,
            Update,
            Delete,
            Select
        }
    }
}
