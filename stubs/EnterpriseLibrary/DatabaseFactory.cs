// Stand-in for Microsoft Enterprise Library Data (not served by NuGet): DatabaseFactory builds a Database from a connectionStrings entry.
using System;
using System.Configuration;
using System.Data.Common;
using System.IO;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Crea el objeto Database de una entrada de connectionStrings del archivo de configuración.
    /// </summary>
    public static class DatabaseFactory
    {
        /// <summary>
        /// Proveedor usado cuando la entrada no indica providerName.
        /// </summary>
        private const string ProveedorPorDefecto = "System.Data.SqlClient";

        public static Database CreateDatabase(string name)
        {
            ConnectionStringSettings settings = ConfigurationManager.ConnectionStrings[name];
            if (settings == null)
                throw new ConfigurationErrorsException(string.Format("The connection string '{0}' is not in the configuration file.", name));
            string proveedor = string.IsNullOrEmpty(settings.ProviderName) ? ProveedorPorDefecto : settings.ProviderName;
            return new Database(ExpandirDataDirectory(settings.ConnectionString), DbProviderFactories.GetFactory(proveedor));
        }

        /// <summary>
        /// Reemplaza |DataDirectory| de AttachDbFilename por la carpeta de datos del dominio (o su
        /// carpeta base), como lo hace el SqlClient de .NET Framework; el de Mono no lo hace y
        /// rechaza la cadena.
        /// </summary>
        private static string ExpandirDataDirectory(string connectionString)
        {
            const string DataDirectory = "|DataDirectory|";
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object valor;
            if (!builder.TryGetValue("AttachDbFilename", out valor) || !((string)valor).StartsWith(DataDirectory, StringComparison.OrdinalIgnoreCase))
                return connectionString;
            string carpeta = AppDomain.CurrentDomain.GetData("DataDirectory") as string ?? AppDomain.CurrentDomain.BaseDirectory;
            string archivo = ((string)valor).Substring(DataDirectory.Length).TrimStart('\\', '/').Replace('\\', Path.DirectorySeparatorChar);
            builder["AttachDbFilename"] = Path.Combine(carpeta, archivo);
            return builder.ConnectionString;
        }
    }
}
