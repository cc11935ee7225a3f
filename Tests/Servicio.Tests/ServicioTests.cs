/*
 * Calls EvdaliaServicio, EvdaliaCoreServicio, Autenticacion and FachadaActualizacion directly in
 * this process, against the database named EVDALIAServidor in the config. Credenciales builds the
 * encrypted authentication block, Escalar reads single values straight through SqlClient, Version
 * parses the database version parameter, and Xml wraps queries in an InfoActualizacion document.
 * Together they check results, the version increase and rollback of Querys, XML errors and
 * credential rejection. The BaseDatos collection keeps these tests from running alongside the
 * other database tests.
 */
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using EVDALIA.WS.BusinessLogic.Resources;
using EVDALIA.WS.DataContracts;
using EVDALIA.WS.LogicaNegocio;
using EVDALIA.WS.MessageContracts;
using EVDALIA.WS.ServiceImplementation;
using EVDALIA.WS.ServiceImplementation.Cls;
using EVDALIA.WS.ServiceImplementation.Resources;
using Xunit;

namespace Servicio.Tests
{
    /// <summary>
    /// Operaciones de EvdaliaServicio y EvdaliaCoreServicio como las expone el anfitrión, sobre EVDALIAServidor del stand-in (127.0.0.1,14330).
    /// </summary>
    [Collection("BaseDatos")]
    public class ServicioTests
    {
        /// <summary>
        /// Calling the empty Asegurar runs ConfiguracionPruebas's static constructor once, before
        /// the first service call reads the configuration.
        /// </summary>
        public ServicioTests() { ConfiguracionPruebas.Asegurar(); }

        /// <summary>
        /// The defaults are the credentials the service accepts; user and password are encrypted,
        /// the machine name is sent as is.
        /// </summary>
        internal static DC_Autenticacion Credenciales(string usuario = "evdalia", string contrasena = "evdalia.ws", string maquina = "PRUEBAS")
        {
            return new DC_Autenticacion { Usuario = new Criptografia().Cifrar(usuario), Contrasena = new Criptografia().Cifrar(contrasena), Maquina = maquina };
        }

        /// <summary>
        /// Opens a new connection for each call and returns the first column of the first row, or
        /// null when there is no row.
        /// </summary>
        static object Escalar(string sql)
        {
            using (var cn = new SqlConnection(ConfigurationManager.ConnectionStrings["EVDALIAServidor"].ConnectionString))
            using (var cmd = new SqlCommand(sql, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        static decimal Version()
        {
            // Invariant culture, so a value such as "1.05" parses the same under any locale.
            return decimal.Parse((string)Escalar("SELECT PRM_VALOR FROM PARAMETROS WHERE PRM_PARAMETRO = 'VersionBaseDatos'"), CultureInfo.InvariantCulture);
        }

        static string Xml(params string[] querys)
        {
            string xml = "<InfoActualizacion><Tabla>CorreoNotificaEvdalia</Tabla><TipoOperacion>Insert</TipoOperacion><Query>";
            // SecurityElement.Escape turns characters such as quotes and < into entities, for
            // example a<b into a&lt;b, so the queries stay valid XML.
            foreach (string q in querys) xml += "<string>" + System.Security.SecurityElement.Escape(q) + "</string>";
            return xml + "</Query></InfoActualizacion>";
        }

        [Fact]
        public void ConsultarVersionBaseDatos_DevuelveElParametro()
        {
            var r = new EvdaliaServicio().ConsultarVersionBaseDatos(new RequestConsultarVersionBaseDatos { InputAutenticacion = Credenciales() });
            Assert.True(r.OutputResultado.Resultado.Estado);
            // The service's message is the version as text and must equal the stored parameter.
            Assert.Equal(Version(), decimal.Parse(r.OutputResultado.Resultado.Mensaje, CultureInfo.InvariantCulture));
        }

        [Fact]
        public void ConsultarVersionAplicativo_DevuelveLaPrimeraFila()
        {
            var r = new EvdaliaServicio().ConsultarVersionAplicativo(new RequestConsultarVersionAplicativo { InputAutenticacion = Credenciales() });
            // The first row by IDInfoAppEvdalia is the expected version.
            Assert.Equal(Escalar("SELECT TOP 1 Version FROM InfoAppEvdalia ORDER BY IDInfoAppEvdalia"), r.OutputInfoAppEvdalia.EntidadInfoAppEvdalia.Version);
        }

        [Fact]
        public void ObtenerScriptProcedimientoAlmacenados_DropYCreateDeCadaPA()
        {
            string script = new EvdaliaServicio().ObtenerScriptProcedimientoAlmacenados(new RequestObtenerScriptProcedimientoAlmacenados { InputAutenticacion = Credenciales() })
                .OutputScriptProcedimientoAlmacenados.ScriptProcedimientoAlmacenados;
            // Each procedure is dropped and then created again.
            Assert.Contains("DROP PROCEDURE [dbo].[PA_EVDALIA_NotificaActualizacionEvdalia]", script);
            Assert.Contains("CREATE PROCEDURE [dbo].[PA_EVDALIA_NotificaActualizacionEvdalia]", script);
        }

        /// <summary>La lista de tablas (cadenas ocultas, decisión 8) detiene el script de tablas: el servicio informa el error.</summary>
        [Fact]
        public void ObtenerScriptCrearEliminarTablas_ListaDeTablasOculta()
        {
            var ex = Assert.Throws<Exception>(() => new EvdaliaServicio().ObtenerScriptCrearEliminarTablas(new RequestObtenerScriptCrearEliminarTablas { InputAutenticacion = Credenciales() }));
            // The error message names the failing operation.
            Assert.Contains("ObtenerScriptCrearEliminarTablas", ex.Message);
        }

        /// <summary>El script de INSERT (cadenas ocultas, decisión 8) se detiene: el servicio informa el error.</summary>
        [Fact]
        public void ObtenerScriptInsertTabla_ScriptOculto()
        {
            var ex = Assert.Throws<Exception>(() => new EvdaliaServicio().ObtenerScriptInsertTabla(new RequestObtenerScriptInsertTabla { InputAutenticacion = Credenciales(), InputTabla = "PARAMETROS" }));
            Assert.Contains("ObtenerScriptInsertTabla", ex.Message);
        }

        /// <summary>ActualizarCore: la validación de la tabla usa la lista de tablas oculta, así que la rechaza.</summary>
        [Fact]
        public void ActualizarCore_TablaNoValida()
        {
            // The table in the XML is CorreoNotificaEvdalia, which the service rejects as not
            // valid.
            var r = new EvdaliaCoreServicio().ActualizarCore(new RequestActualizarCore { InputAutenticacion = Credenciales(), InputInfoActualizacion = new DC_InfoActualizacion { InfoActualizacion = Xml("INSERT INTO CorreoNotificaEvdalia VALUES ('x')") } });
            Assert.False(r.OutputResultado.Resultado.Estado);
            Assert.Equal(BusinessLogicResource.TablaNoValida, r.OutputResultado.Resultado.Mensaje);
        }

        [Fact]
        public void Querys_EjecutaEnUnaTransaccionYSubeLaVersion()
        {
            // A new name each run, so rows from earlier runs never match.
            string nombre = Guid.NewGuid().ToString("N");
            decimal antes = Version();
            var r = new EvdaliaCoreServicio().Querys(new RequestQuerys
            {
                InputAutenticacion = Credenciales(),
                InputNotifica = true,
                InputInfoQuerys = new DC_InfoActualizacion { InfoActualizacion = Xml(
                    "INSERT INTO CorreoNotificaEvdalia (NombreDestinatario, CorreoDestinatario, NotificaActualizaApp, NotificaActualizaBD, Estado) VALUES ('" + nombre + "', 'a@localhost', 0, 0, 0)",
                    "UPDATE CorreoNotificaEvdalia SET CorreoDestinatario = 'b@localhost' WHERE NombreDestinatario = '" + nombre + "'") }
            });
            // Any failure message is shown as the assertion text.
            Assert.True(r.OutputResultado.Resultado.Estado, r.OutputResultado.Resultado.Mensaje);
            // A successful batch raises the version by 0.01, for example 1.05 to 1.06.
            Assert.Equal(antes + 0.01m, Version());
            // The message carries the new version with two decimals.
            Assert.Equal(string.Format(BusinessLogicResource.ActualizacionCorrectamente, Version().ToString("0.00", CultureInfo.InvariantCulture)), r.OutputResultado.Resultado.Mensaje);
            // The UPDATE sees the row inserted just before it in the same batch.
            Assert.Equal("b@localhost", Escalar("SELECT CorreoDestinatario FROM CorreoNotificaEvdalia WHERE NombreDestinatario = '" + nombre + "'"));
        }

        [Fact]
        public void Querys_UnaConsultaFallida_NoDejaNada()
        {
            string nombre = Guid.NewGuid().ToString("N");
            decimal antes = Version();
            var r = new EvdaliaCoreServicio().Querys(new RequestQuerys
            {
                InputAutenticacion = Credenciales(),
                InputInfoQuerys = new DC_InfoActualizacion { InfoActualizacion = Xml(
                    "INSERT INTO CorreoNotificaEvdalia (NombreDestinatario, CorreoDestinatario, NotificaActualizaApp, NotificaActualizaBD, Estado) VALUES ('" + nombre + "', 'a@localhost', 0, 0, 0)",
                    "INSERT INTO TablaQueNoExiste (Columna) VALUES (1)") }
            });
            // The second INSERT fails on a missing table, so the whole batch fails.
            Assert.False(r.OutputResultado.Resultado.Estado);
            Assert.Equal(antes, Version());
            Assert.Equal(0, Convert.ToInt32(Escalar("SELECT COUNT(*) FROM CorreoNotificaEvdalia WHERE NombreDestinatario = '" + nombre + "'")));
        }

        [Theory]
        [InlineData("", "XmlVacio")]
        [InlineData("<Otra/>", "XmlEstructuraIncorrecta")]
        public void Querys_XmlInvalido(string xml, string mensaje)
        {
            // An empty string gives XmlVacio; a root other than InfoActualizacion gives
            // XmlEstructuraIncorrecta.
            var r = new EvdaliaCoreServicio().Querys(new RequestQuerys { InputAutenticacion = Credenciales(), InputInfoQuerys = new DC_InfoActualizacion { InfoActualizacion = xml } });
            Assert.False(r.OutputResultado.Resultado.Estado);
            // The expected message is looked up in the resources by its key name.
            Assert.Equal(BusinessLogicResource.ResourceManager.GetString(mensaje), r.OutputResultado.Resultado.Mensaje);
        }

        /// <summary>J8: cada operación rechaza credenciales inválidas.</summary>
        [Fact]
        public void CadaOperacion_RechazaCredencialesInvalidas()
        {
            // Only the user differs from the accepted credentials.
            var mala = Credenciales("otro");
            var s = new EvdaliaServicio();
            var c = new EvdaliaCoreServicio();
            Action[] operaciones =
            {
                () => s.ConsultarVersionBaseDatos(new RequestConsultarVersionBaseDatos { InputAutenticacion = mala }),
                () => s.ConsultarVersionAplicativo(new RequestConsultarVersionAplicativo { InputAutenticacion = mala }),
                () => s.ObtenerScriptCrearEliminarTablas(new RequestObtenerScriptCrearEliminarTablas { InputAutenticacion = mala }),
                () => s.ObtenerScriptProcedimientoAlmacenados(new RequestObtenerScriptProcedimientoAlmacenados { InputAutenticacion = mala }),
                () => s.ObtenerScriptInsertTabla(new RequestObtenerScriptInsertTabla { InputAutenticacion = mala, InputTabla = "PARAMETROS" }),
                () => c.ActualizarCore(new RequestActualizarCore { InputAutenticacion = mala, InputInfoActualizacion = new DC_InfoActualizacion { InfoActualizacion = "" } }),
                () => c.Querys(new RequestQuerys { InputAutenticacion = mala, InputInfoQuerys = new DC_InfoActualizacion { InfoActualizacion = "" } })
            };
            foreach (Action operacion in operaciones)
                Assert.StartsWith(WsResource.AccesoDenegadoUsuarioContraseñaInvalida, Assert.Throws<Exception>(operacion).Message);
        }

        [Theory]
        [InlineData(null, null, null, "AccesoDenegadoEntidadNula")]
        [InlineData("evdalia", "evdalia.ws", "", "AccesoDenegadoMaquina")]
        [InlineData("", "evdalia.ws", "PRUEBAS", "AccesoDenegadoUsuario")]
        [InlineData("evdalia", "", "PRUEBAS", "AccesoDenegadoContraseña")]
        [InlineData("evdalia", "otra", "PRUEBAS", "AccesoDenegadoUsuarioContraseñaInvalida")]
        public void Autenticacion_Rechaza(string usuario, string contrasena, string maquina, string mensaje)
        {
            // A null user means the whole block is null. An empty string stays empty instead of
            // being encrypted.
            DC_Autenticacion a = usuario == null ? null : new DC_Autenticacion
            {
                Usuario = usuario == "" ? "" : new Criptografia().Cifrar(usuario),
                Contrasena = contrasena == "" ? "" : new Criptografia().Cifrar(contrasena),
                Maquina = maquina
            };
            // Each case must throw the message whose resource key is given in the InlineData.
            Assert.StartsWith(WsResource.ResourceManager.GetString(mensaje), Assert.Throws<Exception>(() => Autenticacion.Instance.Validar(a)).Message);
        }

        [Fact]
        public void FachadaActualizacion_ValidaOperacionYTablaContraLosQuerys()
        {
            var f = new FachadaActualizacion();
            string xml = Xml("UPDATE Glosas SET Descripcion = 'x'");
            // An UPDATE inside an Insert document fails the operation check, and the Glosas table
            // fails the table check.
            Assert.False(f.IsValidarTipoOperacionVsQuery(xml));
            Assert.False(f.IsValidarTablaVsQuery(xml));
            // An INSERT into CorreoNotificaEvdalia matches both the operation and the table of the
            // document.
            Assert.True(f.IsValidarTipoOperacionVsQuery(Xml("INSERT INTO CorreoNotificaEvdalia VALUES (1)")));
            Assert.True(f.IsValidarTablaVsQuery(Xml("INSERT INTO CorreoNotificaEvdalia VALUES (1)")));
        }
    }
}
