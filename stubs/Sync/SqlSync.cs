// Stand-in for Sync Framework's Microsoft.Synchronization.Data.SqlServer: scope kept in a scope_info table, tables created from the origin's columns, rows copied with parameterised INSERTs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace Microsoft.Synchronization.Data.SqlServer
{
    public static class SqlSyncDescriptionBuilder
    {
        /// <summary>
        /// Lee las columnas de la tabla (SELECT sin filas)
        /// </summary>
        public static DbSyncTableDescription GetDescriptionForTable(string tableName, SqlConnection connection)
        {
            var tabla = new DbSyncTableDescription(tableName);
            DataTable esquema = SqlSyncProvider.Consultar(connection, "SELECT * FROM " + tableName + " WHERE 1 = 0", null, true);
            foreach (DataRow col in esquema.Rows)
            {
                string tipo = col["DataTypeName"].ToString().ToLowerInvariant();
                int largo = Convert.ToInt32(col["ColumnSize"]);
                if (tipo.Contains("char") || tipo.Contains("binary"))
                    tipo += largo <= 0 || largo > 4000 ? "(max)" : "(" + largo + ")";
                else if (tipo == "decimal" || tipo == "numeric")
                    tipo += "(" + col["NumericPrecision"] + ", " + col["NumericScale"] + ")";
                // Only a name and type are kept for each column. Nullability and the primary key
                // are lost, so tables created from this description have no key, unlike Sync
                // Framework, which records the key columns and requires them.
                tabla.Columnas.Add("[" + col["ColumnName"] + "] " + tipo);
            }
            return tabla;
        }

        /// <summary>
        /// Arma la descripcion del scope con las tablas que guardo su aprovisionamiento
        /// </summary>
        public static DbSyncScopeDescription GetDescriptionForScope(string scopeName, SqlConnection connection)
        {
            var scope = new DbSyncScopeDescription(scopeName);
            SqlSyncProvider.TablasDelScope(scopeName, connection).ForEach(t => scope.Tables.Add(GetDescriptionForTable(t, connection)));
            return scope;
        }
    }

    public class SqlSyncScopeProvisioning
    {
        private readonly SqlConnection _connection;
        private readonly DbSyncScopeDescription _scope;
        private DbSyncCreationOption _crearTablas = DbSyncCreationOption.CreateOrUseExisting;

        public SqlSyncScopeProvisioning(SqlConnection connection, DbSyncScopeDescription scopeDescription)
        {
            _connection = connection;
            _scope = scopeDescription;
        }

        public void SetCreateTableDefault(DbSyncCreationOption option)
        {
            _crearTablas = option;
        }

        /// <summary>
        /// Crea las tablas que faltan y registra el scope en scope_info
        /// </summary>
        public void Apply()
        {
            // Apply makes only the tables and one scope_info row, whereas Sync Framework also
            // creates tracking tables, triggers and stored procedures for each table.
            if (!Existe("scope_info"))
                SqlSyncProvider.Consultar(_connection, "CREATE TABLE scope_info (sync_scope_name NVARCHAR(100) NOT NULL, scope_tables NVARCHAR(MAX) NULL)", null, false);
            foreach (DbSyncTableDescription tabla in _scope.Tables)
            {
                if (_crearTablas != DbSyncCreationOption.Skip && (_crearTablas == DbSyncCreationOption.Create || !Existe(tabla.GlobalName)))
                    SqlSyncProvider.Consultar(_connection, "CREATE TABLE " + tabla.GlobalName + " (" + string.Join(", ", tabla.Columnas) + ")", null, false);
            }
            var parametros = new Dictionary<string, object> { { "@nombre", _scope.ScopeName }, { "@tablas", string.Join(";", _scope.Tables.Select(t => t.GlobalName)) } };
            SqlSyncProvider.Consultar(_connection, "DELETE FROM scope_info WHERE sync_scope_name = @nombre", parametros, false);
            SqlSyncProvider.Consultar(_connection, "INSERT INTO scope_info (sync_scope_name, scope_tables) VALUES (@nombre, @tablas)", parametros, false);
        }

        private bool Existe(string tabla)
        {
            string nombre = tabla.Split('.').Last().Trim('[', ']');
            return SqlSyncProvider.Consultar(_connection, "SELECT name FROM sys.tables WHERE name = @nombre", new Dictionary<string, object> { { "@nombre", nombre } }, false).Rows.Count > 0;
        }
    }

    public class SqlSyncProvider : SyncProvider
    {
        public SqlSyncProvider(string scopeName, SqlConnection connection)
        {
            ScopeName = scopeName;
            Connection = connection;
        }

        public string ScopeName { get; set; }

        public SqlConnection Connection { get; set; }

        public event EventHandler<DbApplyChangeFailedEventArgs> ApplyChangeFailed;

        /// <summary>
        /// Inserta en el destino las filas del origen que el destino no tiene iguales
        /// </summary>
        internal override int CopiarA(SyncProvider destino)
        {
            // Rows are compared whole instead of being tracked. An insert is attempted for any
            // source row whose values all together are not found in the target, and updates and
            // deletes never reach the target, whereas Sync Framework applies inserts, updates and
            // deletes from its change tracking.
            var proveedor = (SqlSyncProvider)destino;
            int aplicadas = 0;
            foreach (string tabla in TablasDelScope(ScopeName, Connection))
            {
                DataTable origen = Consultar(Connection, "SELECT * FROM " + tabla, null, false);
                var existentes = new HashSet<string>(Consultar(proveedor.Connection, "SELECT * FROM " + tabla, null, false).Rows.Cast<DataRow>().Select(Clave));
                string columnas = string.Join(", ", origen.Columns.Cast<DataColumn>().Select(c => "[" + c.ColumnName + "]"));
                string valores = string.Join(", ", origen.Columns.Cast<DataColumn>().Select(c => "@p" + c.Ordinal));
                foreach (DataRow fila in origen.Rows)
                {
                    if (existentes.Contains(Clave(fila))) continue;
                    try
                    {
                        Consultar(proveedor.Connection, "INSERT INTO " + tabla + " (" + columnas + ") VALUES (" + valores + ")",
                            origen.Columns.Cast<DataColumn>().ToDictionary(c => "@p" + c.Ordinal, c => fila[c]), false);
                        aplicadas++;
                    }
                    catch (SqlException ex)
                    {
                        var evento = proveedor.ApplyChangeFailed;
                        // Every failed insert is reported as ErrorsOccurred, never as one of the
                        // conflict types that Sync Framework distinguishes.
                        if (evento != null) evento(proveedor, new DbApplyChangeFailedEventArgs(new DbSyncConflict { Type = DbConflictType.ErrorsOccurred }, ex));
                    }
                }
            }
            return aplicadas;
        }

        private static string Clave(DataRow fila)
        {
            return string.Join("\u0001", fila.ItemArray.Select(v => Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture)));
        }

        internal static List<string> TablasDelScope(string scopeName, SqlConnection connection)
        {
            DataTable scope = Consultar(connection, "SELECT scope_tables FROM scope_info WHERE sync_scope_name = @nombre", new Dictionary<string, object> { { "@nombre", scopeName } }, false);
            return scope.Rows.Count == 0 ? new List<string>() : scope.Rows[0][0].ToString().Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Ejecuta una sentencia con parametros; devuelve sus filas, o su esquema de columnas
        /// </summary>
        internal static DataTable Consultar(SqlConnection connection, string sql, IDictionary<string, object> parametros, bool esquema)
        {
            bool abrir = connection.State != ConnectionState.Open;
            if (abrir) connection.Open();
            try
            {
                using (var cmd = new SqlCommand(sql, connection))
                {
                    if (parametros != null)
                        foreach (var p in parametros) cmd.Parameters.AddWithValue(p.Key, p.Value ?? DBNull.Value);
                    using (SqlDataReader dr = cmd.ExecuteReader())
                    {
                        var datos = new DataTable();
                        if (esquema) return dr.GetSchemaTable() ?? datos;
                        datos.Load(dr);
                        return datos;
                    }
                }
            }
            finally
            {
                if (abrir) connection.Close();
            }
        }
    }
}
