using System;

namespace SOLRITIX.Utilities.Enums
{
    /// <summary>
    /// Texto asociado a un valor de enumeración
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
