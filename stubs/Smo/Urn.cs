// Stand-in for SMO's Microsoft.SqlServer.Management.Sdk.Sfc.Urn: the text address of a server object.
namespace Microsoft.SqlServer.Management.Sdk.Sfc
{
    public class Urn
    {
        public Urn(string value)
        {
            Value = value;
        }

        public string Value { get; private set; }

        public override string ToString()
        {
            return Value;
        }
    }
}
