/*
 * Runs SynchronizationDataBaseSql.ExecuteSync between two databases on the same local instance,
 * one acting as server and one as client, with a table and scope named from a GUID fragment. The
 * order matters. Both tables are created, the server scope is provisioned and the client is set up
 * before any row is inserted, so the inserts count as changes to synchronize.
 */
using System;
using System.Data.SqlClient;
using Microsoft.Synchronization.Data;
using Microsoft.Synchronization.Data.SqlServer;
using SOLRITIX.Utilities;
using Xunit;

namespace Utilities.Tests
{
    /// <summary>
    /// SynchronizationDataBaseSql contra el sustituto de SQL Server en 127.0.0.1,14330 (EVDALIAServidor el
    /// servidor, EVDALIA el cliente); el scope del servidor se aprovisiona como lo hace Server.
    /// </summary>
    public class SincronizacionTests
    {
        private static readonly string Servidor = FunctionsSql.ReturnConnectionString("127.0.0.1,14330", "EVDALIAServidor", "sa", "evdalia");
        private static readonly string Cliente = FunctionsSql.ReturnConnectionString("127.0.0.1,14330", "EVDALIA", "sa", "evdalia");

        [Fact]
        public void ExecuteSync_SubeLasFilasYRegistraLaQueChocaEnElServidor()
        {
            string sufijo = Guid.NewGuid().ToString("N").Substring(0, 8), tabla = "PruebaSync_" + sufijo, scope = "Scope_" + sufijo;
            foreach (string conexion in new[] { Servidor, Cliente })
                FunctionsSql.ExecuteQuery(conexion, "CREATE TABLE " + tabla + " (Id INT NOT NULL PRIMARY KEY, Nombre NVARCHAR(20) NULL)");
            try
            {
                var descripcion = new DbSyncScopeDescription(scope);
                // The scope is described from the server table's columns and primary key, then
                // applied to the server database.
                descripcion.Tables.Add(SqlSyncDescriptionBuilder.GetDescriptionForTable(tabla, new SqlConnection(Servidor)));
                new SqlSyncScopeProvisioning(new SqlConnection(Servidor), descripcion).Apply();
                SynchronizationDataBaseSql.Client(Servidor, Cliente, scope);
                FunctionsSql.ExecuteQuery(Servidor, "INSERT INTO " + tabla + " (Id, Nombre) VALUES (1, N'servidor')");
                // Id 1 now exists on both sides with different names, so uploading it collides
                // with the server row.
                FunctionsSql.ExecuteQuery(Cliente, "INSERT INTO " + tabla + " (Id, Nombre) VALUES (1, N'cliente')");
                FunctionsSql.ExecuteQuery(Cliente, "INSERT INTO " + tabla + " (Id, Nombre) VALUES (2, N'nueva')");

                var mensajes = SynchronizationDataBaseSql.ExecuteSync(Servidor, Cliente, scope);

                // Only Id 2 can be applied, hence one Upload entry with Description 1, next to a
                // Conflict entry for Id 1.
                Assert.Contains(mensajes, m => m.Code == "Upload" && m.Description == "1");
                Assert.Contains(mensajes, m => m.Code == "Conflict");
                // The server keeps its own row 1 and gains row 2.
                Assert.Equal(2, FunctionsSql.ReturnQueryDataTable(Servidor, "SELECT Id FROM " + tabla).Rows.Count);
            }
            finally
            {
                foreach (string conexion in new[] { Servidor, Cliente }) FunctionsSql.ExecuteQuery(conexion, "DROP TABLE " + tabla);
            }
        }
    }
}
