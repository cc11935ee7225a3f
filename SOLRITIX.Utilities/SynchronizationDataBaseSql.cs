/*
 * Provisions and runs Sync Framework synchronization between two SQL Server databases. Server
 * builds a scope from the table list returned by FunctionsSql.GetAllTheDataBaseTablesSync and
 * provisions it on the server database. Client then reads that scope back from the server and
 * provisions the client to match, so Server has to run first. ExecuteSync uploads client changes
 * to the server and returns statistics, plus any failed-change entries that the ApplyChangeFailed
 * handler adds to the shared ListMessage. DeleteTableTriggerStoreProcedureType drops the per-table
 * triggers, procedures and table type named after one table.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using SOLRITIX.Utilities.Enums;
using SOLRITIX.Utilities.Resources;
using Microsoft.Synchronization;
using Microsoft.Synchronization.Data;
using Microsoft.Synchronization.Data.SqlServer;

namespace SOLRITIX.Utilities
{
    public static class SynchronizationDataBaseSql
    {
        #region Atributos

        /// <summary>
        /// Shared by ExecuteSync and the ApplyChangeFailed handler, which has no other way to reach
        /// the result list; ExecuteSync replaces it at the start of every run.
        /// </summary>
        private static List<Dictionary> ListMessage = new List<Dictionary>();

        #endregion

        #region Metodos

        /// <summary>
        /// Sincronización, crear y asignar scopes al servidor
        /// </summary>
        /// <param name="serverConnectionString">cadena de conexion server</param>
        /// <param name="scopeDescription">descripción del scope a utilizar</param>
        /// <returns>true or false</returns>
        public static Dictionary Server(string serverConnectionString, string scopeDescription)
        {
            // Exceptions reach the caller; a returned Code of No only means the table query
            // returned no rows.
            try
            {
                var connectionServer = new SqlConnection(serverConnectionString);
                var scopeDescripcionServer = new DbSyncScopeDescription(scopeDescription);
                var listTables = FunctionsSql.GetAllTheDataBaseTablesSync(serverConnectionString);
                if (listTables.Rows.Count > 0)
                {
                    for (int i = 0; i < listTables.Rows.Count; i++)
                    {
                        var descriptionTable = SqlSyncDescriptionBuilder.GetDescriptionForTable(listTables.Rows[i][0].ToString(), connectionServer);
                        scopeDescripcionServer.Tables.Add(descriptionTable);
                    }
                    var setup = new SqlSyncScopeProvisioning(connectionServer, scopeDescripcionServer);
                    // CreateOrUseExisting reuses tables already present instead of failing on
                    // them.
                    setup.SetCreateTableDefault(DbSyncCreationOption.CreateOrUseExisting);
                    setup.Apply();
                    return new Dictionary {Code = Enums.Enums.Status.Ok.ToString(), Description = UtilitiesResource.MensajeServerOK};
                }
                return new Dictionary {Code = Enums.Enums.Status.No.ToString(), Description = UtilitiesResource.MensajeNoTable};
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sincronización, crear y asignar scopes al cliente
        /// </summary>
        /// <param name="serverConnectionString">cadena de conexion server</param>
        /// <param name="clientConnectionString">cadena de conexion cliente</param>
        /// <param name="scopeDescription">descripción del scope a utilizar</param>
        /// <returns>true or false</returns>
        public static Dictionary Client(string serverConnectionString, string clientConnectionString, string scopeDescription)
        {
            try
            {
                var connectionServer = new SqlConnection(serverConnectionString);
                var connectionClient = new SqlConnection(clientConnectionString);
                // The client scope is read from the server database, so the client tables and
                // tracking objects match what Server provisioned under the same scope name.
                var scopeDescripcionClient = SqlSyncDescriptionBuilder.GetDescriptionForScope(scopeDescription, connectionServer);
                var setup = new SqlSyncScopeProvisioning(connectionClient, scopeDescripcionClient);
                setup.Apply();
                return new Dictionary { Code = Enums.Enums.Status.Ok.ToString(), Description = UtilitiesResource.MensajeClientOK };
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sincronización, ejecuta la sincronización
        /// </summary>
        /// <param name="serverConnectionString">cadena de conexion server</param>
        /// <param name="clientConnectionString">cadena de conexion cliente</param>
        /// <param name="scopeDescription">descripción del scope a utilizar</param>
        /// <returns>lista de mensajes generados en la sincronización</returns>
        public static List<Dictionary> ExecuteSync(string serverConnectionString, string clientConnectionString, string scopeDescription)
        {
            try
            {
                // A fresh list keeps entries from an earlier run out of this result.
                ListMessage = new List<Dictionary>();

                var connectionServer = new SqlConnection(serverConnectionString);
                var connectionClient = new SqlConnection(clientConnectionString);
                var syncOrchestrator = new SyncOrchestrator();

                // Local is the client and remote is the server, so Upload sends client changes to
                // the server.
                syncOrchestrator.LocalProvider = new SqlSyncProvider(scopeDescription, connectionClient);
                syncOrchestrator.RemoteProvider = new SqlSyncProvider(scopeDescription, connectionServer);
                syncOrchestrator.Direction = SyncDirectionOrder.Upload;

                ((SqlSyncProvider) syncOrchestrator.RemoteProvider).ApplyChangeFailed += SynchronizationDataBaseSql_ApplyChangeFailed;

                // Synchronize blocks until the run ends; failed applies on the server raise the
                // handler during this call, so any Conflict/Error entries come before the four
                // statistics entries.
                SyncOperationStatistics syncSatistics = syncOrchestrator.Synchronize();

                // Codes are fixed strings ("StartTime", "Upload", "Dowunload", "EndTime") that
                // callers match on, and values use the invariant culture.
                ListMessage.Add(new Dictionary() {Code = "StartTime", Description = syncSatistics.SyncStartTime.ToString(System.Globalization.CultureInfo.InvariantCulture)});
                ListMessage.Add(new Dictionary() {Code = "Upload", Description = syncSatistics.UploadChangesTotal.ToString(System.Globalization.CultureInfo.InvariantCulture)});
                ListMessage.Add(new Dictionary() {Code = "Dowunload", Description = syncSatistics.DownloadChangesTotal.ToString(System.Globalization.CultureInfo.InvariantCulture)});
                ListMessage.Add(new Dictionary() {Code = "EndTime", Description = syncSatistics.SyncEndTime.ToString(System.Globalization.CultureInfo.InvariantCulture)});
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return ListMessage;
        }

        /// <summary>
        /// Sincronización, eliminar trigger, storeprocedure y type
        /// </summary>
        /// <param name="connectionString">cadena de conexion</param>
        /// <param name="table">Tabla en el motor</param>
        /// <returns>true or false</returns>
        public static bool DeleteTableTriggerStoreProcedureType(string connectionString, string table)
        {
            try
            {
                var splitTable = table.Split('.');
                // Expects a schema.[name] input. For "dbo.[Clientes]", part 1 is "[Clientes]", the
                // start is 0+1=1 and the length is 9-1=8, giving "Clientes". Without brackets both
                // IndexOf calls return -1, so the length is -2 and Substring throws. An input with
                // no dot throws on splitTable[1]. Either way the method returns false.
                table = splitTable[1].Substring(splitTable[1].IndexOf("[", StringComparison.Ordinal) + 1, splitTable[1].IndexOf("]", StringComparison.Ordinal) - 1);
                // Single quotes are doubled because the name is placed inside a quoted literal
                // compared with sys.objects.name.
                var tableName = table.Replace("'", "''");
                // Closing brackets are doubled because the name is placed inside a [..]
                // identifier.
                var tableIdentifier = table.Replace("]", "]]");
                var query = new StringBuilder();
                // Each drop is guarded by an existence check, so objects already gone are skipped
                // and the script can be run again.
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'TR' AND name = 'trg_" + tableName + "_insert') " + " DROP TRIGGER " + "[dbo].[trg_" + tableIdentifier + "_insert]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'TR' AND name = 'trg_" + tableName + "_update') " + " DROP TRIGGER " + "[dbo].[trg_" + tableIdentifier + "_update]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'TR' AND name = 'trg_" + tableName + "_delete') " + " DROP TRIGGER " + "[dbo].[trg_" + tableIdentifier + "_delete]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_insert') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_insert]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_update') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_update]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_delete') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_delete]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_selectrow') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_selectrow]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_selectchanges') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_selectchanges]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_bulkupdate') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_bulkupdate]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_bulkdelete') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_bulkdelete]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_initialize') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_initialize]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_cleanupmetadata') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_cleanupmetadata]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_cleanupmetadata2') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_cleanupmetadata2]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_selectRow') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_selectRow]");
                query.AppendLine("IF EXISTS (SELECT * FROM sys.objects WHERE type = 'P' AND name = 'sp_" + tableName + "_changes') " + " DROP PROCEDURE " + "[dbo].[sp_" + tableIdentifier + "_changes]");
                // The table type is dropped after the procedures because SQL Server will not drop
                // a type that a procedure still references.
                query.AppendLine("IF EXISTS (SELECT * FROM sys.types WHERE is_table_type = 1 AND name = 'TYP_" + tableName + "') " + " DROP TYPE " + "[dbo].[TYP_" + tableIdentifier + "]");
                // All statements run as one batch on the given connection.
                FunctionsSql.ExecuteQuery(connectionString, query.ToString());
                return true;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        #endregion

        #region Eventos

        /// <summary>
        /// Adds two entries for each failed change on the server: the conflict type under Conflict,
        /// then the error text under Error. Convert.ToString turns a null error into an empty
        /// string.
        /// </summary>
        private static void SynchronizationDataBaseSql_ApplyChangeFailed(object sender, DbApplyChangeFailedEventArgs e)
        {
            ListMessage.Add(new Dictionary() {Code = Enums.Enums.Status.Conflict.ToString(), Description = e.Conflict.Type.ToString()});
            ListMessage.Add(new Dictionary() {Code = Enums.Enums.Status.Error.ToString(), Description = Convert.ToString(e.Error)});
        }

        #endregion
    }
}
