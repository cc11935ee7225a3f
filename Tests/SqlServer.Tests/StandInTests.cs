// Tests of the SQL Server stand-in (stubs/SqlServer) through Mono's System.Data.SqlClient. They expect the
// stand-in running on 127.0.0.1:14330 with EVDALIAServidor built from the BaseDatos scripts (.ci/run starts it).
using System;
using System.Data;
using System.Data.SqlClient;
using System.Transactions;
using Xunit;

namespace SqlServer.Tests
{
    public class StandInTests
    {
        const string Cs = "Data Source=127.0.0.1,14330;Initial Catalog=EVDALIAServidor;User ID=sa;Password=evdalia";
        readonly string tabla = "PruebaA_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        static object Ejecutar(string sql, params SqlParameter[] ps)
        {
            using (var c = new SqlConnection(Cs))
            {
                c.Open();
                var cmd = new SqlCommand(sql, c);
                cmd.Parameters.AddRange(ps);
                return cmd.ExecuteScalar();
            }
        }

        void CrearTabla() => Ejecutar("CREATE TABLE [dbo].[" + tabla + "] ([Id] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Nombre] nvarchar(50) NOT NULL, [Valor] decimal(18,2) NULL, [Fecha] datetime NULL, [Activo] bit NOT NULL)");

        [Fact]
        public void Consulta_LlenaDataTableConLosTiposDeLasColumnas()
        {
            CrearTabla();
            try
            {
                var fecha = new DateTime(2024, 5, 6, 7, 8, 9);
                var id = Ejecutar("INSERT INTO " + tabla + " (Nombre, Valor, Fecha, Activo) VALUES (@n, @v, @f, 1) SELECT SCOPE_IDENTITY()",
                    new SqlParameter("@n", "uno"), new SqlParameter("@v", 12.5m), new SqlParameter("@f", fecha));
                var dt = new DataTable();
                using (var c = new SqlConnection(Cs))
                    new SqlDataAdapter(new SqlCommand("SELECT TOP 1 * FROM [dbo].[" + tabla + "] WHERE Nombre = N'UNO'", c)).Fill(dt);
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal(Convert.ToInt32(id), (int)dt.Rows[0]["Id"]);
                Assert.Equal(12.50m, (decimal)dt.Rows[0]["Valor"]);
                Assert.Equal(fecha, (DateTime)dt.Rows[0]["Fecha"]);
                Assert.True((bool)dt.Rows[0]["Activo"]);
            }
            finally { Ejecutar("DROP TABLE " + tabla); }
        }

        [Fact]
        public void Procedimiento_DevuelveParametroDeSalidaYValorDeRetorno()
        {
            var proc = tabla.Replace("PruebaA_", "PA_PruebaA_");
            Ejecutar("CREATE PROCEDURE [dbo].[" + proc + "] @a int, @b int = 3, @r nvarchar(20) OUTPUT AS\n SET @r = 'x' + CAST(@a * @b AS nvarchar(10))\n IF @a > 0 RETURN 1\n RETURN 0");
            try
            {
                using (var c = new SqlConnection(Cs))
                {
                    c.Open();
                    var cmd = new SqlCommand(proc, c) { CommandType = CommandType.StoredProcedure };
                    cmd.Parameters.AddWithValue("@a", 4);
                    var r = cmd.Parameters.Add("@r", SqlDbType.NVarChar, 20); r.Direction = ParameterDirection.Output;
                    var ret = cmd.Parameters.Add("@ret", SqlDbType.Int); ret.Direction = ParameterDirection.ReturnValue;
                    cmd.ExecuteNonQuery();
                    Assert.Equal("x12", r.Value);
                    Assert.Equal(1, ret.Value);
                }
            }
            finally { Ejecutar("DROP PROCEDURE " + proc); }
        }

        [Fact]
        public void TransactionScopeSinComplete_NoDejaFilas()
        {
            CrearTabla();
            try
            {
                using (var c = new SqlConnection(Cs))
                {
                    var scope = new TransactionScope();
                    c.Open();
                    Assert.Equal(1, new SqlCommand("INSERT INTO " + tabla + " (Nombre, Activo) VALUES ('dos', 0)", c).ExecuteNonQuery());
                    scope.Dispose();
                }
                Assert.Equal(0, Convert.ToInt32(Ejecutar("SELECT COUNT(*) FROM " + tabla)));
            }
            finally { Ejecutar("DROP TABLE " + tabla); }
        }

        [Fact]
        public void Error_LlegaComoSqlException()
        {
            var e = Assert.Throws<SqlException>(() => Ejecutar("SELECT * FROM NoExiste_" + tabla));
            Assert.Equal(208, e.Number);
            Assert.Contains("NoExiste_" + tabla, e.Message);
        }
    }
}
