// Stand-in for the Olimpia security library (not served by NuGet): outcome of one signature check.
using Olimpia.Objects.Security.EncxPackage;

namespace Olimpia.Objects.Security.Encryption
{
    /// <summary>Outcome of checking one signer of a signed message.</summary>
    public enum SignatureValidationResult
    {
        Valid,
        Invalid,
        KeyNotFound
    }

    /// <summary>One signer of a verified message and what its check gave.</summary>
    public class SignatureResult
    {
        internal SignatureResult(EncxCipherKey key, SignatureValidationResult result)
        {
            Key = key;
            Result = result;
        }

        /// <summary>The signature key that matched the signer (the signer's own certificate when none matched).</summary>
        public EncxCipherKey Key { get; private set; }

        public SignatureValidationResult Result { get; private set; }
    }
}
