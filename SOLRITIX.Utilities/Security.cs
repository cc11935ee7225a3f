using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using SOLRITIX.Utilities.Resources;

namespace SOLRITIX.Utilities
{
    public static class Security
    {
        //NOTE: Contraseña de cifrado
        private static readonly string Password =
            string.Format("{0}{1}{2}", UtilitiesResource.PasswordCharsLcase, UtilitiesResource.PasswordCharsUcase, UtilitiesResource.PasswordCharsNumeric);

        #region Encryption

        /// <summary>
        /// Cifra una cadena con SHA1
        /// </summary>
        /// <param name="cadena">cadena a cifrar</param>
        /// <returns>return cadena cifrada</returns>
        public static string Encrypt(string cadena)
        {
            // Crear un array de bytes de la cadena
            SHA1 sha1 = new SHA1Managed();
            byte[] data = sha1.ComputeHash(Encoding.UTF8.GetBytes(cadena));
            // Se usa un SHA1 de 2 pasadas
            byte[] result = null;
            StringBuilder encHex = new StringBuilder();
            result = sha1.ComputeHash(data);
            foreach (byte b in result)
            {
                encHex.AppendFormat("{0:x2}", b); // la x indica que lo convierta a hexadecimal
            }
            return encHex.ToString(); // retorna la cadena cifrada
        }

        //Nuevo cifrado DTP
        public static string CryptographyEncrypt(string cadena)
        {
            var criptography = new Criptografia();
            return criptography.Cifrar(cadena);
        }
        //Nuevo diececifrado DTP
        public static string CryptographyDecrypt(string cadena)
        {
            var criptography = new Criptografia();
            return criptography.Descifrar(cadena);
        }

        //Nuevo cifrado DTP Serial
        public static string SerialCryptographyEncrypt(string cadena)
        {
            var criptography = new Librerias.CriptografiaSerial();
            return criptography.Cifrar(cadena);
        }
        //Nuevo diececifrado DTP Serial
        public static string SerialCryptographyDecrypt(string cadena)
        {
            var criptography = new Librerias.CriptografiaSerial();
            return criptography.Descifrar(cadena);
        }

        public static void EncryptFile(string inputFilename, string outputFilename)
        {
            using (FileStream fin = new FileStream(inputFilename, FileMode.Open, FileAccess.Read))
            using (FileStream fout = new FileStream(outputFilename, FileMode.Create, FileAccess.Write))
            {
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                des.Key = ASCIIEncoding.ASCII.GetBytes(Password.Substring(0, 8));
                des.IV = ASCIIEncoding.ASCII.GetBytes(Password.Substring(0, 8));

                ICryptoTransform encryptor = des.CreateEncryptor();

                using (CryptoStream cryptostream = new CryptoStream(fout, encryptor, CryptoStreamMode.Write))
                {
                    //lectura de archivo de entrada
                    byte[] bin = new byte[fin.Length];
                    fin.Read(bin, 0, bin.Length);

                    //escritura cifrada
                    cryptostream.Write(bin, 0, bin.Length);
                }
            }
        }
        public static void DecryptFile(string inputFilename, string outputFilename)
        {
            DESCryptoServiceProvider des = new DESCryptoServiceProvider();
            des.Key = ASCIIEncoding.ASCII.GetBytes(Password.Substring(0, 8));
            des.IV = ASCIIEncoding.ASCII.GetBytes(Password.Substring(0, 8));

            // Abrir el stream de entrada
            using (FileStream fin = new FileStream(inputFilename, FileMode.Open, FileAccess.Read))
            {
                // Crear el una instancia de la clase de descifrado
                ICryptoTransform decryptor = des.CreateDecryptor();

                // Envolver el stream de entrada en un stream de descifrado
                using (CryptoStream cryptostream = new CryptoStream(fin, decryptor, CryptoStreamMode.Read))
                // Abrir el stream de salida; Create vacía un archivo existente
                using (FileStream fout = new FileStream(outputFilename, FileMode.Create, FileAccess.Write))
                {
                    // Los bytes descifrados se escriben tal cual, sin pasar por texto
                    cryptostream.CopyTo(fout);
                }
            }
        }
        /// <summary>
        /// Encriptar usando el cifrado TripleDES
        /// </summary>
        /// <param name="cadena">cadena a cifrar</param>
        /// <returns>return cadena cifrada</returns>
        public static string EncryptString(string cadena)
        {
            // Pasar la cadena a bytes
            byte[] myData = Encoding.UTF8.GetBytes(cadena);
            // Inicializar el arreglo de resultados
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keys = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Password));
            hashmd5.Clear();
            // Crear una clave a partir de la clave maestra para cifrar a partir de ella

            // Configurar para cifrar Triple-DES.
            TripleDESCryptoServiceProvider tdesAlgorithm
                = new TripleDESCryptoServiceProvider();
            tdesAlgorithm.Key = keys;
            tdesAlgorithm.Mode = CipherMode.ECB;
            tdesAlgorithm.Padding = PaddingMode.PKCS7;
            // Se crea el encriptador
            ICryptoTransform cTransform = tdesAlgorithm.CreateEncryptor();
            // Los datos cifrados se guardan en encriptado[]
            byte[] encriptado = cTransform.TransformFinalBlock(myData, 0, myData.Length);
            // no se resetean los servicios de cifrado para una segunda ejecución
            tdesAlgorithm.Clear();
            // Despues de la codificación, la cadena se vuelve a convertir en una cadena
            return Convert.ToBase64String(encriptado, 0, encriptado.Length);
        }

        /// <summary>
        /// Desencriptar usando el cifrado TripleDES
        /// </summary>
        /// <param name="cadena">cadena a descifrar</param>
        /// <returns>return cadena descifrada</returns>
        public static string DecryptString(string cadena)
        {
            // pasar la cadena cifrada a bytes
            byte[] mydata = Convert.FromBase64String(cadena);
            // Inicializar el arreglo de resultados
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            byte[] keys = hashmd5.ComputeHash(Encoding.UTF8.GetBytes(Password));
            hashmd5.Clear();
            // Crear una clave a partir de la clave maestra para cifrar a partir de ella

            // Configurar para cifrar Triple-DES.
            TripleDESCryptoServiceProvider tdesAlgorithm
                = new TripleDESCryptoServiceProvider();
            tdesAlgorithm.Key = keys;
            tdesAlgorithm.Mode = CipherMode.ECB;
            tdesAlgorithm.Padding = PaddingMode.PKCS7;
            // Se crea el encriptador
            ICryptoTransform cTransform = tdesAlgorithm.CreateDecryptor();
            // Los datos cifrados se guardan en encriptado[]
            byte[] decriptado = cTransform.TransformFinalBlock(mydata, 0, mydata.Length);
            // no se resetean los servicios de cifrado para una segunda ejecución
            tdesAlgorithm.Clear();
            // Despues de la codificación, la cadena se vuelve a convertir en una cadena
            return Encoding.UTF8.GetString(decriptado);
        }

        /// <summary>
        /// Cifrado Estandar AES (Advanced Encryption Standard)
        /// </summary>
        /// <param name="text">cadena a cifrar</param>
        /// <returns>return cadena cifrada</returns>
        public static string EncryptText(string text)
        {
            // Encriptación Protocolo AES (Advanced Encryption Standard)
            string firstEncrypt = EncryptTextToMemory(text, UtilitiesResource.KeyCrifado, UtilitiesResource.KeyCrifado, UtilitiesResource.TipoCirado, int.Parse(UtilitiesResource.Iteraciones1), UtilitiesResource.VectorInicial, int.Parse(UtilitiesResource.Logitud128));
            string secondEncrypt = EncryptTextToMemory(firstEncrypt, UtilitiesResource.KeyCrifado, UtilitiesResource.KeyCrifado, UtilitiesResource.TipoCirado, int.Parse(UtilitiesResource.Iteraciones2), UtilitiesResource.VectorInicial, int.Parse(UtilitiesResource.Logitud192));
            string thirdEncrypt = EncryptTextToMemory(secondEncrypt, UtilitiesResource.KeyCrifado, UtilitiesResource.KeyCrifado, UtilitiesResource.TipoCirado, int.Parse(UtilitiesResource.Iteraciones3), UtilitiesResource.VectorInicial, int.Parse(UtilitiesResource.Logitud256));
            return thirdEncrypt;
        }

        /// <summary>
        /// Descifrado Estandar AES (Advanced Encryption Standard)
        /// </summary>
        /// <param name="text">cadena a descifrar</param>
        /// <returns>return cadena descifrada</returns>
        public static string DecryptText(string text)
        {
            // Desincriptación Protocolo AES (Advanced Encryption Standard)
            string firstDecryt = DecryptTextFromMemory(text, UtilitiesResource.KeyCrifado, UtilitiesResource.KeyCrifado, UtilitiesResource.TipoCirado, int.Parse(UtilitiesResource.Iteraciones3), UtilitiesResource.VectorInicial, int.Parse(UtilitiesResource.Logitud256));
            string secondDecryt = DecryptTextFromMemory(firstDecryt, UtilitiesResource.KeyCrifado, UtilitiesResource.KeyCrifado, UtilitiesResource.TipoCirado, int.Parse(UtilitiesResource.Iteraciones2), UtilitiesResource.VectorInicial, int.Parse(UtilitiesResource.Logitud192));
            string thirdDecryt = DecryptTextFromMemory(secondDecryt, UtilitiesResource.KeyCrifado, UtilitiesResource.KeyCrifado, UtilitiesResource.TipoCirado, int.Parse(UtilitiesResource.Iteraciones1), UtilitiesResource.VectorInicial, int.Parse(UtilitiesResource.Logitud128));
            return thirdDecryt;
        }

        private static string EncryptTextToMemory(string text, string authKey, string sharedSecret,
            string hashAlgo, int passIter, string initVector, int keySize)
        {
            try
            {
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = Encoding.ASCII.GetBytes(sharedSecret);
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(text);
                var password = new PasswordDeriveBytes(authKey, saltValueBytes, hashAlgo, passIter);
                byte[] keyBytes = password.GetBytes(keySize / 8);

                // Abrimos el objeto de manejo de cifrado RijndaelManaged y
                // configuramos el cifrado en modo ejecución.
                var rijndael = new RijndaelManaged {Mode = CipherMode.CBC};
                ICryptoTransform encryptor = rijndael.CreateEncryptor(keyBytes, initVectorBytes);

                // Obtenemos un byteArray (flujo)
                var memoryStream = new MemoryStream();
                var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                cryptoStream.FlushFinalBlock();

                // Pasamos el array de bytes a string como base64
                byte[] cipherTextBytes = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                string cipherText = Convert.ToBase64String(cipherTextBytes);
                return cipherText;
            }
            catch
            {
                return null;
            }
        }

        private static string DecryptTextFromMemory(string text, string authKey, string sharedSecret,
            string hashAlgorithm, int passIterations, string initVector, int keySize)
        {
            try
            {
                byte[] initVectorBytes = Encoding.ASCII.GetBytes(initVector);
                byte[] saltValueBytes = Encoding.ASCII.GetBytes(sharedSecret);
                byte[] cipherTextBytes = Convert.FromBase64String(text);
                var password = new PasswordDeriveBytes(authKey, saltValueBytes, hashAlgorithm, passIterations);
                byte[] keyBytes = password.GetBytes(keySize / 8);
                // Abrimos el objeto de manejo de cifrado RijndaelManaged y
                // configuramos el cifrado en modo ejecución.
                var rijndael = new RijndaelManaged {Mode = CipherMode.CBC};
                ICryptoTransform decryptor = rijndael.CreateDecryptor(keyBytes, initVectorBytes);

                var memoryStream = new MemoryStream(cipherTextBytes);
                var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

                var plainTextBytes = new byte[cipherTextBytes.Length];
                int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                memoryStream.Close();
                cryptoStream.Close();
                string plainText = Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
                return plainText;
            }
            catch
            {
                return null;
            }
        }

        #endregion
    }
}
