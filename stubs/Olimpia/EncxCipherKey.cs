// Stand-in for the Olimpia security library (not served by NuGet): a certificate with its optional private key.
using System;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.X509;

namespace Olimpia.Objects.Security.EncxPackage
{
    /// <summary>
    /// A key as Pkcs7Cipher uses it: the X.509 certificate (public key, subject, dates) and, when
    /// it was read from a .p12/.pfx or a store certificate with its key, the private key.
    /// </summary>
    public class EncxCipherKey
    {
        internal EncxCipherKey(X509Certificate certificado, AsymmetricKeyParameter llavePrivada)
        {
            Certificate = certificado;
            PrivateKey = llavePrivada;
        }

        internal X509Certificate Certificate { get; private set; }

        internal AsymmetricKeyParameter PrivateKey { get; private set; }

        /// <summary>Subject of the certificate.</summary>
        public string UID { get { return Certificate.SubjectDN.ToString(); } }

        /// <summary>Start of the certificate's validity (UTC).</summary>
        public DateTime CreationDate { get { return Certificate.NotBefore.ToUniversalTime(); } }

        /// <summary>End of the certificate's validity (UTC).</summary>
        public DateTime? ExpirationDate { get { return Certificate.NotAfter.ToUniversalTime(); } }

        /// <summary>Throws when the current time is outside the certificate's validity.</summary>
        public void CheckDateValidity()
        {
            DateTime ahora = DateTime.UtcNow;
            if (ahora < CreationDate)
                throw new KeyNotYetValidException("The key " + UID + " is not valid before " + CreationDate.ToString("u"));
            if (ExpirationDate.HasValue && ahora > ExpirationDate.Value)
                throw new KeyExpiredException("The key " + UID + " expired on " + ExpirationDate.Value.ToString("u"));
        }
    }
}
