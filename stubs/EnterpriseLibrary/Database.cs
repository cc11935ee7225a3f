// Stand-in for Microsoft Enterprise Library Data (not served by NuGet): Database runs commands through an ADO.NET provider factory.
using System;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    /// <summary>
    /// Base de datos de una cadena de conexión y un proveedor ADO.NET. Cada ejecución abre su
    /// propia conexión; ExecuteReader la cierra al cerrar el lector.
    /// </summary>
    public class Database
    {
        private readonly string connectionString;
        private readonly DbProviderFactory factory;

        public Database(string connectionString, DbProviderFactory factory)
        {
            this.connectionString = connectionString;
            this.factory = factory;
        }

        public DbConnection CreateConnection()
        {
            DbConnection connection = factory.CreateConnection();
            connection.ConnectionString = connectionString;
            return connection;
        }

        public DbCommand GetStoredProcCommand(string storedProcedureName)
        {
            DbCommand command = factory.CreateCommand();
            command.CommandText = storedProcedureName;
            command.CommandType = CommandType.StoredProcedure;
            return command;
        }

        public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
        {
            AddParameter(command, name, dbType, 0, ParameterDirection.Input, value);
        }

        public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
        {
            AddParameter(command, name, dbType, size, ParameterDirection.Output, DBNull.Value);
        }

        private void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction, object value)
        {
            DbParameter parameter = factory.CreateParameter();
            // The name is set exactly as given, whereas Enterprise Library's SqlDatabase, which it
            // creates for the SqlClient provider, adds a leading "@" when the name lacks one.
            parameter.ParameterName = name;
            parameter.DbType = dbType;
            parameter.Direction = direction;
            if (size > 0)
                parameter.Size = size;
            parameter.Value = value ?? DBNull.Value;
            command.Parameters.Add(parameter);
        }

        /// <summary>
        /// El lector devuelto cierra la conexión al cerrarse.
        /// </summary>
        public IDataReader ExecuteReader(DbCommand command)
        {
            DbConnection connection = CreateConnection();
            connection.Open();
            try
            {
                command.Connection = connection;
                return command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                connection.Close();
                throw;
            }
        }

        public DataSet ExecuteDataSet(DbCommand command)
        {
            using (DbConnection connection = CreateConnection())
            {
                command.Connection = connection;
                DbDataAdapter adapter = factory.CreateDataAdapter();
                adapter.SelectCommand = command;
                DataSet dataSet = new DataSet();
                adapter.Fill(dataSet);
                return dataSet;
            }
        }

        public int ExecuteNonQuery(DbCommand command)
        {
            // A new connection is opened even inside a TransactionScope, whereas Enterprise
            // Library reuses one open connection per database for the ambient transaction.
            using (DbConnection connection = CreateConnection())
            {
                connection.Open();
                command.Connection = connection;
                return command.ExecuteNonQuery();
            }
        }
    }
}
