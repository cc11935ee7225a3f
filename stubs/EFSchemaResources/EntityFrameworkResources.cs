// Stand-in for the embedded schema and SqlClient provider-manifest resources of System.Data.Entity (Debian's Mono build ships the assembly without them).
using System;
using System.Reflection;

namespace EFSchemaResources
{
    /// <summary>
    /// Answers System.Data.Entity's requests for its own embedded resources (the CSDL/SSDL/MSL and
    /// provider-manifest schemas and the SqlClient provider manifest) from this assembly, when the
    /// runtime's System.Data.Entity does not carry them. Where it does, the event is never raised.
    /// </summary>
    public static class EntityFrameworkResources
    {
        private static readonly object Lock = new object();
        private static bool _registered;

        /// <summary>
        /// Hooks AppDomain.ResourceResolve once for the current domain.
        /// </summary>
        public static void Register()
        {
            lock (Lock)
            {
                if (_registered) return;
                AppDomain.CurrentDomain.ResourceResolve += OnResourceResolve;
                _registered = true;
            }
        }

        private static Assembly OnResourceResolve(object sender, ResolveEventArgs args)
        {
            Assembly own = typeof(EntityFrameworkResources).Assembly;
            if (args.RequestingAssembly == null || args.RequestingAssembly.GetName().Name != "System.Data.Entity")
                return null;
            return own.GetManifestResourceInfo(args.Name) != null ? own : null;
        }
    }
}
