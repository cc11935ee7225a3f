/*
 * Checks Criptografia. Ciphered text is a dash-separated list of numbers that a separate instance
 * deciphers. Bad input is reported through HuboExcepcion and MensajeExcepcion rather than by
 * throwing, and generated keys have fixed sizes.
 */
using Xunit;

namespace Utilities.Tests
{
    public class CriptografiaTests
    {
        [Fact]
        public void CifrarYDescifrar_DevuelveElTextoOriginal()
        {
            var cripto = new Criptografia();
            string cifrado = cripto.Cifrar("Servidor=127.0.0.1,14330");
            // The pattern needs at least two numbers joined by single dashes, for example
            // 12-200-7.
            Assert.Matches(@"^\d+(-\d+)+$", cifrado);
            Assert.NotEqual("Servidor=127.0.0.1,14330", cifrado);
            Assert.Equal("Servidor=127.0.0.1,14330", new Criptografia().Descifrar(cifrado));
        }

        [Fact]
        public void Descifrar_DatosErroneos_DevuelveVacioYMarcaExcepcion()
        {
            var cripto = new Criptografia();
            Assert.Equal("", cripto.Descifrar("1-2-3"));
            Assert.True(cripto.HuboExcepcion);
            Assert.NotEmpty(cripto.MensajeExcepcion);
        }

        [Fact]
        public void GenerarClaves_DaClaveDe32BytesYVectorDe16()
        {
            var cripto = new Criptografia();
            Assert.True(cripto.GenerarClaves());
            // Key and Vi use the same dash-separated form, so 32 and 16 parts are 32 and 16
            // values.
            Assert.Equal(32, cripto.Key.Split('-').Length);
            Assert.Equal(16, cripto.Vi.Split('-').Length);
        }

        [Fact]
        public void Md5_DaElHashHexadecimalDelTextoSinEspacios()
        {
            Assert.Equal("c1662f10db225c8ed42fb26ff96c71bc", new Criptografia().Md5(" EVDALIA "));
        }
    }
}
