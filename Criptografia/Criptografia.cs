/*
 * Wraps Rijndael encryption and MD5 hashing behind string methods, carrying byte arrays as text of
 * decimal values joined by dashes. Cifrar and Descifrar each parse the fixed Mellarix_Key and
 * Mellarix_Iv strings into the key and iv fields, then run the shared myRijndael instance.
 * GenerarClaves fills key and iv with random values readable through Key and Vi, but the next
 * Cifrar or Descifrar call overwrites them. Operations other than Md5 catch their own exceptions
 * and report failure through HuboExcepcion and MensajeExcepcion, so callers must check those after
 * each call.
 */
using System;
using System.Runtime;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public sealed class Criptografia
{
    /// <summary>
    /// Cifrar and Descifrar both use this UTF-8 converter, so the plaintext bytes match on the way
    /// in and out.
    /// </summary>
    private UTF8Encoding textConverter = new UTF8Encoding();
    /// <summary>
    /// The key and IV are passed to CreateEncryptor and CreateDecryptor on each call, so this
    /// instance's own Key and IV are not used, only its default mode and padding.
    /// </summary>
    private RijndaelManaged myRijndael = new RijndaelManaged();
    private String mensajeExcepcion = null;
    /// <summary>
    /// GenerarClaves, Cifrar and Descifrar clear this at the start and set it in their catch
    /// blocks; Md5 does not touch it.
    /// </summary>
    private Boolean huboExcepcion = false;
    private Byte[] key = null;
    private Byte[] iv = null;

    public Criptografia()
    {
    }

    /// <summary>
    /// Joins bytes as decimal text with dashes, e.g. {16, 14, 59} builds "16-14-59-" and Substring
    /// drops the last dash to give "16-14-59". Null returns ""; an empty array leaves strChar
    /// empty, so Substring(0, -1) throws ArgumentOutOfRangeException.
    /// </summary>
    private String ConvertByteArrayToString(Byte[] arr)
    {
        String cadena = "";

        if(arr != null)
            {
                String strChar = "";
                
                int i = 0;
                for(i = 0; i < arr.Length;i++)
                {
                    strChar += arr[i].ToString() + "-";
                    
                }
                cadena = strChar.Substring(0, strChar.Length - 1);
            }
            return cadena;
    }

    /// <summary>
    /// Reverses ConvertByteArrayToString: "16-14-59" splits into three parts parsed to 16, 14 and
    /// 59. An empty string yields one empty part and int.Parse throws FormatException; the callers
    /// catch it in their general catch.
    /// </summary>
    private Byte[] ArrayStringToArrayByte(String arr)
    {
        String[] arr1 = arr.Split('-');
        Byte[] arr2 = new Byte[arr1.Length];
        int n;

        for (n = 0; n < arr1.Length; n++)
        {
            arr2[n] = (byte)int.Parse(arr1[n]);
        }

        return arr2;
    }

    
    public String Key
    {
        get
        {
            String clave = "";
            if (key != null)
            {
                clave = ConvertByteArrayToString(key);
            }
            return clave;
        }
    }

    /// <summary>
    /// Unlike Key, returns null rather than an empty string when no IV is held.
    /// </summary>
    public String Vi
    {
        get
        {
            String vi = null;
            if (iv != null)
            {
                vi = ConvertByteArrayToString(iv);
            }
            return vi;
        }
    }

    /// <summary>
    /// Cifrar and Descifrar parse this on every call, so changing it makes all earlier ciphertext
    /// undecryptable.
    /// </summary>
    public String Mellarix_Key
    {
        get
        {  
            return "16-14-59-113-92-230-44-18-206-108-40-60-18-248-223-159-215-39-162-104-135-101-142-122-208-55-230-49-219-151-108-8"; 
        }
    }

    public String Mellarix_Iv
    {
        get
        {
            return "212-166-38-38-63-218-27-180-113-6-127-101-160-69-197-167";
        }
    }

    public Boolean HuboExcepcion
    {
        get
        {
            return huboExcepcion;
        }
    }

    public String MensajeExcepcion
    {
        get
        {
            return mensajeExcepcion;
        }
    }

    /// <summary>
    /// Returns the MD5 of the trimmed input as lowercase hex, two characters per byte via {0:x2}.
    /// The bytes come from Encoding.Default, so non-ASCII input can hash differently where the
    /// default encoding differs; null input throws on Trim and is not caught.
    /// </summary>
    public String Md5(String cadena)
    {
        cadena = cadena.Trim();
        // Declara una instancia de MD5
        MD5 md5Hasher = MD5.Create();

        // Guardamos el MD5 en arrData
        byte[] arrData = md5Hasher.ComputeHash(Encoding.Default.GetBytes(cadena));

        StringBuilder sb = new StringBuilder();
        // Guardamos cada uno de los byte del array en la cadena sb
        for (int i = 0; i < arrData.Length; i++)
        {
            sb.AppendFormat("{0:x2}", arrData[i]);
        }

        // retornamos los valores como string
        return sb.ToString();
    }

    public Boolean GenerarClaves()
    {
        Boolean retorno = true;
        huboExcepcion = false;
        mensajeExcepcion = "";
        // The catches run from most derived to Exception; C# rejects a derived catch placed after
        // its base.
        try
        {


            // A separate local instance draws the random key and IV at its default sizes.
            RijndaelManaged myRijndael = new RijndaelManaged();
            myRijndael.GenerateKey();
            myRijndael.GenerateIV();
            this.key = myRijndael.Key;
            this.iv = myRijndael.IV;


        }
        catch (CryptographicUnexpectedOperationException error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            retorno = false;
        }
        catch (CryptographicException error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            retorno = false;
        }
        catch (Exception error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            retorno = false;
        }

        return retorno;
    }

    public String Cifrar(String text)
    {
        String encriptado = "";
        String clave = this.Mellarix_Key;
        String vi = this.Mellarix_Iv;
        huboExcepcion = false;
        mensajeExcepcion = "";
        try
        {
            key = ArrayStringToArrayByte(clave);
            iv = ArrayStringToArrayByte(vi);

            ICryptoTransform encryptor = myRijndael.CreateEncryptor(key, iv);
            MemoryStream memStr = new MemoryStream();
            CryptoStream cryStr = new CryptoStream(memStr, encryptor, CryptoStreamMode.Write);

            Byte[] text2encrypt = textConverter.GetBytes(text);
            cryStr.Write(text2encrypt, 0, text2encrypt.Length);
            // Writes the final padded block; without it the last block never reaches memStr and
            // the ciphertext cannot be decrypted.
            cryStr.FlushFinalBlock();
            Byte[] encrypted = memStr.ToArray();
            encriptado = ConvertByteArrayToString(encrypted);


        }
        catch (CryptographicUnexpectedOperationException error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            encriptado = "";
        }
        catch (CryptographicException error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            encriptado = "";
        }
        catch (Exception error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            encriptado = "";
        }


        return encriptado;
    }

    public String Descifrar(String text)
    {
        String desencriptado = "";
        String clave = Mellarix_Key;
        String vi = Mellarix_Iv;
        huboExcepcion = false;
        mensajeExcepcion = "";
        text = text.Trim();
        try
        {

            key = ArrayStringToArrayByte(clave);
            iv = ArrayStringToArrayByte(vi);
            Byte[] text2decrypt = ArrayStringToArrayByte(text);

            ICryptoTransform trans = myRijndael.CreateDecryptor(key, iv);
            MemoryStream memStr = new MemoryStream(text2decrypt);
            CryptoStream cryStr = new CryptoStream(memStr, trans, CryptoStreamMode.Read);
            // Padding only adds bytes, so the ciphertext length bounds the plaintext and the
            // buffer fits; bytes past leidos stay zero.
            Byte[] decrypted = new Byte[text2decrypt.Length];
            // Read puede devolver menos bytes de los pedidos: se lee hasta el final del flujo
            int leidos = 0, bloque;
            while ((bloque = cryStr.Read(decrypted, leidos, decrypted.Length - leidos)) > 0) leidos += bloque;
            // Decoding the whole buffer turns the zero tail into '\0' characters, which Trim
            // leaves; Trim does strip whitespace from the plaintext, so " a " passed to Cifrar
            // comes back as "a".
            String strDecryptedText = textConverter.GetString(decrypted).Trim();
            int i = strDecryptedText.Length;
            char caracter;
            int n;
            // Keeps every character except '\0', dropping the zero tail and any NUL the plaintext
            // itself held.
            for (n = 0; n < i; n++)
            {
                caracter = char.Parse(strDecryptedText.Substring(n, 1));
                if (caracter != '\0')
                {

                    desencriptado += strDecryptedText.Substring(n, 1);
                }
            }

        }
        catch (CryptographicUnexpectedOperationException error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            desencriptado = "";
        }
        catch (CryptographicException error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            desencriptado = "";
        }
        catch (Exception error)
        {
            huboExcepcion = true;
            mensajeExcepcion = error.Message;
            desencriptado = "";
        }


        return desencriptado;
    }
}
