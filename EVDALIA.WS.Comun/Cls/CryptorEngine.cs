namespace EVDALIA.WS.Comun.Cls
{
    /// <summary>
    /// Motor de cifrado de las credenciales de los servicios: el cifrado de <see cref="Criptografia"/>.
    /// </summary>
    public class CryptorEngine
    {
        /// <summary>
        /// Descifra un texto cifrado con <see cref="Criptografia.Cifrar"/>.
        /// </summary>
        /// <param name="texto">Texto cifrado.</param>
        /// <returns>Texto descifrado; vacío si no se puede descifrar.</returns>
        public string Descifrar(string texto)
        {
            return new Criptografia().Descifrar(texto);
        }
    }
}
