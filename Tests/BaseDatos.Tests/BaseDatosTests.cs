/*
 * Runs the project's data-access calls against the database named by the EVDALIAServidor
 * connection string. Each test creates what it needs with Fun.EjecutarQuery and then exercises
 * Singleton.ExiteRegistro or the query runner itself. A test that creates a temporary procedure
 * drops it in a finally block, so a failed assertion leaves nothing behind for the next run.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using CoreEvdalia;
using Facade;
using Xunit;

namespace BaseDatos.Tests
{
    /// <summary>
    /// Código de acceso a datos del proyecto (Facade, Fun) contra el sustituto de SQL Server en
    /// 127.0.0.1,14330 (base EVDALIAServidor, que arranca .ci/run).
    /// </summary>
    public class BaseDatosTests
    {
        private static readonly string Conexion = ConfigurationManager.ConnectionStrings["EVDALIAServidor"].ConnectionString;
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own eight-hex-digit
        /// suffix and repeated or parallel runs never reuse a procedure name.
        /// </summary>
        private readonly string procedimiento = "PA_Prueba_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void ExiteRegistro_DevuelveElParametroDeSalida()
        {
            // The procedure both sets an OUTPUT parameter and returns one row, one of whose
            // columns is always NULL. This lets the test check that output parameters and
            // first-row columns land in the same dictionary.
            Fun.EjecutarQuery(Conexion, "CREATE PROCEDURE " + procedimiento + " @Nombre nvarchar(50), @Existe int OUTPUT AS\n SELECT @Existe = COUNT(*) FROM PARAMETROS WHERE PRM_PARAMETRO = @Nombre\n" +
                " SELECT PRM_VALOR AS Valor, CAST(NULL AS nvarchar(10)) AS Vacio FROM PARAMETROS WHERE PRM_PARAMETRO = @Nombre");
            try
            {
                // Parameters travel as comma-joined name, DbType and value strings. DbType.String
                // renders as "String", giving "@Nombre,String,VersionBaseDatos".
                IDictionary<string, object> resultado = Singleton.GetInstance().ExiteRegistro(
                    new List<string> { "@Nombre," + DbType.String + ",VersionBaseDatos" }, new List<string> { "@Existe," + DbType.Int32 + ",4" }, procedimiento, "EVDALIAServidor");

                Assert.Equal(1, Convert.ToInt32(resultado["@Existe"]));
                Assert.StartsWith("1.", (string)resultado["Valor"]);
                Assert.True(resultado.ContainsKey("Vacio"));
                // A NULL column must come back as a present key whose value is C# null.
                Assert.Null(resultado["Vacio"]);
            }
            finally
            {
                // The drop runs even when an assertion throws, so the next run does not hit a
                // leftover procedure name.
                Fun.EjecutarQuery(Conexion, "DROP PROCEDURE " + procedimiento);
            }
        }

        [Fact]
        public void EjecutarQuery_ConsultaErrada_LanzaSqlException()
        {
            // A failing statement reaches the caller as the raw SqlException, and its message
            // names the missing table.
            SqlException error = Assert.Throws<SqlException>(() => Fun.EjecutarQuery(Conexion, "UPDATE TablaQueNoExiste SET a = 1"));

            Assert.Contains("TablaQueNoExiste", error.Message);
        }
    }
}
