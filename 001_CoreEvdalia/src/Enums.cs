using System;
using System.Reflection;

namespace CoreEvdalia
{
    /// <summary>
    /// Enumeraciones de CoreEvdalia.
    /// </summary>
    public static class Enums
    {
        #region Enumerables

        /// <summary>
        /// Tipo de mensaje que muestra Fun.Mensaje.
        /// </summary>
        public enum TipoMensaje
        {
            Error = 0,
            Advertencia = 1,
            Informacion = 2
        }

        /// <summary>
        /// Tipo de línea que escribe Fun.Logs.
        /// </summary>
        public enum TipoMensajeLogs
        {
            [StringValue("ERROR")] Error = 0,
            [StringValue("INFORMACION")] Informacion = 1
        }

        #endregion

        #region Metodos

        /// <summary>
        /// Retorna el texto del atributo <see cref="StringValueAttribute"/> del valor de la enumeración.
        /// </summary>
        public static string ToStringAttribute(this Enum valor)
        {
            FieldInfo campo = valor.GetType().GetField(valor.ToString());
            StringValueAttribute atributo = campo == null ? null : (StringValueAttribute)Attribute.GetCustomAttribute(campo, typeof(StringValueAttribute));
            return atributo == null ? valor.ToString() : atributo.Value;
        }

        #endregion
    }

    /// <summary>
    /// Texto asociado a un valor de enumeración.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    internal sealed class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }
}
