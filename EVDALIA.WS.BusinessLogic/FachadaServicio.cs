/*
 * Serves maintenance requests for the EVDALIA service: it reads the database version from a
 * parameter row and the application info, builds SQL scripts for tables, stored procedures and
 * table data, and applies XML-described updates. Each method creates its own facade objects or
 * reads the "EVDALIAServidor" connection string itself, so calls share no state and can run in any
 * order. Every method handles failure the same way: it takes frame 0 of a new stack trace inside
 * its own catch block and rethrows a new Exception whose message Excepciones.Instance.Excepcion
 * builds from the original exception plus the method and module names.
 */
using System.Data;
using System.Linq;
using EVDALIA.WS.Comun.Cls;
using SOLRITIX.Utilities.Enums;

namespace EVDALIA.WS.BusinessLogic {
    /// <summary>
    /// Servicios auxiliares de EVDALIA
    /// </summary>
    public class FachadaServicio {
        /// <summary>
        /// Consultar version que tiene la base de datos del servidor que se quiere conectar
        /// </summary>
        /// <returns>Retornar version que tiene la base de datos del servidor que se quiere conectar</returns>
        public EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado ConsultarVersionBaseDatos() {
            // Starts as a failure with an empty message and is returned unchanged when no
            // parameter row matches, so a missing version gives Estado false and an empty Mensaje
            // instead of an exception.
            EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado resultado = new EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado  { Estado = false, Mensaje = string.Empty };

            try {
                // Only the first row whose PRM_PARAMETRO is "VersionBaseDatos" is used; any
                // further matching rows are ignored.
                EVDALIA.WS.Infraestructura.Entidades.PARAMETROS infoVersion = new EVDALIA.WS.LogicaNegocio.FachadaGenerica<EVDALIA.WS.Infraestructura.Entidades.PARAMETROS>()
                    .ObtenerPorFiltro(para => para.PRM_PARAMETRO.Equals("VersionBaseDatos")).FirstOrDefault();

                if (infoVersion == null) { return resultado; }

                resultado.Estado = true;
                // The version text is returned in Mensaje, and Estado true tells the caller it was
                // found.
                resultado.Mensaje = infoVersion.PRM_VALOR;

                return resultado;
            } catch (System.Exception ex) {
                // Because the trace is created in this method's catch block, frame 0 is this
                // method, so its name and module label the wrapped exception.
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }

        /// <summary>
        /// Consultar la informacion del aplicativo
        /// </summary>
        /// <returns>Retornar la informacion del aplicativo</returns>
        public EVDALIA.WS.Infraestructura.Entidades.InfoAppEvdalia ConsultarVersionAplicativo() {
            try {
                // With no filter or ordering, whichever row the data source yields first is
                // returned, or null when the table is empty.
                return new EVDALIA.WS.LogicaNegocio.FachadaGenerica<EVDALIA.WS.Infraestructura.Entidades.InfoAppEvdalia>().ObtenerTodos().FirstOrDefault();
            } catch (System.Exception ex) {
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }

        /// <summary>
        /// Builds one script by asking FachadaEspecial for the creation script of every table the
        /// server reports, table after table, and returns an empty string when there are none.
        /// </summary>
        public string ObtenerScriptCrearEliminarTablas() {
            try {
                string strScript = string.Empty;
                // If no connection string has this name the indexer yields null and ToString
                // throws, which the catch below wraps like any other failure.
                string cadenaConexion = System.Configuration.ConfigurationManager.ConnectionStrings["EVDALIAServidor"].ToString();

                System.Data.DataTable dtTablas = SOLRITIX.Utilities.FunctionsSql.GetAllTheDataBaseTables(cadenaConexion);

                if (dtTablas.Rows.Count > 0) {
                    System.Text.StringBuilder objScript = new System.Text.StringBuilder();

                    dtTablas.AsEnumerable().ToList().ForEach(tab => {
                        // The first column is taken as a qualified name and the part after the
                        // first dot is kept, e.g. "dbo.CLIENTES" gives "CLIENTES"; a value with no
                        // dot throws IndexOutOfRangeException inside the lambda, and that
                        // exception reaches the outer catch.
                        string nombreTabla = tab.ItemArray[0].ToString().Split('.')[1];

                        //Crear TABLAS
                        System.Collections.Generic.List<EVDALIA.WS.Persistencia.ModeloDatos.ScriptTablaResult> crearTabla = new EVDALIA.WS.LogicaNegocio.FachadaEspecial().CrearScriptTabla(nombreTabla).ToList();

                        // Each result row holds one line of the table's script in FieldValue,
                        // appended in the order returned.
                        crearTabla.ForEach(tb => objScript.AppendLine(tb.FieldValue));

                        // Two blank lines separate one table's script from the next.
                        objScript.AppendLine(string.Empty);
                        objScript.AppendLine(string.Empty);
                    });

                    strScript = objScript.ToString();
                }

                return strScript;
            } catch (System.Exception ex) {
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }

        /// <summary>
        /// Produces a drop-then-create script for every stored procedure whose name starts with
        /// "PA_"; procedures with other names are left out.
        /// </summary>
        public string ObtenerScriptProcedimientoAlmacenados() {
            try {
                System.Text.StringBuilder objScript = new System.Text.StringBuilder();

                //Procedimientos almancenados
                System.Collections.Generic.IEnumerable<EVDALIA.WS.Persistencia.ModeloDatos.CrearScriptProcedimientoResult> crearProcedimiento = new EVDALIA.WS.LogicaNegocio.FachadaEspecial().CrearScriptProcedimiento();

                // A null result from CrearScriptProcedimiento gives an empty script rather than an
                // exception.
                if (crearProcedimiento != null) {
                    crearProcedimiento.ToList().ForEach(sp => {
                        // Substring(0, 3) throws ArgumentOutOfRangeException for a name shorter
                        // than three characters, which aborts the whole script through the catch;
                        // the prefix comparison is case-sensitive.
                        if (sp.ProcName.Substring(0, 3).Equals("PA_")) {
                            // The DropStoreProcedure resource is used as a format string, with the
                            // procedure name filling its {0} placeholder.
                            objScript.AppendLine(string.Format(EVDALIA.WS.Comun.Resources.ComunResource.DropStoreProcedure, sp.ProcName));
                            objScript.AppendLine(string.Empty);
                            objScript.AppendLine(sp.CreateScript.Trim());
                            // The GO batch separator keeps each CREATE PROCEDURE in its own batch,
                            // since SQL Server tools require it to be the first statement of a
                            // batch.
                            objScript.AppendLine("GO");
                            objScript.AppendLine(string.Empty);
                            objScript.AppendLine(string.Empty);
                        }
                    });
                }

                return objScript.ToString();
            } catch (System.Exception ex) {
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }

        /// <summary>
        /// Returns the data script of the table named by tabla exactly as the utility builds it,
        /// asking for all rows through Registros.All.
        /// </summary>
        public string ObtenerScriptInsertTabla(string tabla) {
            try {
                string cadenaConexion = System.Configuration.ConfigurationManager.ConnectionStrings["EVDALIAServidor"].ToString();
                return SOLRITIX.Utilities.FunctionsSql.ReturnScriptDataTableList(cadenaConexion, SOLRITIX.Utilities.Enums.Enums.Registros.All, 0, tabla);
            } catch (System.Exception ex) {
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }

        /// <summary>
        /// Applies an XML update only after five checks pass in order: non-empty, valid structure,
        /// valid table, operation type matching the query, and table matching the query; the first
        /// failing check sets its resource message and returns with Estado false.
        /// </summary>
        public EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado ActualizarCoreEvdalia(string infoActualizacion) {
            // The same facade instance carries out the validations, the execution, the version
            // regeneration and the notification.
            EVDALIA.WS.LogicaNegocio.FachadaActualizacion lgActData = new EVDALIA.WS.LogicaNegocio.FachadaActualizacion();
            EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado resultado = new EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado { Estado = false, Mensaje = string.Empty };

            try {
                //Valida si el XML esta vacio
                if (string.IsNullOrEmpty(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.XmlVacio;
                    return resultado;
                }

                //Valida si el archivo XML viene en el formato permitido
                if (!lgActData.IsValidarXmlSerializado(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.XmlEstructuraIncorrecta;
                    return resultado;
                }

                //Valida si el nombre de la tabla es correcta
                if (!lgActData.IsValidarTabla(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.TablaNoValida;
                    return resultado;
                }

                //Valida si el tipo de operacion concuerda con la descripcion del query
                if (!lgActData.IsValidarTipoOperacionVsQuery(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.OperacionNoConcuerda;
                    return resultado;
                }

                //Valida si la tabla es incorrecta comparada con la del Query
                if (!lgActData.IsValidarTablaVsQuery(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.TablaNoConcuerdaConQuery;
                    return resultado;
                }

                //Ejecutar actualizacion
                string ejecuacion = lgActData.EjecutarQuerys(infoActualizacion);

                // EjecutarQuerys signals success with a null or empty string; any other text is an
                // error description.
                if (string.IsNullOrEmpty(ejecuacion)) {
                    //Regenerar versionBaseDatos
                    string version = lgActData.ObtenerConsecutivoVersionBaseDatos();

                    //Notificacion de actualizacion EVDALIA
                    lgActData.NotificaActualizacionEvdalia(EVDALIA.WS.Comun.Cls.Enums.TipoActualizacionEvdalia.Automatica.ToStringAttribute());

                    // The regenerated version number is inserted into the
                    // ActualizacionCorrectamente message, and the automatic update notification
                    // has already been sent before Estado is set.
                    resultado.Estado = true;
                    resultado.Mensaje = string.Format(EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.ActualizacionCorrectamente, version);
                    return resultado;
                }

                // On failure the text from EjecutarQuerys becomes the message, and Estado stays
                // false.
                resultado.Mensaje = ejecuacion;
                return resultado;
            } catch (System.Exception ex) {
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }

        /// <summary>
        /// Follows the same flow as ActualizarCoreEvdalia but checks only that the XML is non-empty
        /// and well-formed, skipping the table and operation checks, and sends the update
        /// notification only when notifica is true.
        /// </summary>
        public EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado Querys(string infoActualizacion, bool notifica) {
            EVDALIA.WS.LogicaNegocio.FachadaActualizacion lgActData = new EVDALIA.WS.LogicaNegocio.FachadaActualizacion();
            EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado resultado = new EVDALIA.WS.Infraestructura.Entidades.Otras.Resultado { Estado = false, Mensaje = string.Empty };

            try {
                //Valida si el XML esta vacio
                if (string.IsNullOrEmpty(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.XmlVacio;
                    return resultado;
                }

                //Valida si el archivo XML viene en el formato permitido
                if (!lgActData.IsValidarXmlSerializado(infoActualizacion)) {
                    resultado.Mensaje = EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.XmlEstructuraIncorrecta;
                    return resultado;
                }

                //Ejecutar actualizacion
                string ejecuacion = lgActData.EjecutarQuerys(infoActualizacion);

                // An empty result means the queries ran, so the version is regenerated whether or
                // not a notification follows.
                if (string.IsNullOrEmpty(ejecuacion)) {
                    //Regenerar versionBaseDatos
                    string version = lgActData.ObtenerConsecutivoVersionBaseDatos();

                    //Notificacion de actualizacion EVDALIA
                    if (notifica) lgActData.NotificaActualizacionEvdalia(EVDALIA.WS.Comun.Cls.Enums.TipoActualizacionEvdalia.Automatica.ToStringAttribute());

                    resultado.Estado = true;
                    resultado.Mensaje = string.Format(EVDALIA.WS.BusinessLogic.Resources.BusinessLogicResource.ActualizacionCorrectamente, version);
                    return resultado;
                }

                // Error text from the execution is passed back unchanged, with Estado false.
                resultado.Mensaje = ejecuacion;
                return resultado;
            } catch (System.Exception ex) {
                System.Diagnostics.StackTrace trace = new System.Diagnostics.StackTrace(true);
                throw new System.Exception(EVDALIA.WS.Comun.Cls.Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name));
            }
        }
    }
}
