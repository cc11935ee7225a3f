// Stand-in for SMO's Microsoft.SqlServer.Management.Common.ServerConnection: runs T-SQL scripts (batches split on GO) over a SqlConnection.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text.RegularExpressions;

namespace Microsoft.SqlServer.Management.Common
{
    /// <summary>
    /// Conexion al servidor sobre una SqlConnection
    /// </summary>
    public class ServerConnection
    {
        public ServerConnection(SqlConnection sqlConnection)
        {
            SqlConnectionObject = sqlConnection;
        }

        public ServerConnection(string serverInstance)
        {
            SqlConnectionObject = new SqlConnection(new SqlConnectionStringBuilder { DataSource = serverInstance, IntegratedSecurity = true }.ConnectionString);
        }

        public SqlConnection SqlConnectionObject { get; private set; }

        public string ConnectionString
        {
            get { return SqlConnectionObject.ConnectionString; }
        }

        /// <summary>
        /// Ejecuta un script; cada lote separado por una linea GO se envia por separado
        /// </summary>
        /// <returns>total de filas afectadas</returns>
        public int ExecuteNonQuery(string sqlCommand)
        {
            int total = 0;
            bool abrir = SqlConnectionObject.State != ConnectionState.Open;
            if (abrir) SqlConnectionObject.Open();
            try
            {
                foreach (string lote in Regex.Split(sqlCommand, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (lote.Trim().Length == 0) continue;
                    using (var cmd = new SqlCommand(lote, SqlConnectionObject))
                    {
                        int filas = cmd.ExecuteNonQuery();
                        if (filas > 0) total += filas;
                    }
                }
            }
            finally
            {
                if (abrir) SqlConnectionObject.Close();
            }
            return total;
        }
    }
}
