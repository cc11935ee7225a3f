/*
 * Swaps each decimal digit for a fixed letter and back again, so a numeric serial can be stored as
 * letters and restored.
 */
using System;

namespace Librerias
{
    public class CriptografiaSerial
    {

        public CriptografiaSerial()
        {
        }
        
        /// <summary>
        /// Maps 0–8 to B–J and 9 to A, so "2024" becomes "DBDF". No inserted letter matches a later
        /// digit pattern, so the order of the steps does not matter.
        /// </summary>
        public string Cifrar(String text)
        {
            String ncadena="";
            ncadena=text.Replace("0","B");
            ncadena=ncadena.Replace("1","C");
            ncadena=ncadena.Replace("2","D");
            ncadena=ncadena.Replace("3","E");
            ncadena=ncadena.Replace("4","F");
            ncadena=ncadena.Replace("5","G");
            ncadena=ncadena.Replace("6","H");
            ncadena=ncadena.Replace("7","I");
            ncadena=ncadena.Replace("8","J");
            ncadena=ncadena.Replace("9","A");
            return ncadena;
        }

        /// <summary>
        /// Only digit-only text comes back unchanged: "A1" enciphers to "AC" but deciphers to "91".
        /// </summary>
        public string Descifrar(String text)
        {
            String ncadena="";
            ncadena=text.Replace("B","0");
            ncadena=ncadena.Replace("C","1");
            ncadena=ncadena.Replace("D","2");
            ncadena=ncadena.Replace("E","3");
            ncadena=ncadena.Replace("F","4");
            ncadena=ncadena.Replace("G","5");
            ncadena=ncadena.Replace("H","6");
            ncadena=ncadena.Replace("I","7");
            ncadena=ncadena.Replace("J","8");
            ncadena=ncadena.Replace("A","9");
            return ncadena;
        }
    }
}
