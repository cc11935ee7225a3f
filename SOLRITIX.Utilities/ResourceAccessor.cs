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
        internal static ResourceManager ResourceManager {
            get {
                if (ReferenceEquals(resourceMan, null)) {
                    resourceMan = new ResourceManager("SOLRITIX.Utilities.Resources.UtilitiesResource", typeof(ResourceAccessor).Assembly);
                }
                return resourceMan;
            }
        }
        internal static string fs() {
            return ResourceManager.GetString("fs", resourceCulture);
        }
        internal static string az() {
            return ResourceManager.GetString("az", resourceCulture);
        }
        internal static string ay() {
            return ResourceManager.GetString("ay", resourceCulture);
        }
        internal static string ar() {
            return ResourceManager.GetString("ar", resourceCulture);
        }
        internal static string aq() {
            return ResourceManager.GetString("aq", resourceCulture);
        }
        internal static string ao() {
            return ResourceManager.GetString("ao", resourceCulture);
        }
        internal static string av() {
            return ResourceManager.GetString("av", resourceCulture);
        }
        internal static string au() {
            return ResourceManager.GetString("au", resourceCulture);
        }
        internal static string bc() {
            return ResourceManager.GetString("bc", resourceCulture);
        }
        internal static string be() {
            return ResourceManager.GetString("be", resourceCulture);
        }
        internal static string bd() {
            return ResourceManager.GetString("bd", resourceCulture);
        }
        internal static string bb() {
            return ResourceManager.GetString("bb", resourceCulture);
        }
        internal static string ba() {
            return ResourceManager.GetString("ba", resourceCulture);
        }
        internal static string ax() {
            return ResourceManager.GetString("ax", resourceCulture);
        }
        internal static string ap() {
            return ResourceManager.GetString("ap", resourceCulture);
        }
    }
}
