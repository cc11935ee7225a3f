// Stand-in for SMO's Microsoft.SqlServer.Management.Smo (Server, Database, StoredProcedure, Scripter): catalog reads over System.Data.SqlClient.
using System;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Sdk.Sfc;

namespace Microsoft.SqlServer.Management.Smo
{
    public enum DatabaseObjectTypes
    {
        StoredProcedure = 1,
        Table = 2
    }

    public class SqlSmoObject
    {
        public Urn Urn { get; internal set; }
    }

    public class Server : SqlSmoObject
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
            Name = serverConnection.SqlConnectionObject.DataSource;
            Databases = new DatabaseCollection(this);
        }

        public Server(string name) : this(new ServerConnection(name))
        {
        }

        public string Name { get; private set; }

        public ServerConnection ConnectionContext { get; private set; }

        public DatabaseCollection Databases { get; private set; }

        /// <summary>
        /// Devuelve el objeto de la direccion (Database o StoredProcedure)
        /// </summary>
        public SqlSmoObject GetSmoObject(Urn urn)
        {
            Match db = Regex.Match(urn.Value, @"Database\[@Name='((?:[^']|'')*)'\]");
            Match sp = Regex.Match(urn.Value, @"StoredProcedure\[@Name='((?:[^']|'')*)' and @Schema='((?:[^']|'')*)'\]");
            if (!db.Success) throw new ArgumentException(urn.Value, "urn");
            Database database = Databases[db.Groups[1].Value.Replace("''", "'")];
            if (!sp.Success) return database;
            string nombre = sp.Groups[1].Value.Replace("''", "'");
            string esquema = sp.Groups[2].Value.Replace("''", "'");
            foreach (DataRow fila in database.EnumObjects(DatabaseObjectTypes.StoredProcedure).Rows)
            {
                if ((string)fila["Name"] == nombre && (string)fila["Schema"] == esquema)
                {
                    return new StoredProcedure(database, nombre, esquema, (bool)fila["IsSystemObject"]) { Urn = urn };
                }
            }
            throw new ArgumentException(urn.Value, "urn");
        }

        internal SqlConnection Conectar(string database)
        {
            var builder = new SqlConnectionStringBuilder(ConnectionContext.ConnectionString) { InitialCatalog = database };
            return new SqlConnection(builder.ConnectionString);
        }
    }

    public class DatabaseCollection
    {
        private readonly Server _server;

        internal DatabaseCollection(Server server)
        {
            _server = server;
        }

        public Database this[string name]
        {
            // Each lookup builds a new Database for the name without checking that the database
            // exists, whereas SMO's collection gives null for a name it does not hold.
            get { return new Database(_server, name); }
        }
    }

    public class Database : SqlSmoObject
    {
        internal Database(Server parent, string name)
        {
            Parent = parent;
            Name = name;
            Urn = new Urn(string.Format("Server[@Name='{0}']/Database[@Name='{1}']", parent.Name, name.Replace("'", "''")));
        }

        public Server Parent { get; private set; }

        public string Name { get; private set; }

        /// <summary>
        /// Lista los objetos del tipo pedido: columnas Schema, Name, Urn, IsSystemObject
        /// </summary>
        public DataTable EnumObjects(DatabaseObjectTypes types)
        {
            string vista = types == DatabaseObjectTypes.StoredProcedure ? "sys.procedures" : "sys.tables";
            string tipo = types == DatabaseObjectTypes.StoredProcedure ? "StoredProcedure" : "Table";
            var resultado = new DataTable("EnumObjects");
            resultado.Columns.Add("Schema", typeof(string));
            resultado.Columns.Add("Name", typeof(string));
            resultado.Columns.Add("Urn", typeof(string));
            resultado.Columns.Add("IsSystemObject", typeof(bool));
            using (SqlConnection cnx = Parent.Conectar(Name))
            using (var cmd = new SqlCommand("SELECT SCHEMA_NAME(schema_id), name, is_ms_shipped FROM " + vista, cnx))
            {
                cnx.Open();
                using (SqlDataReader dr = cmd.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        string esquema = dr.IsDBNull(0) ? "dbo" : dr.GetValue(0).ToString();
                        string nombre = dr.GetValue(1).ToString();
                        resultado.Rows.Add(esquema, nombre,
                            string.Format("{0}/{1}[@Name='{2}' and @Schema='{3}']", Urn.Value, tipo, nombre.Replace("'", "''"), esquema.Replace("'", "''")),
                            !dr.IsDBNull(2) && Convert.ToBoolean(dr.GetValue(2)));
                    }
                }
            }
            return resultado;
        }
    }

    public class StoredProcedure : SqlSmoObject
    {
        internal StoredProcedure(Database parent, string name, string schema, bool isSystemObject)
        {
            Parent = parent;
            Name = name;
            Schema = schema;
            IsSystemObject = isSystemObject;
        }

        public Database Parent { get; private set; }

        public string Name { get; private set; }

        public string Schema { get; private set; }

        public bool IsSystemObject { get; private set; }
    }

    public class ScriptingOptions
    {
        public bool IncludeHeaders { get; set; }

        public bool SchemaQualify { get; set; }

        public bool ToFileOnly { get; set; }

        public string FileName { get; set; }
    }

    /// <summary>
    /// Genera el script CREATE de los procedimientos con su definicion (sys.sql_modules)
    /// </summary>
    public class Scripter
    {
        public Scripter()
        {
            Options = new ScriptingOptions();
        }

        public Server Server { get; set; }

        public ScriptingOptions Options { get; set; }

        public StringCollection Script(SqlSmoObject[] objects)
        {
            var script = new StringCollection();
            foreach (StoredProcedure sp in objects)
            {
                // SchemaQualify only changes the name shown in the header line, because the CREATE
                // text is the definition stored in sys.sql_modules as it was written, whereas SMO
                // generates the CREATE statement itself and schema-qualifies it when the option is
                // set.
                string nombre = Options.SchemaQualify ? string.Format("[{0}].[{1}]", sp.Schema, sp.Name) : string.Format("[{0}]", sp.Name);
                if (Options.IncludeHeaders)
                {
                    script.Add(string.Format("/****** Object:  StoredProcedure {0}    Script Date: {1} ******/", nombre, DateTime.Now));
                }
                using (SqlConnection cnx = Server.Conectar(sp.Parent.Name))
                using (var cmd = new SqlCommand("select definition from sys.sql_modules where object_id = (OBJECT_ID(@dataobjectid))", cnx))
                {
                    cmd.Parameters.AddWithValue("@dataobjectid", sp.Schema + "." + sp.Name);
                    cnx.Open();
                    script.Add(Convert.ToString(cmd.ExecuteScalar()).Trim());
                }
                // A "GO" entry follows each procedure, whereas SMO's Script returns the batches
                // without batch terminators.
                script.Add("GO");
            }
            // ToFileOnly is never read, so the script is written whenever FileName is set and is
            // always returned, whereas SMO with ToFileOnly set writes the file without returning
            // the script strings.
            if (!string.IsNullOrEmpty(Options.FileName))
            {
                var texto = new StringBuilder();
                foreach (string linea in script) texto.AppendLine(linea);
                File.WriteAllText(Options.FileName, texto.ToString(), Encoding.UTF8);
            }
            return script;
        }
    }
}
