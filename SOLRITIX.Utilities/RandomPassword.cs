/*
 * Generates random passwords from four character groups read from UtilitiesResource, drawing every
 * random choice from a cryptographic RNG. Both public overloads funnel into Generar, which first
 * picks a length. It then fills that length by cycling through the groups, and through the
 * characters within each group, without repeats until each is used up.
 */
namespace SOLRITIX.Utilities
{
    using Resources;
    using System;
    using System.Security.Cryptography;

    #region RandomPassword

    /// <summary>
    /// Clase para generar passwords aleatorios que contengan letras mayúsculas, minúsculas, números y caracteres especiales
    /// </summary>
    public static class RandomPassword
    {
        /// <summary>
        /// Generar un password aleatorio de tamaño personalizado
        /// </summary>
        /// <returns>Regresa un Password Aleatorio de tamaño personalizado</returns>
        public static string GetGenerar()
        {
            // Both bounds are resource strings parsed with Int32.Parse, so a non-numeric value
            // throws FormatException.
            return Generar(Int32.Parse(UtilitiesResource.DefaultMinPasswordLength), Int32.Parse(UtilitiesResource.DefaultMaxPasswordLength));
        }

        /// <summary>
        /// Generar un password aleatorio de tamaño personalizado
        /// </summary>
        /// <returns>Regresa un Password Aleatorio de tamaño personalizado</returns>
        public static string GetGenerar(int length)
        {
            // Equal bounds give a fixed length; a length of zero or less returns null.
            return Generar(length, length);
        }

        /// <summary>
        /// Generar un password aleatorio de tamaño personalizado
        /// </summary>
        /// <returns>Regresa un Password Aleatorio de tamaño personalizado</returns>
        private static string Generar(int minLength, int maxLength)
        {
            if (minLength <= 0 || maxLength <= 0 || minLength > maxLength)
            {
                return null;
            }

            // ToCharArray creates fresh arrays on each call, so the swaps below never alter the
            // resource strings; each group must be non-empty.
            char[][] charGroups = new char[][]
                                      {
                                          UtilitiesResource.PasswordCharsLcase.ToCharArray(), 
                                          UtilitiesResource.PasswordCharsUcase.ToCharArray(), 
                                          UtilitiesResource.PasswordCharsNumeric.ToCharArray(), 
                                          UtilitiesResource.PasswordCharsSpecial.ToCharArray()
                                      };

            // charsLeftInGroup[g] counts group g's unused characters, which sit at the front of
            // its array; used ones are swapped past that count.
            int[] charsLeftInGroup = new int[charGroups.Length];

            for (int i = 0; i < charsLeftInGroup.Length; i++)
            {
                charsLeftInGroup[i] = charGroups[i].Length;
            }

            // Positions 0 to lastLeftGroupsOrderIdx of leftGroupsOrder hold the groups not yet
            // used in the current round of four.
            int[] leftGroupsOrder = new int[charGroups.Length];

            for (int i = 0; i < leftGroupsOrder.Length; i++)
            {
                leftGroupsOrder[i] = i;
            }

            RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();

            char[] password;

            if (minLength < maxLength)
            {
                // maxLength + 1 makes the upper bound inclusive: bounds 8 and 10 give a length of
                // 8, 9 or 10.
                password = new char[NextRandom(rng, minLength, maxLength + 1)];
            }
            else
            {
                password = new char[minLength];
            }

            int nextCharIdx;
            int nextGroupIdx;
            int nextLeftGroupsOrderIdx;
            int lastCharIdx;
            int lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;

            for (int i = 0; i < password.Length; i++)
            {
                // The chosen group is swapped past the unused ones, and after four picks the round
                // restarts. Every block of four consecutive characters therefore holds one
                // character from each group, so passwords of length four or more contain all four
                // groups.
                nextLeftGroupsOrderIdx = lastLeftGroupsOrderIdx == 0 ? 0 : NextRandom(rng, 0, lastLeftGroupsOrderIdx);
                nextGroupIdx = leftGroupsOrder[nextLeftGroupsOrderIdx];

                lastCharIdx = charsLeftInGroup[nextGroupIdx] - 1;

                // Picks among the group's unused characters, index 0 to lastCharIdx inclusive.
                nextCharIdx = lastCharIdx == 0 ? 0 : NextRandom(rng, 0, lastCharIdx + 1);

                password[i] = charGroups[nextGroupIdx][nextCharIdx];

                // Taking the group's last unused character makes the whole group available again,
                // so a character repeats only after its group has been fully used.
                if (lastCharIdx == 0)
                {
                    charsLeftInGroup[nextGroupIdx] = charGroups[nextGroupIdx].Length;
                }
                else
                {
                    if (lastCharIdx != nextCharIdx)
                    {
                        char temp = charGroups[nextGroupIdx][lastCharIdx];

                        charGroups[nextGroupIdx][lastCharIdx] = charGroups[nextGroupIdx][nextCharIdx];
                        charGroups[nextGroupIdx][nextCharIdx] = temp;
                    }

                    charsLeftInGroup[nextGroupIdx]--;
                }

                if (lastLeftGroupsOrderIdx == 0)
                {
                    lastLeftGroupsOrderIdx = leftGroupsOrder.Length - 1;
                }
                else
                {
                    if (lastLeftGroupsOrderIdx != nextLeftGroupsOrderIdx)
                    {
                        int temp = leftGroupsOrder[lastLeftGroupsOrderIdx];

                        leftGroupsOrder[lastLeftGroupsOrderIdx] = leftGroupsOrder[nextLeftGroupsOrderIdx];
                        leftGroupsOrder[nextLeftGroupsOrderIdx] = temp;
                    }

                    lastLeftGroupsOrderIdx--;
                }
            }

            rng.Dispose();
            return new string(password);
        }

        /// <summary>
        /// Devuelve un entero aleatorio seguro entre minValue (incluido) y maxValue (excluido)
        /// </summary>
        private static int NextRandom(RNGCryptoServiceProvider rng, int minValue, int maxValue)
        {
            // An empty or inverted range returns minValue without drawing random bytes.
            if (maxValue <= minValue)
            {
                return minValue;
            }

            byte[] randomBytes = new byte[4];
            rng.GetBytes(randomBytes);

            uint range = (uint)(maxValue - minValue);

            // Four random bytes form a 32-bit value reduced modulo the range: minValue 8 and
            // maxValue 13 give range 5 and results 8 to 12.
            return minValue + (int)(BitConverter.ToUInt32(randomBytes, 0) % range);
        }
    }
}
#endregion RandomPassword
