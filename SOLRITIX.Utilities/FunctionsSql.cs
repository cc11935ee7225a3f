/*
 * Static helpers for SQL Server, built on ADO.NET and SMO. They build and parse connection strings
 * and test connections. They also run queries into DataTables or as commands, run whole script
 * files, script stored procedures to files or text, and build data-insert and backup scripts. Most
 * members reach the server through ReturnQueryDataTable or ExecuteQuery, fed with ResourceAccessor
 * query templates into which a caller's name is formatted. The Delete, Alter, Detach, Kill and
 * Reduce members turn every exception into false, while the others let exceptions reach the
 * caller. Members keep no state; those that touch the server open their own connection or SMO
 * Server on each call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using SOLRITIX.Utilities.Resources;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Sdk.Sfc;
using Microsoft.SqlServer.Management.Smo;
using SOLRITIX.Utilities.Enums;

namespace SOLRITIX.Utilities
{
    #region Class SOLRITIX.Utilities.FunctionsSql

    /// <summary>
    /// Clase FunctionsSql
    /// </summary>
    public static class FunctionsSql
    {
        #region Metodos

        /// <summary>
        /// Devuelve un DataTable con todas las base del server
        /// </summary>
        public static DataTable ReturnAllDataBase(string server)
        {
            try
            {
                // ConexionMaster is a format template whose {0} receives the server name; the list
                // query comes from ResourceAccessor.fs and runs through ReturnQueryDataTable.
                string conexion = string.Format(UtilitiesResource.ConexionMaster, server);

                return ReturnQueryDataTable(conexion, ResourceAccessor.fs());
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Devuelve la cadena de conexion de Sql
        /// </summary>
        public static string ReturnConnectionString(string server, string database, string user, string password)
        {
            // SQL Server authentication: IntegratedSecurity is false, so UserID and Password are
            // used, and the builder quotes any value that contains separators such as ';'.
            return new SqlConnectionStringBuilder { IntegratedSecurity = false, DataSource = server, InitialCatalog = database, UserID = user, Password = password }.ConnectionString;
        }

        /// <summary>
        /// Devuelve la informacion de una cadena de conexion
        /// </summary>
        public static SqlConnectionStringBuilder ReturnInfoConnectionString(string cadena)
        {
            // Parses an existing connection string so callers can read DataSource, InitialCatalog
            // and credentials; a malformed string makes the constructor throw ArgumentException.
            return new SqlConnectionStringBuilder(cadena);
        }

        /// <summary>
        /// Devolver la cadena de conexion con seguridad de Windows
        /// </summary>
        public static string ReturnConnectionStringIntegratedSecurity(string server, string database)
        {
            // Windows authentication: no user or password is set, so the identity of the running
            // process is used.
            return new SqlConnectionStringBuilder { IntegratedSecurity = true, DataSource = server, InitialCatalog = database }
                .ConnectionString;
        }

        /// <summary>
        /// Probar Conexion Sql
        /// </summary>
        public static bool TestConexionSql(string conexion)
        {
            // Stays false only if Open returns without the state being Open; a failed login or
            // unreachable server comes out as a SqlException, not as false.
            bool retorno = false;

            try
            {
                using (SqlConnection cnx = new SqlConnection(conexion))
                {
                    cnx.Open();

                    if (cnx.State.Equals(ConnectionState.Open))
                    {
                        retorno = true;
                    }

                    if (cnx.State.Equals(ConnectionState.Open))
                    {
                        cnx.Close();
                    }
                }
            }
            catch (SqlException)
            {
                throw;
            }

            return retorno;
        }


        /// <summary>
        /// Devolver un DataTable apartir de una Consulta
        /// </summary>
        public static DataTable ReturnQueryDataTable(string conexion, string query)
        {
            // The table name comes from UtilitiesResource.NameDataTable, so every result carries
            // the same name.
            DataTable data = new DataTable(UtilitiesResource.NameDataTable);
            SqlConnection cnx = new SqlConnection(conexion);
            SqlDataAdapter adp = null;
            SqlCommand cmd = new SqlCommand(query);

            try
            {
                // The connection is opened here rather than by Fill; SqlDataAdapter.Fill leaves an
                // already open connection open, which is why finally closes it.
                cnx.Open();
                // CommandTimeout is in seconds; ExecuteQuery sets the same value on its commands.
                cmd.CommandTimeout = 6000000;
                cmd.Connection = cnx;
                adp = new SqlDataAdapter(cmd);
                adp.Fill(data);
            }
            catch (SqlException)
            {
                throw;
            }
            finally
            {
                if (cnx.State == ConnectionState.Open)
                {
                    cnx.Close();
                }

                // Command and adapter are disposed in finally, so they are released both on
                // success and when a SqlException is rethrown.
                cmd.Dispose();

                if (adp != null)
                {
                    adp.Dispose();
                }
            }

            // Reached only after a successful fill; a SqlException leaves through the rethrow with
            // the connection already closed.
            return data;
        }

        /// <summary>
        /// Ejecuta una Consulta en SQL
        /// </summary>
        public static void ExecuteQuery(string conexion, string query)
        {
            SqlCommand cmd = new SqlCommand(query);
            using (SqlConnection cnx = new SqlConnection())
            {
                try
                {
                    // The connection is created empty and gets its string inside the try, so an
                    // invalid connection string throws from this line.
                    cnx.ConnectionString = conexion;

                    if (cnx.State != ConnectionState.Open)
                    {
                        cnx.Open();
                    }

                    cmd.CommandTimeout = 6000000;
                    cmd.Connection = cnx;
                    // The affected-row count from ExecuteNonQuery is discarded; callers only learn
                    // success or an exception.
                    cmd.ExecuteNonQuery();
                }
                catch (SqlException)
                {
                    throw;
                }
                finally
                {
                    // Closed here, then disposed again by the using block; closing an already
                    // closed connection does nothing.
                    if (cnx.State == ConnectionState.Open)
                    {
                        cnx.Close();
                    }

                    cmd.Dispose();
                }
            }
        }

        /// <summary>
        /// Ejecuta un Script SQl
        /// </summary>
        public static void ExecuteScriptsSql(string conexionString, string rutaArchivo)
        {
            try
            {
                // The whole file at rutaArchivo is read into one string; a missing file throws
                // FileNotFoundException, which the SqlException catch does not handle, so it
                // reaches the caller.
                FileInfo fi = new FileInfo(rutaArchivo);

                StringBuilder consulta = new StringBuilder();

                using (SqlConnection cnx = new SqlConnection(conexionString))
                {
                    using (StreamReader lector = fi.OpenText()) consulta.Append(lector.ReadToEnd());
                    // The script runs through SMO's ServerConnection, not SqlCommand, because
                    // ServerConnection.ExecuteNonQuery splits the text on GO batch separators.
                    // This lets multi-batch scripts, such as the text from
                    // ReturnScriptForBackupDataBase, run.
                    Server sq = new Server(new ServerConnection(cnx));
                    sq.ConnectionContext.ExecuteNonQuery(consulta.ToString());
                    cnx.Close();
                }

            }
            catch (SqlException)
            {
                throw;
            }
        }

        /// <summary>
        /// Exportar todos los Store Procedures
        /// </summary>
        public static string ReturnAllStoredProcedureDataBase(string server, string database, string directory)
        {
            Server sqlServer = new Server(server);

            // UtilitiesResource.StoredProceduresAll takes the target directory as {0}; the
            // resulting path is both where Scripter writes and what the method returns.
            string fileName = string.Format(UtilitiesResource.StoredProceduresAll, directory);

            Database db = sqlServer.Databases[database];

            // EnumObjects returns one row per stored procedure with Name and Urn columns, used
            // below to fetch each one as an SMO object.
            DataTable dataTable = db.EnumObjects(DatabaseObjectTypes.StoredProcedure);

            // ToFileOnly sends the script to FileName instead of returning it; IncludeHeaders adds
            // a header per object and SchemaQualify prefixes each name with its schema.
            Scripter scriptGenerator = new Scripter
            {
                Server = sqlServer,
                Options =
                                              {
                                                  IncludeHeaders = true,
                                                  SchemaQualify = true,
                                                  ToFileOnly = true,
                                                  FileName = fileName
                                              }
            };

            // Rows named exactly "dt" or "sp" are dropped, then every procedure SMO flags as
            // IsSystemObject is removed, so the file holds non-system procedures only.
            scriptGenerator.Script(
                 (from dataRow in dataTable.Rows.Cast<DataRow>()
                  let name = (string)dataRow["Name"]
                  let urn = (string)dataRow["Urn"]
                  where name != "dt" && name != "sp"
                  select (StoredProcedure)sqlServer.GetSmoObject(new Urn(urn))).Where(mp => !mp.IsSystemObject).ToArray());

            return fileName;
        }

        /// <summary>
        /// Exportar todos los Store Procedures dependiendo del tipo "Ins", "Get", "Del", "Upd", "List"
        /// </summary>
        public static string ReturnTypeStoredProcedureDataBase(string server, string database, string directory, string type)
        {
            Server sqlServer = new Server(server);

            // StoredProceduresType takes the directory as {0} and the type prefix as {1}, so each
            // type is written to its own file.
            string fileName = string.Format(UtilitiesResource.StoredProceduresType, directory, type);

            Database db = sqlServer.Databases[database];

            DataTable dataTable = db.EnumObjects(DatabaseObjectTypes.StoredProcedure);

            Scripter scriptGenerator = new Scripter
            {
                Server = sqlServer,
                Options =
                                              {
                                                  IncludeHeaders = true,
                                                  SchemaQualify = true,
                                                  ToFileOnly = true,
                                                  FileName = fileName
                                              }
            };

            // The prefix is the text before the first underscore, compared case-sensitively with
            // type. With type "Ins", "Ins_Order" matches and "ins_Order" does not; "InsOrder" has
            // no underscore, so it is compared whole and does not match.
            scriptGenerator.Script(
                (from dataRow in dataTable.Rows.Cast<DataRow>()
                 let name = (string)dataRow["Name"]
                 let urn = (string)dataRow["Urn"]
                 where name.Split('_')[0].Equals(type)
                 select (StoredProcedure)sqlServer.GetSmoObject(new Urn(urn))).Where(mp => !mp.IsSystemObject).ToArray());

            return fileName;
        }

        /// <summary>
        /// Exportar SP depediendo del tipo, (Insertar, Obtener,Eliminar será un sp deseado)
        /// </summary>
        public static string ReturnScriptTypeStoredProcedureDataBase(string conectionstring, string storedprocedure)
        {
            string text;

            try
            {
                using (SqlConnection connection = new SqlConnection(conectionstring))
                {
                    using (SqlCommand command = connection.CreateCommand())
                    {
                        // OBJECT_ID resolves the given name, optionally schema-qualified such as
                        // dbo.MyProc, and sys.sql_modules holds any module with a definition, not
                        // only procedures. An unknown name yields NULL, no row matches and an
                        // empty string is returned.
                        command.CommandText = @"select definition from sys.sql_modules where object_id = (OBJECT_ID(@dataobjectid))";
                        command.CommandType = CommandType.Text;
                        // The name travels as a parameter, so it is never spliced into the SQL
                        // text.
                        command.Parameters.AddWithValue("@dataobjectid", storedprocedure);

                        connection.Open();

                        using (SqlDataReader dr = command.ExecuteReader())
                        {
                            StringBuilder definicion = new StringBuilder();

                            while (dr.Read())
                            {
                                // At most one row matches a single object id; its text is trimmed
                                // and followed by a line break.
                                definicion.AppendLine(dr[0].ToString().Trim());
                            }

                            text = definicion.ToString();
                        }
                    }
                }
            }
            catch
            {
                throw;
            }

            return text;
        }

        /// <summary>
        /// Obtendria todas las tablas de la base para sincronizar
        /// </summary>
        public static DataTable GetAllTheDataBaseTablesSync(string conexion)
        {
            // Query text comes from ResourceAccessor.ba and runs through ReturnQueryDataTable, as
            // do the two lookups below with az and ay, so failures reach the caller as exceptions.
            return ReturnQueryDataTable(conexion, ResourceAccessor.ba());
        }

        /// <summary>
        /// Obtener todas las tablas de una base de datos
        /// </summary>
        public static DataTable GetAllTheDataBaseTables(string conexion)
        {
            return ReturnQueryDataTable(conexion, ResourceAccessor.az());
        }

        /// <summary>
        /// Obtener todos los store procedures
        /// </summary>
        public static DataTable GetAllStoredProcedures(string conexion)
        {
            return ReturnQueryDataTable(conexion, ResourceAccessor.ay());
        }

        /// <summary>
        /// Eliminar Tabla
        /// </summary>
        public static bool DeleteTable(string conexion, string nameTable)
        {
            try
            {
                // ResourceAccessor.ar is a template taking the table name as {0}; the name is
                // inserted exactly as given.
                string query = string.Format(ResourceAccessor.ar(), nameTable);

                ExecuteQuery(conexion, query);

                return true;
            }
            catch (Exception)
            {
                // Every exception, including connection and permission failures, becomes false,
                // and the cause is not reported.
                return false;
            }
        }

        /// <summary>
        /// Eliminar Stored Procedure
        /// </summary>
        public static bool DeleteStoredProcedure(string conexion, string nameStoredProcedure)
        {
            try
            {
                string query = string.Format(ResourceAccessor.aq(), nameStoredProcedure);

                ExecuteQuery(conexion, query);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Eliminar Trigger
        /// </summary>
        public static bool DeleteTrigger(string conexion, string trigger)
        {
            try
            {
                // Uses the same ResourceAccessor.aq template as DeleteStoredProcedure, with the
                // trigger name as {0}.
                string query = string.Format(ResourceAccessor.aq(), trigger);

                ExecuteQuery(conexion, query);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Colocar en mono usuario la base de datos
        /// </summary>
        public static bool AlterMonoUsuarioBaseDatos(string conexion, string dataBase)
        {
            try
            {
                // ResourceAccessor.ao receives the database name as {0} and runs through
                // ExecuteQuery on the given connection.
                ExecuteQuery(conexion, string.Format(ResourceAccessor.ao(), dataBase));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Separar la base de datos del servidor
        /// </summary>
        public static bool DetachBaseDeDatos(string conexion, string dataBase)
        {
            try
            {
                ExecuteQuery(conexion, string.Format(ResourceAccessor.av(), dataBase));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Eliminar trigger de una tabla
        /// </summary>
        public static bool DeleteTriggerTable(string conexion, string trigger)
        {
            try
            {
                ExecuteQuery(conexion, string.Format(ResourceAccessor.au(), trigger));

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Termina todos los procesos activos de la Base de Datos
        /// </summary>
        public static bool KillTodosLosProcesosActivos(string conexion, string dataBase)
        {
            try
            {
                // ResourceAccessor.bc receives the database name as {0}; like the neighbouring
                // members, any failure returns false.
                ExecuteQuery(conexion, string.Format(ResourceAccessor.bc(), dataBase));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Ejecuta la Reduccion de la Base de Datos
        /// </summary>
        public static bool ReduceBaseDeDatos(string conexion, string dataBase)
        {
            try
            {
                ExecuteQuery(conexion, string.Format(ResourceAccessor.be(), dataBase));
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Excportar una datatabla con un Script
        /// </summary>
        public static string ReturnScriptDataTableList(string conexion, Enums.Enums.Registros registros, int top, string table)
        {
            string text;
            List<string> columns = new List<string>();

            // Any Registros value other than Top or All leaves the query text empty.
            text = string.Empty;
                
            switch (registros)
            {
                case Enums.Enums.Registros.Top:
                    text = string.Format(ResourceAccessor.bd(), table, top);
                    break;
                case Enums.Enums.Registros.All:
                    // bd takes the table as {0} and a row count as {1}: Top passes top, e.g. 50,
                    // while All passes the literal "-1".
                    text = string.Format(ResourceAccessor.bd(), table, "-1");
                    break;
            }

            // The first line is the bb template filled with the table name and the current local
            // time in invariant-culture format.
            columns.Add(string.Format(ResourceAccessor.bb(), table, DateTime.Now.ToString(CultureInfo.InvariantCulture)));

            DataTable dataTable = ReturnQueryDataTable(conexion, text);

            if (dataTable.Rows.Count > 0)
            {
                // Each row becomes a block: a blank line, the QueryQueryAddColumns fragment, and
                // an insert header built from the table name and the row's "null" column. One line
                // per column value follows, then the QueryScriptFinalValues and QueryScriptGo
                // fragments; the result must therefore contain a column named "null".
                dataTable.AsEnumerable().ToList().ForEach(dr =>
                {
                    columns.Add(string.Empty);
                    columns.Add(StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryQueryAddColumns));
                    columns.Add(Environment.NewLine + string.Format(StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryScriptInsertInto), table, dr["null"]));

                    foreach (DataColumn dataColumn in dataTable.Columns)
                    {
                        // A DBNull value becomes the QueryScriptNull fragment; any other value is
                        // its text followed by the QueryScriptComilla fragment.
                        string dataRow = dr[dataColumn.ColumnName] == DBNull.Value ? StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryScriptNull) : dr[dataColumn.ColumnName] + StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryScriptComilla);
                        // The third column's value gets a leading QueryScriptComilla fragment. The
                        // first column's value gets a trailing comma unless it equals the last
                        // row's "null" value. Each piece then passes through
                        // StringCipher.ConvertUnicodeInString, and reading Columns[2] needs at
                        // least three columns.
                        columns.Add(StringCipher.ConvertUnicodeInString((dataColumn.ColumnName == dataTable.Columns[2].ColumnName ? StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryScriptComilla) : string.Empty) + dataRow + (dataColumn.ColumnName == dataTable.Columns[0].ColumnName && dr[dataColumn.ColumnName].ToString() != dataTable.Rows[dataTable.Rows.Count - 1]["null"].ToString() ? "," : string.Empty)));
                    }

                    columns.Add(StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryScriptFinalValues));
                    columns.Add(StringCipher.Decrypt(SOLRITIX.Utilities.SqlBaseScripts.QueryScriptGo));
                });
            }
            else
            {
                // With no rows, a blank line and the ResourceAccessor.ap text take the place of
                // the insert blocks.
                columns.Add(string.Empty);
                columns.Add(ResourceAccessor.ap());
            }


            columns.Add(string.Empty);
            // Footer: the ax template with the table name, placed between blank lines.
            columns.Add(string.Format(ResourceAccessor.ax(), table));
            columns.Add(string.Empty);
            columns.Add(string.Empty);

            StringBuilder sqlScript = new StringBuilder();

            // Each collected entry becomes one line, so empty entries produce blank lines.
            columns.ForEach(line => sqlScript.AppendLine(line));

            return sqlScript.ToString();
        }

        /// <summary>
        /// Script de Backup de una Base de Datos
        /// </summary>
        public static string ReturnScriptForBackupDataBase(string dataBase, string rutaArchivo)
        {
            string query = "";
            // Both inputs are escaped before concatenation. The name goes through QuoteIdentifier
            // and single quotes in the path are doubled, e.g. C:\bk\a'b.bak becomes
            // N'C:\bk\a''b.bak'; a null path becomes an empty literal.
            string nombreBase = QuoteIdentifier(dataBase);
            string ruta = (rutaArchivo ?? string.Empty).Replace("'", "''");
            // COMPRESSION shrinks the backup, CHECKSUM verifies pages, STATS = 10 reports progress
            // every 10 percent, and NOFORMAT with SKIP keeps the existing media header without
            // checking expiration.
            query += "BACKUP DATABASE " + nombreBase + " TO DISK = N'" + ruta + "' WITH NOFORMAT, SKIP ,REWIND ,NOUNLOAD ,COMPRESSION ,  STATS = 10,CHECKSUM";
            // GO separates batches for tools and for SMO's ServerConnection, as used by
            // ExecuteScriptsSql; SqlCommand does not recognize it.
            query += "\nGO\n";
            
            // After the backup the database is set back to MULTI_USER, and ROLLBACK IMMEDIATE
            // rolls back other sessions' open transactions instead of waiting for them.
            query += "ALTER DATABASE " + nombreBase + " SET MULTI_USER WITH ROLLBACK IMMEDIATE";
            query += "\nGO\n";
            

            return query;
        }

        /// <summary>
        /// Delimita un nombre de objeto de SQL Server entre corchetes
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            // Wraps the name in brackets and doubles any ']' so it cannot end the identifier
            // early: "a]b" becomes "[a]]b]" and null becomes "[]".
            return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
        }

        #endregion

    }

    #endregion Class SOLRITIX.Utilities.FunctionsSql
}
