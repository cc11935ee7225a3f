/*
 * Checks and applies database updates described by an XML InfoActualizacion payload, and advances
 * the stored database version number. Each check method deserializes the XML afresh and answers
 * true or false. EjecutarQuerys deserializes it once more and runs the queries against the
 * EVDALIAServidor connection, and it repeats none of the checks itself. The version counter is
 * read and rewritten through FachadaGenerica<PARAMETROS> inside a transaction scope, and
 * notifications are handed on to FachadaEspecial.
 */
using System;
using System.Configuration;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Transactions;
using SOLRITIX.Utilities;
using SOLRITIX.Utilities.ExportarDatos;
using SOLRITIX.Utilities.Filtros;
using EVDALIA.WS.Infraestructura;
using EVDALIA.WS.Infraestructura.Entidades;
using EVDALIA.WS.Infraestructura.Entidades.Otras;
using EVDALIA.WS.Infraestructura.Utilities.Filtros;
using EVDALIA.WS.LogicaNegocio.Base;
using EVDALIA.WS.Persistencia.Repositorio;
using EVDALIA.WS.Comun.Cls;

namespace EVDALIA.WS.LogicaNegocio
{
    public partial class FachadaActualizacion
    {
        #region Metodos

        #region ProcesarActualizacionBaseDatos

        /// <summary>
        /// Valid means only that the XML deserializes to a non-null InfoActualizacion; none of its
        /// fields are examined.
        /// </summary>
        public Boolean IsValidarXmlSerializado(String xml)
        {
            InfoActualizacion ifa = XmlSerializationHelper.DeserializarTo<InfoActualizacion>(xml);
            return ifa != null;
        }

        public Boolean IsValidarTabla(String xml)
        {
            Boolean returndata = false;
            InfoActualizacion ifo = XmlSerializationHelper.DeserializarTo<InfoActualizacion>(xml);

            try
            {
                if (ifo != null)
                {
                    // Lists the server's tables, and the flag turns true on any row that matches,
                    // e.g. "dbo.[Clientes]" matches a Tabla of "clientes". Once set to true it is
                    // never reset, so later rows cannot undo a match.
                    DataTable dt = FunctionsSql.GetAllTheDataBaseTables(ConfigurationManager.ConnectionStrings["EVDALIAServidor"].ToString());
                    if (dt.Rows.Count > 0)
                    {
                        dt.AsEnumerable().ToList().ForEach(tab =>
                        {
                            // Cada fila es "esquema.[tabla]": se compara el nombre entero de la tabla
                            if (tab.ItemArray[0].ToString().Split('.').Last().Trim('[', ']').Equals(ifo.Tabla, StringComparison.OrdinalIgnoreCase))
                                returndata = true;
                        });
                    }
                }
            }
            catch
            {
                // Any failure while listing or reading the tables counts as an unknown table.
                returndata = false;
            }
            return returndata;
        }

        public Boolean IsValidarTipoOperacionVsQuery(String xml)
        {
            // Starts true, so an empty Query list passes; a single query lacking the operation's
            // text turns it false for good.
            Boolean returndata = true;
            InfoActualizacion ifo = XmlSerializationHelper.DeserializarTo<InfoActualizacion>(xml);
            if (ifo != null)
            {
                ifo.Query.ForEach(qry =>
                {
                    // A case-insensitive substring test on the text form of TipoOperacion, e.g.
                    // "UPDATE" is found in "update T set x = 1", wherever in the query it appears.
                    if (!qry.ToUpper().Contains(ifo.TipoOperacion.ToString().ToUpper()))
                        returndata = false;
                });
            }
            else
            {
                returndata = false;
            }
            return returndata;
        }

        public Boolean IsValidarTablaVsQuery(String xml)
        {
            Boolean returndata = true;
            InfoActualizacion ifo = XmlSerializationHelper.DeserializarTo<InfoActualizacion>(xml);
            if (ifo != null)
            {
                ifo.Query.ForEach(qry =>
                {
                    // The same substring rule applies to the table name, e.g. Tabla "Clientes" is
                    // satisfied by "DELETE FROM clientes WHERE id = 5".
                    if (!qry.ToUpper().Contains(ifo.Tabla.ToUpper()))
                        returndata = false;
                });
            }
            else
            {
                returndata = false;
            }
            return returndata;
        }

        public String EjecutarQuerys(String xml)
        {
            InfoActualizacion ifo = XmlSerializationHelper.DeserializarTo<InfoActualizacion>(xml);

            // ReadCommitted with a 30-minute timeout. All queries share this one scope, so work
            // enlisted in it is committed only if every query succeeds.
            TransactionOptions to = new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromMinutes(30) };
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, to))
            {
                try
                {
                    // Queries run in list order. The first exception stops the loop, skips
                    // Complete and leaves the scope to roll back.
                    ifo.Query.ForEach(qry => { FunctionsSql.ExecuteQuery(ConfigurationManager.ConnectionStrings["EVDALIAServidor"].ToString(), qry); });
                    tx.Complete();
                    // An empty string means success; on failure the text built by Excepciones is
                    // returned instead of an exception being thrown.
                    return String.Empty;
                }
                catch (Exception ex)
                {
                    // Frame 0 is this method, so its own name and module are reported with the
                    // error.
                    StackTrace trace = new StackTrace(true);
                    tx.Dispose();
                    return Excepciones.Instance.Excepcion(ex, trace.GetFrame(0).GetMethod().Name, trace.GetFrame(0).GetMethod().Module.Name);
                }
            }
        }

        #endregion

        #region ObtenerConsecutivoVersionBaseDatos

        /// <summary>
        /// Increments the "VersionBaseDatos" parameter, kept as "major.minor" with a two-digit
        /// minor, saves it and returns the new value. Returns an empty string, without completing
        /// the scope, when the parameter is absent.
        /// </summary>
        public String ObtenerConsecutivoVersionBaseDatos()
        {
            String returndata = String.Empty;
            TransactionOptions to = new TransactionOptions { IsolationLevel = System.Transactions.IsolationLevel.ReadCommitted, Timeout = TimeSpan.FromMinutes(30) };
            using (TransactionScope tx = new TransactionScope(TransactionScopeOption.Required, to))
            {
                try
                {
						PARAMETROS param = new FachadaGenerica<PARAMETROS>()
                            .ObtenerPorFiltro(para => para.PRM_PARAMETRO.Equals("VersionBaseDatos")).FirstOrDefault();
                        if (param != null)
                        {
                            // A value without a dot or with non-numeric parts throws here, and the
                            // exception is rethrown after the scope is disposed.
                            var pArr = param.PRM_VALOR.Split('.');
                            int part0 = int.Parse(pArr[0]);
                            int part1 = int.Parse(pArr[1]) + 1;
                            // The minor part rolls over at 100: "3.99" becomes "4.00", while
                            // "3.07" becomes "3.08" through the zero padding.
                            if (part1 == 100)
                            {
                                part0++;
                                pArr[0] = part0.ToString();
                                pArr[1] = "00";
                            }
                            else
                            {
                                pArr[1] = part1.ToString().PadLeft(2, '0');
                            }                            
                            param.PRM_FECHA_ACTUALIZACION = DateTime.Now;
                            param.PRM_VALOR = String.Format("{0}.{1}", pArr[0], pArr[1]);
                            // The save and Complete run inside the same scope, so the new value
                            // commits only when the scope closes after being completed.
                            new FachadaGenerica<PARAMETROS>().Actualizar(param);
                            tx.Complete();
                            returndata = param.PRM_VALOR;
                        }
                    
                }
                catch
                {
                    tx.Dispose();
                    throw;
                }
            }
            return returndata;
        }        

        #endregion

        #region NotificaActualizacionEvdalia

        /// <summary>
        /// Passes the update type unchanged to a new FachadaEspecial.
        /// </summary>
        public void NotificaActualizacionEvdalia(String tipoActualizacion)
        {
            new FachadaEspecial().NotificaActualizacionEvdalia(tipoActualizacion);
        }

        #endregion

        #endregion
    }
}
