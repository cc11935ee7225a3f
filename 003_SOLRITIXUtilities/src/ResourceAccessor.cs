namespace SOLRITIX.Utilities {
    using System.Diagnostics;
    using System.Resources;
    using System.Globalization;
    using System.CodeDom.Compiler;
    [GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0"), DebuggerNonUserCode]
    internal sealed class ResourceAccessor {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;
        internal ResourceAccessor() {
        }
    }
}
