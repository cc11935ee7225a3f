/*
 * Generates throwaway RSA identities with BouncyCastle. Each one is a 1024-bit key pair, a
 * self-signed X.509 v3 certificate whose issuer and subject are both CN=nombre, and a PKCS#12
 * store. The store holds the private key with that certificate as its only chain entry and is
 * protected by Contrasena.
 */
using System;
using System.IO;
using Org.BouncyCastle.Asn1.X509;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Generators;
using Org.BouncyCastle.Crypto.Operators;
using Org.BouncyCastle.Math;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace Cifrado.Tests
{
    /// <summary>
    /// Makes a self-signed certificate (.cer) and its key (.p12) in a folder at run time, so the
    /// tests ship no keys.
    /// </summary>
    internal static class Llaves
    {
        /// <summary>
        /// Every .p12 made here shares this password, so tests open any private key with the same
        /// value.
        /// </summary>
        public const string Contrasena = "clave-prueba";

        /// <summary>Writes carpeta\nombre.cer and carpeta\nombre.p12, valid from desde to hasta.</summary>
        public static void Crear(string carpeta, string nombre, DateTime desde, DateTime hasta)
        {
            SecureRandom azar = new SecureRandom();
            RsaKeyPairGenerator generador = new RsaKeyPairGenerator();
            generador.Init(new KeyGenerationParameters(azar, 1024));
            AsymmetricCipherKeyPair par = generador.GenerateKeyPair();

            X509Name sujeto = new X509Name("CN=" + nombre);
            X509V3CertificateGenerator certificado = new X509V3CertificateGenerator();
            // A random 64-bit probable prime gives each certificate a distinct serial number.
            certificado.SetSerialNumber(BigInteger.ProbablePrime(64, azar));
            certificado.SetIssuerDN(sujeto);
            certificado.SetSubjectDN(sujeto);
            // The window is taken as given, which lets callers build certificates that are already
            // expired or not yet valid.
            certificado.SetNotBefore(desde);
            certificado.SetNotAfter(hasta);
            certificado.SetPublicKey(par.Public);
            // The certificate is signed with SHA-256/RSA by its own private key, which is what
            // makes it self-signed.
            X509Certificate cert = certificado.Generate(new Asn1SignatureFactory("SHA256WITHRSA", par.Private, azar));

            File.WriteAllBytes(Path.Combine(carpeta, nombre + ".cer"), cert.GetEncoded());
            Pkcs12Store almacen = new Pkcs12StoreBuilder().Build();
            // The entry is stored under the alias nombre, with the self-signed certificate as its
            // whole chain.
            almacen.SetKeyEntry(nombre, new AsymmetricKeyEntry(par.Private), new[] { new X509CertificateEntry(cert) });
            using (FileStream p12 = File.Create(Path.Combine(carpeta, nombre + ".p12")))
            {
                almacen.Save(p12, Contrasena.ToCharArray(), azar);
            }
        }
    }
}
