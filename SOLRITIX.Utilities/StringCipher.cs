using System;
using System.Text.RegularExpressions;

namespace SOLRITIX.Utilities
{
    #region StringCipher

    /// <summary>
    /// Cadenas cifradas de los scripts (solo los miembros que usan los llamadores; no descifra nada)
    /// </summary>
    internal static class StringCipher
    {
        /// <summary>
        /// Descifrar una cadena oculta: no disponible
        /// </summary>
        internal static string Decrypt(string cipherText)
        {
            throw new NotSupportedException("StringCipher.Decrypt");
        }

        /// <summary>
        /// Convierte las secuencias \uXXXX de la cadena en sus caracteres
        /// </summary>
        internal static string ConvertUnicodeInString(string text)
        {
            return text == null ? null : Regex.Replace(text, @"\\u([0-9a-fA-F]{4})", m => ((char)Convert.ToInt32(m.Groups[1].Value, 16)).ToString());
        }
    }

    #endregion StringCipher
}
