// Stand-in for the Olimpia security library (not served by NuGet): PKCS#7 (CMS) sign + envelope on BouncyCastle.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using Olimpia.Objects.Security.EncxPackage;
using Org.BouncyCastle.Cms;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Org.BouncyCastle.X509.Store;

namespace Olimpia.Objects.Security.Encryption
{
    /// <summary>Symmetric algorithm of the envelope.</summary>
    public enum PKCS7Algorithms
    {
        AES256,
        AES128,
        TripleDES
    }
}

namespace Olimpia.Objects.Security
{
    using Olimpia.Objects.Security.Encryption;

    /// <summary>
    /// Encrypts for the recipient keys (CMS EnvelopedData) what it first signs with the signature
    /// keys (CMS SignedData, content inside); decrypts with a private key and verifies the
    /// signature against the signature keys, giving back the content.
    /// </summary>
    public class Pkcs7Cipher
    {
        #region Campos

        private readonly List<EncxCipherKey> llavesCifrado = new List<EncxCipherKey>();
        private readonly List<EncxCipherKey> llavesFirma = new List<EncxCipherKey>();
        private readonly List<EncxCipherKey> llavesDescifrado = new List<EncxCipherKey>();

        #endregion

        #region Constructores

        public Pkcs7Cipher() { }

        public Pkcs7Cipher(EncxCipherKey llaveCifrado)
        {
            AddEncriptKey(llaveCifrado);
        }

        #endregion

        #region Propiedades

        public PKCS7Algorithms EncryptAlgorithm { get; set; }

        /// <summary>When true, a signature that does not verify throws SignatureException.</summary>
        public bool ThrowExceptionOnSignatureError { get; set; }

        /// <summary>Results of the last verification; null before any.</summary>
        public List<SignatureResult> SignatureResults { get; private set; }

        #endregion

        #region Llaves

        public void AddEncriptKey(EncxCipherKey llave) { llavesCifrado.Add(llave); }

        public void AddSignatureKey(EncxCipherKey llave) { llavesFirma.Add(llave); }

        public void AddSignatureKey(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado)
        {
            llavesFirma.Add(ConvertKey(certificado));
        }

        public void AddDecriptKey(EncxCipherKey llave) { llavesDescifrado.Add(llave); }

        /// <summary>Reads a public certificate (.cer, DER or PEM).</summary>
        public static EncxCipherKey ConvertKey(string rutaArchivo)
        {
            using (Stream s = File.OpenRead(rutaArchivo))
            {
                X509Certificate cert = new X509CertificateParser().ReadCertificate(s);
                if (cert == null) throw new CmsException("No certificate in " + rutaArchivo);
                return new EncxCipherKey(cert, null);
            }
        }

        /// <summary>Reads the first private key and its certificate of a .p12/.pfx file.</summary>
        public static EncxCipherKey ConvertKey(string rutaArchivo, string contrasena)
        {
            Pkcs12Store almacen = new Pkcs12StoreBuilder().Build();
            using (Stream s = File.OpenRead(rutaArchivo))
            {
                try
                {
                    almacen.Load(s, (contrasena ?? "").ToCharArray());
                }
                catch (IOException e)
                {
                    if (e.Message.Contains("wrong password"))
                        throw new InvalidPasswordException("Invalid password for " + Path.GetFileName(rutaArchivo), e);
                    throw;
                }
            }
            foreach (string alias in almacen.Aliases)
            {
                if (almacen.IsKeyEntry(alias))
                    return new EncxCipherKey(almacen.GetCertificate(alias).Certificate, almacen.GetKey(alias).Key);
            }
            throw new CmsException("No private key in " + rutaArchivo);
        }

        /// <summary>Takes a certificate of a store, with its private key when it has one.</summary>
        public static EncxCipherKey ConvertKey(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado)
        {
            AsymmetricKeyParameter privada = certificado.HasPrivateKey
                ? DotNetUtilities.GetKeyPair(certificado.PrivateKey).Private : null;
            return new EncxCipherKey(DotNetUtilities.FromX509Certificate(certificado), privada);
        }

        #endregion

        #region Cifrar

        public void EncryptFile(string archivoEntrada, string archivoSalida)
        {
            File.WriteAllBytes(archivoSalida, EncryptData(File.ReadAllBytes(archivoEntrada)));
        }

        public void EncryptToFile(Stream entrada, string archivoSalida)
        {
            File.WriteAllBytes(archivoSalida, EncryptData(LeerTodo(entrada)));
        }

        /// <summary>Signs the data with every signature key, then envelopes it for every encryption key.</summary>
        public byte[] EncryptData(byte[] datos)
        {
            byte[] resultado = datos;
            if (llavesFirma.Count > 0)
            {
                CmsSignedDataGenerator firmador = new CmsSignedDataGenerator();
                ArrayList certificados = new ArrayList();
                foreach (EncxCipherKey llave in llavesFirma)
                {
                    if (llave.PrivateKey == null) throw new CmsException("The signature key " + llave.UID + " has no private key");
                    firmador.AddSigner(llave.PrivateKey, llave.Certificate, CmsSignedGenerator.DigestSha256);
                    certificados.Add(llave.Certificate);
                }
                firmador.AddCertificates(X509StoreFactory.Create("Certificate/Collection", new X509CollectionStoreParameters(certificados)));
                resultado = firmador.Generate(new CmsProcessableByteArray(resultado), true).GetEncoded();
            }
            if (llavesCifrado.Count > 0)
            {
                CmsEnvelopedDataGenerator sobre = new CmsEnvelopedDataGenerator();
                foreach (EncxCipherKey llave in llavesCifrado)
                    sobre.AddKeyTransRecipient(llave.Certificate);
                resultado = sobre.Generate(new CmsProcessableByteArray(resultado), OidAlgoritmo()).GetEncoded();
            }
            return resultado;
        }

        #endregion

        #region Descifrar

        public void DecryptFile(string archivoEntrada, string archivoSalida)
        {
            File.WriteAllBytes(archivoSalida, DecryptData(File.ReadAllBytes(archivoEntrada)));
        }

        public void DecryptFromFile(string archivoEntrada, Stream salida)
        {
            byte[] datos = DecryptData(File.ReadAllBytes(archivoEntrada));
            salida.Write(datos, 0, datos.Length);
        }

        /// <summary>Opens the envelope with the first decryption key it is addressed to.</summary>
        public byte[] DecryptData(byte[] datos)
        {
            RecipientInformationStore destinatarios = new CmsEnvelopedData(datos).GetRecipientInfos();
            foreach (EncxCipherKey llave in llavesDescifrado)
            {
                RecipientID id = new RecipientID();
                id.Issuer = llave.Certificate.IssuerDN;
                id.SerialNumber = llave.Certificate.SerialNumber;
                RecipientInformation destinatario = destinatarios.GetFirstRecipient(id);
                if (destinatario != null && llave.PrivateKey != null)
                    return destinatario.GetContent(llave.PrivateKey);
            }
            throw new CmsException("The data is not encrypted for any of the decryption keys");
        }

        #endregion

        #region Verificar

        public void VerifyFile(string archivoEntrada, string archivoSalida)
        {
            File.WriteAllBytes(archivoSalida, VerifyData(File.ReadAllBytes(archivoEntrada)));
        }

        public void VerifyData(Stream entrada, Stream salida)
        {
            byte[] datos = VerifyData(LeerTodo(entrada));
            salida.Write(datos, 0, datos.Length);
        }

        /// <summary>
        /// Checks every signer against the signature keys (SignatureResults) and gives the signed
        /// content; a signer that fails throws when ThrowExceptionOnSignatureError is set.
        /// </summary>
        public byte[] VerifyData(byte[] datos)
        {
            CmsSignedData firmado = new CmsSignedData(datos);
            IX509Store incluidos = firmado.GetCertificates("Collection");
            SignatureResults = new List<SignatureResult>();
            bool correcto = true;
            foreach (SignerInformation firmante in firmado.GetSignerInfos().GetSigners())
            {
                EncxCipherKey llave = llavesFirma.Find(l => firmante.SignerID.Match(l.Certificate));
                SignatureValidationResult resultado;
                if (llave == null)
                {
                    resultado = SignatureValidationResult.KeyNotFound;
                    foreach (X509Certificate cert in incluidos.GetMatches(firmante.SignerID))
                        llave = new EncxCipherKey(cert, null);
                    if (llave == null) throw new SignatureException("A signer has no certificate in the message and no signature key");
                }
                else
                {
                    bool valida;
                    try { valida = firmante.Verify(llave.Certificate); }
                    catch (CmsException) { valida = false; }
                    resultado = valida ? SignatureValidationResult.Valid : SignatureValidationResult.Invalid;
                }
                SignatureResults.Add(new SignatureResult(llave, resultado));
                correcto &= resultado == SignatureValidationResult.Valid;
            }
            if (SignatureResults.Count == 0) correcto = false;
            if (!correcto && ThrowExceptionOnSignatureError)
                throw new SignatureException("The signature could not be verified with the signature keys");
            using (MemoryStream contenido = new MemoryStream())
            {
                firmado.SignedContent.Write(contenido);
                return contenido.ToArray();
            }
        }

        #endregion

        #region Privados

        private string OidAlgoritmo()
        {
            switch (EncryptAlgorithm)
            {
                case PKCS7Algorithms.AES128: return CmsEnvelopedGenerator.Aes128Cbc;
                case PKCS7Algorithms.TripleDES: return CmsEnvelopedGenerator.DesEde3Cbc;
                default: return CmsEnvelopedGenerator.Aes256Cbc;
            }
        }

        private static byte[] LeerTodo(Stream entrada)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                entrada.CopyTo(ms);
                return ms.ToArray();
            }
        }

        #endregion
    }
}
