using System;
using System.Reflection;

namespace SOLRITIX.Utilities.Enums
{
    /// <summary>
    /// Texto asociado a un valor de enumeración
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class StringValueAttribute : Attribute
    {
        public StringValueAttribute(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }
    }

    /// <summary>
    /// Extensiones de las enumeraciones.
    /// </summary>
    public static class EnumsExtensiones
    {
        /// <summary>
        /// Retorna el texto del atributo <see cref="StringValueAttribute"/> del valor de la enumeración.
        /// </summary>
        /// <param name="valor">Valor de la enumeración.</param>
        /// <returns>Texto del atributo, o el nombre del valor si no lo tiene.</returns>
        public static string ToStringAttribute(this Enum valor)
        {
            FieldInfo campo = valor.GetType().GetField(valor.ToString());
            StringValueAttribute atributo = campo == null ? null : (StringValueAttribute)Attribute.GetCustomAttribute(campo, typeof(StringValueAttribute));
            return atributo == null ? valor.ToString() : atributo.Value;
        }
    }
}
