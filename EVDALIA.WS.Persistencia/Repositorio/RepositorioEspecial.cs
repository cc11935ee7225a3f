/*
 * Runs three stored procedures directly against the database behind the Entity Framework object
 * context that the unit of work supplies. Each method builds a store command from that shared
 * context, opens a connection scope, then executes the command. The two script methods read all
 * returned rows into result objects. The notification method only executes its procedure and
 * returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.Extensions;
using System.Data.Objects;
using EVDALIA.WS.Persistencia.UnidadTrabajo;
using EVDALIA.WS.Infraestructura.Entidades;
using System.Data.SqlClient;
using EVDALIA.WS.Persistencia.ModeloDatos;
using EVDALIA.WS.Persistencia.Repositorio.Base;
using System.Transactions;
using System.Data.Objects.SqlClient;
using EVDALIA.WS.Infraestructura.Sesiones;
using System.Data.Common;
using ScriptTablaResult = EVDALIA.WS.Persistencia.ModeloDatos.ScriptTablaResult;
using CrearScriptProcedimientoResult = EVDALIA.WS.Persistencia.ModeloDatos.CrearScriptProcedimientoResult;
using Archivos = EVDALIA.WS.Infraestructura.Entidades.Archivos;
using EVDALIAEntities = EVDALIA.WS.Persistencia.UnidadTrabajo.EVDALIAEntities;

namespace EVDALIA.WS.Persistencia.Repositorio
{
    public class RepositorioEspecial : Repository<Archivos>
    {
        /// <summary>
        /// Set once in the constructor and shared by all three methods to build their store
        /// commands.
        /// </summary>
        private ObjectContext _objContext;

        public RepositorioEspecial(IEvdaliaUnitOfWork unitOfWork) : base(unitOfWork)
        {            
            // The unit of work must be an EVDALIAEntities instance; any other implementation makes
            // this cast throw InvalidCastException.
            this._objContext = (EVDALIAEntities)unitOfWork;
        }

        public IEnumerable<ScriptTablaResult> CrearScriptTabla(string tabla)
        {
            var parametros = new List<SqlParameter>()
            {
                new SqlParameter() {ParameterName = "@TableName", DbType = System.Data.DbType.String ,Value = tabla, IsNullable = true}
            };

            using (var command = _objContext.CreateStoreCommand("PA_EVDALIA_CrearScriptTabla", System.Data.CommandType.StoredProcedure, parametros.ToArray()))
            {
                // The scope keeps the context's connection open while the command runs and closes
                // it again on dispose.
                using (command.Connection.CreateConnectionScope())
                using (var reader = command.ExecuteReader())
                {
                    // ToArray reads every row before the reader and connection scope are disposed.
                    // A lazy sequence returned here would be enumerated after the reader had
                    // closed.
                    return reader.Materialize<ScriptTablaResult>().ToArray();
                }
            }
        }

        public IEnumerable<CrearScriptProcedimientoResult> CrearScriptProcedimiento()
        {

            // This procedure takes no parameters, so no parameter array is passed.
            using (var command = _objContext.CreateStoreCommand("PA_EVDALIA_CrearScriptProcedimiento", System.Data.CommandType.StoredProcedure))
            {
                using (command.Connection.CreateConnectionScope())
                using (var reader = command.ExecuteReader())
                {
                    // As above, the rows are read into an array while the reader is still open.
                    return reader.Materialize<CrearScriptProcedimientoResult>().ToArray();
                }
            }

            
        }

        public void NotificaActualizacionEvdalia(string tipoActualizacion)
        {
            var parametros = new List<SqlParameter>()
            {
                new SqlParameter() {ParameterName = "@TipoActualizacion", DbType = System.Data.DbType.String ,Value = tipoActualizacion, IsNullable = true}
            };

            using (var command = _objContext.CreateStoreCommand("PA_EVDALIA_NotificaActualizacionEvdalia", System.Data.CommandType.StoredProcedure, parametros.ToArray()))
            {
                using (command.Connection.CreateConnectionScope())
                {
                    // The affected-row count that ExecuteNonQuery returns is discarded, so callers
                    // cannot tell whether any rows changed.
                    command.ExecuteNonQuery();
                }
            }

        }


    }
}
