/*
 * Checks the static Security helpers and RandomPassword against fixed outputs and round trips:
 * hashing, two string ciphers, a digit-to-letter serial cipher, text and file encryption, and
 * password generation. The decrypt methods differ on bad input: DecryptString throws, while
 * DecryptText returns null.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using SOLRITIX.Utilities;
using Xunit;

namespace Utilities.Tests
{
    public class SecurityTests
    {
        [Fact]
        public void Encrypt_DaSha1DeDosPasadasEnHexadecimal()
        {
            // The expected value is 40 lowercase hex characters, which is the length of one SHA-1
            // digest.
            Assert.Equal("017d14c104d885f7925b65611fa4bfc24ec098d5", Security.Encrypt("EVDALIA"));
        }

        [Fact]
        public void CryptographyYSerial_IdaYVuelta()
        {
            Assert.Equal("clave secreta", Security.CryptographyDecrypt(Security.CryptographyEncrypt("clave secreta")));
            // Each of the six digits becomes one uppercase letter, and SerialCryptographyDecrypt
            // maps the letters back.
            Assert.Equal("JIEFBC", Security.SerialCryptographyEncrypt("873401"));
            Assert.Equal("873401", Security.SerialCryptographyDecrypt("JIEFBC"));
        }

        [Fact]
        public void EncryptString_IdaYVuelta_YDatoErroneoFalla()
        {
            string cifrado = Security.EncryptString("Contraseña 123");
            Assert.NotEqual("Contraseña 123", cifrado);
            Assert.Equal("Contraseña 123", Security.DecryptString(cifrado));
            // Sixteen zero bytes are valid Base64 but not a ciphertext that EncryptString
            // produced. ThrowsAny accepts any CryptographicException subtype.
            Assert.ThrowsAny<CryptographicException>(() => Security.DecryptString(Convert.ToBase64String(new byte[16])));
        }

        [Fact]
        public void EncryptText_IdaYVuelta_YDatoErroneoDaNull()
        {
            string cifrado = Security.EncryptText("Texto AES ñ");
            Assert.NotNull(cifrado);
            Assert.Equal("Texto AES ñ", Security.DecryptText(cifrado));
            // Input that is not Base64 yields null instead of an exception.
            Assert.Null(Security.DecryptText("no es base64"));
        }

        [Fact]
        public void EncryptFile_IdaYVuelta()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string original = Path.Combine(dir, "a.txt"), cifrado = Path.Combine(dir, "a.des"), descifrado = Path.Combine(dir, "b.txt");
            File.WriteAllText(original, "linea 1\r\nlinea 2 del archivo");
            Security.EncryptFile(original, cifrado);
            Assert.NotEqual(File.ReadAllBytes(original), File.ReadAllBytes(cifrado));
            Security.DecryptFile(cifrado, descifrado);
            Assert.Equal("linea 1\r\nlinea 2 del archivo", File.ReadAllText(descifrado));

            // Bytes that are no text, over a longer file left from before: the same bytes come back.
            byte[] binario = { 0x00, 0xF1, 0xFF, 0x80, 0x0A, 0xC3 };
            // WriteAllBytes truncates the original to these six bytes, while the descifrado file
            // from the first round is still longer.
            File.WriteAllBytes(original, binario);
            Security.EncryptFile(original, cifrado);
            Security.DecryptFile(cifrado, descifrado);
            // Element-wise equality shows that DecryptFile replaces the whole output and changes
            // no bytes through a text encoding.
            Assert.Equal(binario, File.ReadAllBytes(descifrado));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void GetGenerar_RespetaLargoYGruposDeCaracteres()
        {
            string porDefecto = RandomPassword.GetGenerar();
            Assert.Equal(8, porDefecto.Length);
            string largo = RandomPassword.GetGenerar(12);
            Assert.Equal(12, largo.Length);
            // These group checks on a random result can hold on every run only if GetGenerar
            // places at least one character from each group.
            Assert.Matches("[a-z]", largo);
            Assert.Matches("[A-Z]", largo);
            Assert.Matches("[0-9]", largo);
            Assert.Matches(@"[@#$%&*\]]", largo);
            Assert.Matches(@"^[a-zA-Z0-9@#$%&*\]]+$", porDefecto + largo);
            // A length of zero gives null rather than an empty string.
            Assert.Null(RandomPassword.GetGenerar(0));
        }
    }
}
