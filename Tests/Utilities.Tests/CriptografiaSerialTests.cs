using Librerias;
using Xunit;

namespace Utilities.Tests
{
    public class CriptografiaSerialTests
    {
        [Fact]
        public void CifrarYDescifrar_DevuelveElTextoOriginal()
        {
            var cripto = new CriptografiaSerial();
            string cifrado = cripto.Cifrar("0123456789");
            Assert.Equal("BCDEFGHIJA", cifrado);
            Assert.Equal("0123456789", cripto.Descifrar(cifrado));
        }
    }
}
