/*
 * Runs FunctionsSql against a SQL Server instance on local port 14330. Each data test uses a table
 * named with a GUID fragment and drops it afterwards. Covers the connection check, single
 * statements, reading into a DataTable, GO-separated script files, and the failure of
 * GetAllTheDataBaseTables.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SOLRITIX.Utilities;
using Xunit;

namespace Utilities.Tests
{
    /// <summary>
    /// Contra el sustituto de SQL Server en 127.0.0.1,14330 (base EVDALIAServidor)
    /// </summary>
    public class FunctionsSqlTests
    {
        private static readonly string Conexion = FunctionsSql.ReturnConnectionString("127.0.0.1,14330", "EVDALIAServidor", "sa", "evdalia");

        [Fact]
        public void TestConexionSql_ServidorActivoDaTrue_PuertoCerradoLanzaSqlException()
        {
            Assert.True(FunctionsSql.TestConexionSql(Conexion));
            // No server listens on port 1. The appended Connect Timeout of 3 seconds keeps the
            // failing attempt short, and the failure surfaces as a SqlException rather than as a
            // false result.
            string cerrado = FunctionsSql.ReturnConnectionString("127.0.0.1,1", "EVDALIAServidor", "sa", "evdalia") + ";Connect Timeout=3";
            Assert.Throws<SqlException>(() => FunctionsSql.TestConexionSql(cerrado));
        }

        [Fact]
        public void ExecuteQueryYReturnQueryDataTable_GuardanYLeenFilas()
        {
            string tabla = "PruebaUtil_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            FunctionsSql.ExecuteQuery(Conexion, "CREATE TABLE " + tabla + " (Id INT NOT NULL, Nombre NVARCHAR(50) NULL)");
            // The finally block drops the table even when an assertion fails, so a rerun never
            // meets a leftover table.
            try
            {
                FunctionsSql.ExecuteQuery(Conexion, "INSERT INTO " + tabla + " (Id, Nombre) VALUES (1, N'uno')");
                FunctionsSql.ExecuteQuery(Conexion, "INSERT INTO " + tabla + " (Id, Nombre) VALUES (2, N'dos')");
                DataTable datos = FunctionsSql.ReturnQueryDataTable(Conexion, "SELECT Id, Nombre FROM " + tabla + " ORDER BY Id");
                Assert.Equal("DataTable", datos.TableName);
                Assert.Equal(2, datos.Rows.Count);
                // ORDER BY Id makes row index 1 the row with Id 2.
                Assert.Equal("dos", datos.Rows[1]["Nombre"]);
                // ExecuteQuery lets the server error propagate instead of swallowing it.
                Assert.Throws<SqlException>(() => FunctionsSql.ExecuteQuery(Conexion, "INSERT INTO " + tabla + "_NoExiste (Id) VALUES (3)"));
            }
            finally
            {
                FunctionsSql.ExecuteQuery(Conexion, "DROP TABLE " + tabla);
            }
        }

        [Fact]
        public void ExecuteScriptsSql_EjecutaCadaLoteSeparadoPorGo()
        {
            string tabla = "PruebaScript_" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string archivo = System.IO.Path.GetTempFileName();
            // GO is not T-SQL, so ExecuteScriptsSql has to split the file at GO lines and run each
            // batch in turn. The value 7 can only appear if both batches ran.
            System.IO.File.WriteAllText(archivo, "CREATE TABLE " + tabla + " (Id INT NOT NULL)\nGO\nINSERT INTO " + tabla + " (Id) VALUES (7)\nGO\n");
            FunctionsSql.ExecuteScriptsSql(Conexion, archivo);
            Assert.Equal(7, Convert.ToInt32(FunctionsSql.ReturnQueryDataTable(Conexion, "SELECT Id FROM " + tabla).Rows[0][0]));
            FunctionsSql.ExecuteQuery(Conexion, "DROP TABLE " + tabla);
            System.IO.File.Delete(archivo);
        }

        [Fact]
        public void GetAllTheDataBaseTables_ConsultaOcultaNoDisponible_Falla()
        {
            Assert.Throws<InvalidOperationException>(() => FunctionsSql.GetAllTheDataBaseTables(Conexion));
        }
    }
}
