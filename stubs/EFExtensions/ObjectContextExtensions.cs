// Stand-in for the Entity Framework Extensions library (Microsoft.Data.Extensions, not served by NuGet): store commands of an ObjectContext.
using System;
using System.Data;
using System.Data.Common;
using System.Data.EntityClient;
using System.Data.Objects;

namespace Microsoft.Data.Extensions
{
    /// <summary>
    /// Commands that run on the store connection beneath an ObjectContext.
    /// </summary>
    public static class ObjectContextExtensions
    {
        /// <summary>
        /// Creates a command on the context's store connection. DbParameter values are added as they
        /// are; any other value becomes a parameter named p0, p1, ... in order.
        /// </summary>
        public static DbCommand CreateStoreCommand(this ObjectContext context, string commandText, CommandType commandType, params object[] parameters)
        {
            if (context == null) throw new ArgumentNullException("context");
            EntityConnection entityConnection = (EntityConnection)context.Connection;
            DbConnection storeConnection = entityConnection.StoreConnection;
            DbCommand command = storeConnection.CreateCommand();
            command.CommandText = commandText;
            command.CommandType = commandType;
            if (context.CommandTimeout.HasValue)
            {
                command.CommandTimeout = context.CommandTimeout.Value;
            }
            if (parameters != null)
            {
                for (int i = 0; i < parameters.Length; i++)
                {
                    DbParameter parameter = parameters[i] as DbParameter;
                    if (parameter == null)
                    {
                        parameter = command.CreateParameter();
                        parameter.ParameterName = "p" + i;
                        parameter.Value = parameters[i] ?? DBNull.Value;
                    }
                    command.Parameters.Add(parameter);
                }
            }
            return command;
        }

        /// <summary>
        /// Opens the connection if it is closed; disposing the scope closes it again only when the
        /// scope opened it.
        /// </summary>
        public static IDisposable CreateConnectionScope(this DbConnection connection)
        {
            if (connection == null) throw new ArgumentNullException("connection");
            return new ConnectionScope(connection);
        }

        private sealed class ConnectionScope : IDisposable
        {
            private readonly DbConnection _connection;
            private readonly bool _opened;

            public ConnectionScope(DbConnection connection)
            {
                _connection = connection;
                if (connection.State == ConnectionState.Closed)
                {
                    connection.Open();
                    _opened = true;
                }
            }

            public void Dispose()
            {
                if (_opened)
                {
                    _connection.Close();
                }
            }
        }
    }
}
