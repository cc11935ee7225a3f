// Stand-in for the Olimpia security library (not served by NuGet): the exceptions its callers catch.
using System;

namespace Olimpia.Objects.Security
{
    /// <summary>The password of a .p12/.pfx key file does not open it.</summary>
    public class InvalidPasswordException : Exception
    {
        public InvalidPasswordException(string message, Exception inner) : base(message, inner) { }
    }
}

namespace Olimpia.Objects.Security.EncxPackage
{
    /// <summary>The key's certificate is past its ExpirationDate.</summary>
    public class KeyExpiredException : Exception
    {
        public KeyExpiredException(string message) : base(message) { }
    }

    /// <summary>The key's certificate is not valid before its CreationDate.</summary>
    public class KeyNotYetValidException : Exception
    {
        public KeyNotYetValidException(string message) : base(message) { }
    }
}

namespace Olimpia.Objects.Security.Encryption
{
    /// <summary>A signature did not verify against the signature keys given.</summary>
    public class SignatureException : Exception
    {
        public SignatureException(string message) : base(message) { }
    }
}
