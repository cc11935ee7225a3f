/*
 * Checks the refusal paths of the program's envelope code without starting the executable. Private
 * static methods of EVDALIA.Program are found by reflection and invoked directly. Keys come from
 * CarpetaLlaves, which creates five identities once per test class in a unique temp folder and
 * deletes that folder afterwards. Sobre builds a fresh envelope encrypted for receptor and signed
 * by remitente. Each test then tries to open it with the wrong certificate, the wrong private key,
 * a wrong password or an out-of-date key.
 */
using System;
using System.IO;
using System.Reflection;
using Olimpia.Objects.Security;
using Olimpia.Objects.Security.Encryption;
using Olimpia.Objects.Security.EncxPackage;
using Xunit;

namespace Cifrado.Tests
{
    /// <summary>Keys made once for all tests of the class, in a temp folder.</summary>
    public class CarpetaLlaves : IDisposable
    {
        public readonly string Carpeta = Path.Combine(Path.GetTempPath(), "cifrado-tests-" + Guid.NewGuid().ToString("N"));

        public CarpetaLlaves()
        {
            Directory.CreateDirectory(Carpeta);
            // Windows relative to today: remitente, receptor and otro run from a year ago to five
            // years ahead. vencido ended a year ago, and futuro only starts a year from now.
            DateTime hoy = DateTime.UtcNow.Date;
            Llaves.Crear(Carpeta, "remitente", hoy.AddYears(-1), hoy.AddYears(5));
            Llaves.Crear(Carpeta, "receptor", hoy.AddYears(-1), hoy.AddYears(5));
            Llaves.Crear(Carpeta, "otro", hoy.AddYears(-1), hoy.AddYears(5));
            Llaves.Crear(Carpeta, "vencido", hoy.AddYears(-3), hoy.AddYears(-1));
            Llaves.Crear(Carpeta, "futuro", hoy.AddYears(1), hoy.AddYears(3));
        }

        public string Ruta(string archivo) { return Path.Combine(Carpeta, archivo); }

        public void Dispose() { Directory.Delete(Carpeta, true); }
    }

    /// <summary>
    /// The refusals of -pakcms / -dpakcms (J11, J13) in EVDALIA.Program's own methods, called by
    /// reflection (they are private static).
    /// </summary>
    public class SobreCmsTests : IClassFixture<CarpetaLlaves>
    {
        private readonly CarpetaLlaves llaves;

        public SobreCmsTests(CarpetaLlaves llaves) { this.llaves = llaves; }

        private static object Programa(string metodo, params object[] argumentos)
        {
            MethodInfo m = typeof(EVDALIA.FrmCertificado).Assembly.GetType("EVDALIA.Program")
                .GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Static);
            // The reflection wrapper is stripped so Assert.Throws sees the method's own exception
            // type. The rethrow loses the original stack trace.
            try { return m.Invoke(null, argumentos); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        private EncxCipherKey Publica(string nombre) { return Pkcs7Cipher.ConvertKey(llaves.Ruta(nombre + ".cer")); }

        private EncxCipherKey Privada(string nombre) { return Pkcs7Cipher.ConvertKey(llaves.Ruta(nombre + ".p12"), Llaves.Contrasena); }

        private string Sobre(string contenido)
        {
            // A random name per envelope keeps tests sharing the fixture folder from overwriting
            // each other.
            string pak = llaves.Ruta(Guid.NewGuid().ToString("N") + ".pak");
            File.WriteAllText(pak, contenido);
            // Arguments are source, destination, recipient public key and signer private key.
            Programa("GenerarSobrePorArchivo", pak, pak + ".cms", Publica("receptor"), Privada("remitente"));
            return pak + ".cms";
        }

        [Fact]
        public void DpakCms_FirmaDeOtraLlave_SeRechazaSinSalida()
        {
            string cms = Sobre("contenido del PAK");
            string salida = cms + ".salida";
            // Any console read now returns end of input at once, so a prompt inside the method
            // cannot wait for a user.
            Console.SetIn(TextReader.Null);

            Assert.Throws<SignatureException>(() =>
                Programa("ProcesarSobrePorArchivo", cms, salida, Publica("otro"), Privada("receptor")));
            Assert.False(File.Exists(salida));
        }

        [Fact]
        public void DpakCms_LlaveDeOtroReceptor_NoDescifra()
        {
            string cms = Sobre("contenido del PAK");

            // Only the refusal is pinned here, not the exception type raised by decrypting with a
            // key the envelope was not made for.
            Assert.ThrowsAny<Exception>(() =>
                Programa("ProcesarSobrePorArchivo", cms, cms + ".salida", Publica("remitente"), Privada("otro")));
            Assert.False(File.Exists(cms + ".salida"));
        }

        [Fact]
        public void SolicitarContrasena_ContrasenaErrada_Rechaza()
        {
            // The third element receives the method's out value and must stay null when the
            // password is refused.
            object[] argumentos = { llaves.Ruta("remitente.p12"), "errada", null };

            Assert.False((bool)Programa("SolicitarContrasena", argumentos));
            Assert.Null(argumentos[2]);
        }

        [Fact]
        public void CheckValidity_LlaveVencida_Rechaza()
        {
            // A key whose validity ended a year ago is refused.
            Assert.False((bool)Programa("CheckValidity", Publica("vencido")));
        }

        [Fact]
        public void CheckValidity_LlaveAunNoValida_Rechaza()
        {
            // A private key whose certificate starts a year from now is refused as well.
            Assert.False((bool)Programa("CheckValidity", Privada("futuro")));
        }
    }
}
