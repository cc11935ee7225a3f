/*
 * Calls stored procedures through the Enterprise Library data block and hands their results back
 * in several shapes: a flat name-to-value dictionary, objects filled by reflection, DataTables, or
 * a success flag. Parameters arrive as comma-separated strings, "name,DbType,value" for inputs and
 * "name,DbType,size" for outputs, and are parsed and added to a fresh command on each call. No
 * state is shared between calls: every entry point resolves its own Database from the
 * configuration name bd and builds its own command. Failures caught inside the try blocks are
 * rethrown as a plain Exception that carries only the message text.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Data.Common;
using System.Data;
using System.Reflection;
using System.Data.SqlClient;
using Interfaz;


namespace Facade
{
    /// <summary>
    /// The class has no fields, so an instance holds no state and one instance can serve any number
    /// of calls. Each method opens its own database access from the name passed in. With no access
    /// modifier the class is internal to its assembly.
    /// </summary>
    class DataLinq
    {
        /// <summary>
        /// Runs a stored procedure and returns one flat dictionary. It holds the result columns,
        /// keyed by column name, followed by every parameter of the command with its value after
        /// execution. Keys must be unique. Dictionary.Add throws on a repeat, so the procedure may
        /// return at most one row. A column named like any parameter also throws.
        /// </summary>
        public IDictionary<string, object> ExiteRegistro(List<string> paramIn, List<string> paramOut, string sp, string bd)
        {
            // The try covers everything from database lookup to the last dictionary insert. A bad
            // parameter string, a failed procedure call and a duplicate key all end in the same
            // wrapped Exception. No partial dictionary is ever returned.
            try
            {
                // The default comparer is ordinal and case-sensitive. A column "Id" and a
                // parameter "ID" can therefore both be added, while two names spelled exactly
                // alike throw.
                IDictionary<string, object> dataDictionary = new Dictionary<string, object>();

                // The bd argument names a database entry in the application's configuration. A
                // name that the configuration does not hold throws here, and the catch below wraps
                // that error.
                Database db = DatabaseFactory.CreateDatabase(bd);

                // The command is created as a stored procedure call with no parameters. Every
                // parameter it gets comes from the two lists below, in list order.
                DbCommand command = db.GetStoredProcCommand(sp);

                // A timeout of 0 makes ADO.NET wait without limit, so a long stored procedure is
                // never cut off by the client.
                command.CommandTimeout = 0;

                // One array is reused for every entry of both loops. Each Split replaces it, so no
                // value carries over from one entry to the next.
                string[] NParam;

                // An empty list adds no inputs. A null list throws NullReferenceException at the
                // foreach, which the catch wraps.
                foreach (string param in paramIn)
                {
                    // An entry with fewer than three comma-separated parts throws
                    // IndexOutOfRangeException on the element access below. Extra parts after the
                    // third are ignored.
                    NParam = param.Split(new char[] { ',' });

                    // Each entry reads "name,DbType,value", split on commas, so a value cannot
                    // hold a literal comma. Any '?' in the value becomes ',' here, and only in
                    // this method. For example "@Nombre,String,Perez? Juan" sends "Perez, Juan".
                    db.AddInParameter(command, NParam[0].ToString(), (DbType)Enum.Parse(typeof(DbType), NParam[1].ToString(), true), NParam[2].ToString().Replace("?", ","));

                };

                // Outputs are added after all inputs, so the command's parameter collection lists
                // the inputs first and then the outputs. The loop at the end walks that order.
                foreach (string param in paramOut)
                {
                    // Here the third part is a size, not a value. No '?' substitution is applied
                    // to output entries.
                    NParam = param.Split(new char[] { ',' });

                    // Output entries read "name,DbType,size". The size must parse as Int32, or
                    // Convert throws FormatException. The type name is matched without regard to
                    // case, so "string" and "String" give the same DbType.
                    db.AddOutParameter(command, NParam[0].ToString(), (DbType)Enum.Parse(typeof(DbType), NParam[1].ToString(), true), Convert.ToInt32(NParam[2].ToString()));
                };

                // The using block ends the reader before the parameter loop below runs. Moving
                // that loop inside this block would read output parameters before their values are
                // filled in.
                using (IDataReader rd = db.ExecuteReader(command))
                {

                    // Column i of the reader matches row i of the schema table. The first item of
                    // each schema row is the column name, which is used as the dictionary key.
                    DataTable schemaTable = rd.GetSchemaTable();

                    // Every row adds every column name again. A second row therefore repeats keys
                    // and makes Add throw ArgumentException.
                    while (rd.Read())
                    {
                        // FieldCount is the same for every row of one result set. Only the first
                        // result set is read, because nothing calls NextResult.
                        for (int i = 0; i < rd.FieldCount; i++)
                        {
                            // The column's type name is compared with the DbType enum name, so a
                            // NULL value gets its type's default. This works because Int32, String,
                            // DateTime and Guid are spelled the same in both. A column whose type
                            // matches none of the four branches is not added to the dictionary.
                            if (rd.GetFieldType(i).Name.ToString() == DbType.Int32.ToString())
                            {
                                // Example: an int column "Total" holding NULL is stored as Total =
                                // 0, the same as a stored zero. The caller cannot tell the two
                                // apart from the dictionary alone.
                                dataDictionary.Add(schemaTable.Rows[i].ItemArray[0].ToString(), Convert.IsDBNull(rd[i]) ? 0 : Convert.ToInt32(rd[i]));
                            }
                            else if (rd.GetFieldType(i).Name.ToString() == DbType.String.ToString())
                            {
                                // A NULL string column still adds its key, with a null value.
                                // ContainsKey returns true for it, so callers must test the value,
                                // not the key.
                                dataDictionary.Add(schemaTable.Rows[i].ItemArray[0].ToString(), Convert.IsDBNull(rd[i]) ? null : Convert.ToString(rd[i]));
                            }
                            else if (rd.GetFieldType(i).Name.ToString() == DbType.DateTime.ToString())
                            {
                                // The direct cast works because this branch is chosen only when
                                // the reader reports DateTime for the column. Callers detect a
                                // NULL date by comparing with DateTime.MinValue.
                                dataDictionary.Add(schemaTable.Rows[i].ItemArray[0].ToString(), Convert.IsDBNull(rd[i]) ? DateTime.MinValue : (DateTime)rd[i]);
                            }
                            else if (rd.GetFieldType(i).Name.ToString() == DbType.Guid.ToString())
                            {
                                // A NULL uniqueidentifier becomes Guid.Empty, which is
                                // indistinguishable from a stored all-zero Guid.
                                dataDictionary.Add(schemaTable.Rows[i].ItemArray[0].ToString(), Convert.IsDBNull(rd[i]) ? Guid.Empty : (Guid)rd[i]);
                            }
                        }

                    }

                }

                // This runs after the reader is disposed, because output parameter values are
                // filled in only once the reader is closed. Input parameters are added too, with
                // the values that were sent.
                for (int parameter = 0; parameter < command.Parameters.Count; parameter++)
                {
                    // Example: paramIn ["@Id,Int32,7"], paramOut ["@Msg,String,100"], and a
                    // procedure that returns one row with a single column Nombre. The dictionary
                    // ends with keys Nombre, @Id and @Msg. @Id holds the input value as sent and
                    // @Msg holds what the procedure wrote. Parameter names and column names share
                    // one key space, which is why a clash throws.
                    dataDictionary.Add(command.Parameters[parameter].ParameterName.ToString(), command.Parameters[parameter].Value);
                }

                // Outside any failure, the dictionary always holds at least one entry per
                // parameter, even when the procedure returns no rows.
                return dataDictionary;
            }
            catch (Exception ex)
            {
                // Only the message is kept. The original exception type, stack trace and inner
                // exception are not carried to the caller.
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Builds the command from the same "name,DbType,value" and "name,DbType,size" entries as
        /// ExiteRegistro. Then it maps each row into the catalog type named by Collection. Unlike
        /// ExiteRegistro, '?' is not turned into a comma in input values here.
        /// </summary>
        public IList<Object> TraerDatos(List<string> paramIn, List<string> paramOut, string sp, string Collection, string bd)
        {
            // LoadDataReader runs inside this try, so its reflection and reader errors are wrapped
            // here too, along with parameter parsing errors.
            try
            {
                // Same configuration lookup by name as in ExiteRegistro. An unknown name fails
                // here and is wrapped.
                Database db = DatabaseFactory.CreateDatabase(bd);

                DbCommand command = db.GetStoredProcCommand(sp);

                // LoadDataReader executes this same command object, so the disabled timeout also
                // applies to the query that fills the list.
                command.CommandTimeout = 0;

                string[] NParam;

                foreach (string param in paramIn)
                {
                    // A value may not hold a comma, because the split would cut it and only the
                    // first three parts are used.
                    NParam = param.Split(new char[] { ',' });

                    // Example: "@Nombre,String,Perez? Juan" is sent as "Perez? Juan", with the
                    // question mark kept as it is.
                    db.AddInParameter(command, NParam[0].ToString(), (DbType)Enum.Parse(typeof(DbType), NParam[1].ToString(), true), NParam[2].ToString());
                }

                foreach (string param in paramOut)
                {
                    NParam = param.Split(new char[] { ',' });

                    // Example: "@Total,Int32,4" declares an Int32 output of size 4.
                    // "@Total,Int32,x" throws FormatException, and only its message reaches the
                    // caller.
                    db.AddOutParameter(command, NParam[0].ToString(), (DbType)Enum.Parse(typeof(DbType), NParam[1].ToString(), true), Convert.ToInt32(NParam[2].ToString()));
                }

                // Output parameter values are not read back here. The caller gets only the mapped
                // list.
                return LoadDataReader(db, command, Collection);
            }
            catch (Exception ex)
            {
                // A property type mismatch raised by SetValue inside LoadDataReader also ends
                // here, as a plain Exception with the same message.
                throw new Exception(ex.Message.ToString());
            }
        }

        /// <summary>
        /// Runs a stored procedure that takes only input parameters and returns its first result
        /// set as a DataTable.
        /// </summary>
        public DataTable TraerDatos(List<string> paramIn,string sp, string bd)
        {
            // NParam and Tabla are declared outside the using so that Tabla is still in scope for
            // the return after the connection is disposed.
            string[] NParam;
            DataTable Tabla;
            // This lookup sits outside any try, so a bad configuration name escapes with its
            // original exception type rather than being wrapped.
            Database db = DatabaseFactory.CreateDatabase(bd);

            DbCommand command = db.GetStoredProcCommand(sp);

            // Without this, the provider's default command timeout would cut off a long-running
            // procedure.
            command.CommandTimeout = 0;

            // The connection opened here is not given to the command. ExecuteDataSet opens and
            // closes its own connection from the Database object.
            using (DbConnection connection = db.CreateConnection())
            {
                // Open is outside the inner try, so a connection failure escapes unwrapped. The
                // using still disposes the connection as the exception leaves.
                connection.Open();

                try
                {
                    // A null list throws NullReferenceException here, inside the try, so it is
                    // wrapped like any other failure.
                    foreach (string param in paramIn)
                    {
                        NParam = param.Split(new char[] { ',' });

                        // No '?' to comma substitution applies here, and no output parameters are
                        // accepted by this overload.
                        db.AddInParameter(command, NParam[0].ToString(), (DbType)Enum.Parse(typeof(DbType), NParam[1].ToString(), true), NParam[2].ToString());
                    }

                    // ExecuteDataSet loads every result set into its own table. Only the first is
                    // kept below, and the rest are discarded.
                    DataSet ds = db.ExecuteDataSet(command);

                    // If the procedure returns no result set, Tables[0] throws. The caller then
                    // gets an Exception with that message instead of a null table.
                    Tabla = ds.Tables[0];
                }
                catch (Exception ex)
                {
                    // This assignment has no effect on the result, because the next line always
                    // throws.
                    Tabla = null;
                    // The throw leaves through the using block, so the unused connection is
                    // disposed before the exception reaches the caller.
                    throw new Exception(ex.Message.ToString());
                }

                // Reached only on success. The using then disposes the already closed connection.
                connection.Close();
            }

            // The compiler accepts Tabla as assigned because the catch always throws. On this path
            // Tabla is never null, since Tables[0] throws rather than returning null.
            return Tabla;
        }


        /// <summary>
        /// Maps each row into a new instance of the type named by Collection, filling public
        /// properties by position. The first property gets column 0, the second gets column 1, and
        /// so on, in the order GetProperties returns them. The column order of the procedure must
        /// therefore match the property order of the class. If a type has more properties than the
        /// row has columns, rd[Col] throws IndexOutOfRangeException.
        /// </summary>
        public IList<object> LoadDataReader(Database db, DbCommand command, string Collection)
        {
            // Rows are appended in reader order, so the list keeps the order in which the
            // procedure returned them.
            IList<Object> l = new List<Object>();
            // Col is shared by every case and is reset at the start of each row's mapping. It
            // holds the column index that goes with the property being filled.
            int Col;
            // There is no try here, so reader and reflection errors leave this method unwrapped.
            // Only the TraerDatos call wraps them. The reader is still disposed by the using as
            // the exception passes.
            using (IDataReader rd = db.ExecuteReader(command))
            {
                // A procedure that returns no rows gives an empty list, the same result as an
                // unknown Collection name.
                while (rd.Read())
                {
                    // The Collection name must match a case label exactly, including case. Any
                    // other name reads every row but adds nothing, so the list comes back empty.
                    switch (Collection)
                    {
                        // All switch sections share one declaration space in C#, so each case
                        // declares locals with names no other case uses. A new case must follow
                        // the same rule.
                        case "Categorias":
                            // A fresh instance is created for every row, so no two list entries
                            // share an object. The type must have a public parameterless
                            // constructor.
                            Categorias o = new Categorias();
                            // GetType on an object just created with new Categorias returns
                            // exactly Categorias, so its public properties are the ones mapped.
                            Type tipo = o.GetType();
                            // Resetting Col per row is required. Without it, the second row would
                            // start after the last column of the first and rd[Col] would throw.
                            Col = 0;

                            // GetProperties also returns inherited public properties. A property
                            // with no setter makes SetValue throw ArgumentException, so every
                            // public property of the type must be writable.
                            foreach (PropertyInfo PropertyInfo in tipo.GetProperties())
                            {
                                // The runtime type name of the value decides the conversion. Only
                                // Int32, Int64, String, Double, Decimal, DateTime and Int16 are
                                // handled. A value of any other type, such as Boolean or Guid,
                                // leaves its property at the default. Col still advances, so the
                                // later columns stay aligned.
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    // A NULL column arrives as DBNull, whose type name "DBNull"
                                    // matches none of these branches. Example: if column 2 is
                                    // NULL, the third property keeps the value the constructor
                                    // gave it and Col moves on to 3.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    // The conditional has type long, so a DBNull here would be
                                    // stored as 0L in an Int64 property.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    // The value's type comes from the column, not the property. A
                                    // String value set into an int property throws
                                    // ArgumentException, which shows up as a mapping failure for
                                    // the whole call.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    // A Single value, which a reader returns for a
                                    // single-precision column, does not match "Double" and so
                                    // leaves its property unset.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    // Decimal is not a primitive type, so reflection does not
                                    // widen or narrow it. The target property must be declared
                                    // decimal.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    // The cast is safe only because this branch is taken when the
                                    // value's runtime type is DateTime.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    // Both arms are short; SetValue widens it for an Int32 property.
                                    PropertyInfo.SetValue(o, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                // Col advances once per property whether or not a branch matched.
                                // This keeps the property index and column index equal.
                                Col = Col + 1;
                            }

                            // The object is added only after all its properties are set. An
                            // exception partway through a row leaves that row out of the result,
                            // and the whole call fails.
                            l.Add(o);
                            // Clearing the local has no effect on the instance, which the list
                            // still holds.
                            o = null;


                            // C# does not allow falling through to the next case, so each section
                            // must end in break.
                            break;

                        // Same positional mapping as Categorias, applied to Archivos.
                        case "Archivos":
                            // Collection stays fixed for the whole call, so every list entry is an
                            // Archivos here. Callers cast each element back to that type.
                            Archivos Ar = new Archivos();
                            Type Tip = Ar.GetType();
                            // Reset per row, as in the first case.
                            Col = 0;

                            // Only as many columns are read as the type has properties. Example:
                            // with five columns and three properties, columns 3 and 4 are never
                            // read.
                            foreach (PropertyInfo PropertyInfo in Tip.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    // An Int64 value is not narrowed by reflection, so a bigint
                                    // column needs a long property. An int property throws
                                    // ArgumentException.
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    // NULL dates never reach this line, because a DBNull value
                                    // fails the type test above it.
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(Ar, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // The list keeps a reference to Ar, so reassigning the local does not
                            // remove the object.
                            l.Add(Ar);
                            Ar = null;


                            break;

                        // Same positional mapping, applied to Informacion_Archivo.
                        case "Informacion_Archivo":
                            // One Informacion_Archivo instance per row, filled in property order.
                            Informacion_Archivo Inf = new Informacion_Archivo();
                            Type TipInf = Inf.GetType();
                            Col = 0;

                            // The property order must line up with the procedure's column order.
                            // Adding or reordering properties on the class shifts every later
                            // column.
                            foreach (PropertyInfo PropertyInfo in TipInf.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    // An Int32 value assigned to a long property is widened by
                                    // reflection, so int columns may map to Int64 properties.
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    // A NULL text column never reaches this line, because DBNull
                                    // fails the String test first.
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(Inf, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // The added row keeps every property that matched no branch at its
                            // constructor value.
                            l.Add(Inf);
                            Inf = null;


                            break;

                        // Same positional mapping, applied to Operadores.
                        case "Operadores":
                            // C# names are case-sensitive, so O here and o in the Categorias case
                            // are different locals and do not clash in the shared switch scope.
                            Operadores O = new Operadores();
                            Type TipO = O.GetType();
                            Col = 0;

                            // The property list is fetched again for every row. The mapping is the
                            // same each time.
                            foreach (PropertyInfo PropertyInfo in TipO.GetProperties())
                            {
                                // Example: for a row (5, "Ana"), a first property of type int gets
                                // 5, and a second property of type string gets "Ana".
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    // An Int16 value widens into an int or long property. A short
                                    // property takes it as is.
                                    PropertyInfo.SetValue(O, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended in row order after all properties are filled.
                            l.Add(O);
                            O = null;


                            break;

                        // Same positional mapping, applied to Bancos.
                        case "Bancos":
                            // One Bancos instance per row.
                            Bancos B = new Bancos();
                            Type TipB = B.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipB.GetProperties())
                            {
                                // The branch is chosen from the value's own runtime type on each
                                // row, so one column can map differently from row to row only in
                                // the NULL case.
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    // Col advances after this branch just as after the others, so
                                    // a smallint column does not shift the columns after it.
                                    PropertyInfo.SetValue(B, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Each row gives one entry in the list, so the list length equals the
                            // number of rows read.
                            l.Add(B);
                            B= null;


                            break;

                        // Same positional mapping, applied to Entidades.
                        case "Entidades":
                            // Same mapping, one Entidades instance per row.
                            Entidades E = new Entidades();
                            Type TipE = E.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipE.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    // The property receives a boxed int. Its declared type must
                                    // accept Int32 or a widening of it.
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    // (short)0 on the NULL arm keeps both arms short, so the
                                    // conditional needs no cast to object.
                                    PropertyInfo.SetValue(E, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended after all its properties are set.
                            l.Add(E);
                            E = null;


                            break;

                        // Same positional mapping, applied to ARP.
                        case "ARP":
                            // Same mapping, one ARP instance per row. The local name AR differs
                            // from Ar in the Archivos case only by case, which C# treats as
                            // distinct.
                            ARP AR = new ARP();
                            Type TipAR = AR.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipAR.GetProperties())
                            {
                                // Example: an ARP row (12, NULL, "x") sets the first property to
                                // 12, leaves the second at its default and sets the third to "x".
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(AR, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // The list order follows the reader's row order.
                            l.Add(AR);
                            AR = null;


                            break;

                        // Same positional mapping, applied to Aseguradoras.
                        case "Aseguradoras":
                            // Same mapping, one Aseguradoras instance per row. AS is an ordinary
                            // identifier here, because "as" is lowercase in C#.
                            Aseguradoras AS = new Aseguradoras();
                            Type TipAS = AS.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipAS.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    // A String value can only go into a property that accepts a
                                    // string. Any other property type throws.
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(AS, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended after mapping.
                            l.Add(AS);
                            AS = null;


                            break;

                        // Same positional mapping, applied to Campos.
                        case "Campos":
                            // Same mapping, one Campos instance per row.
                            Campos CA = new Campos();
                            Type TipCA = CA.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipCA.GetProperties())
                            {
                                // Columns beyond the property count are ignored, and fewer columns
                                // than properties makes rd[Col] throw.
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(CA, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended in row order.
                            l.Add(CA);
                            CA = null;


                            break;

                        // Same positional mapping, applied to Departamentos.
                        case "Departamentos":
                            // Same mapping, one Departamentos instance per row.
                            Departamentos DE = new Departamentos();
                            Type TipDE = DE.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipDE.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    // The cast to DateTime is only reached for DateTime values, so
                                    // it cannot fail here.
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(DE, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended after mapping.
                            l.Add(DE);
                            DE = null;


                            break;

                        // Same positional mapping, applied to Glosas.
                        case "Glosas":
                            // Same mapping, one Glosas instance per row.
                            Glosas GL = new Glosas();
                            Type TipGL = GL.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipGL.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    // A decimal column needs a decimal property, because
                                    // reflection will not convert it.
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(GL, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended in row order.
                            l.Add(GL);
                            GL = null;


                            break;

                        // Same positional mapping, applied to Municipios.
                        case "Municipios":
                            // Same mapping, one Municipios instance per row.
                            Municipios M = new Municipios();
                            Type TipM = M.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipM.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    // An int column set into a string property throws
                                    // ArgumentException, which ends the whole call.
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(M, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended after mapping.
                            l.Add(M);
                            M = null;


                            break;

                        // Same positional mapping, applied to Tipos_Registros.
                        case "Tipos_Registros":
                            // Same mapping, one Tipos_Registros instance per row.
                            Tipos_Registros TR = new Tipos_Registros();
                            Type TipTR = TR.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipTR.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    // Unmatched value types leave the property unset but still
                                    // advance Col below.
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(TR, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended in row order.
                            l.Add(TR);
                            TR = null;


                            break;

                        // Same positional mapping, applied to Validaciones.
                        case "Validaciones":
                            // Same mapping, one Validaciones instance per row. This is the last
                            // type the switch recognizes.
                            Validaciones VA = new Validaciones();
                            Type TipVA = VA.GetType();
                            Col = 0;

                            foreach (PropertyInfo PropertyInfo in TipVA.GetProperties())
                            {
                                if (rd[Col].GetType().Name.ToString() == DbType.Int32.ToString())
                                {
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt32(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int64.ToString())
                                {
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToInt64(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.String.ToString())
                                {
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? null : Convert.ToString(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Double.ToString())
                                {
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDouble(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Decimal.ToString())
                                {
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? 0 : Convert.ToDecimal(rd[Col]), null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.DateTime.ToString())
                                {
                                    // A DateTime value needs a DateTime property, or a property
                                    // type that DateTime can be assigned to.
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? DateTime.MinValue : (DateTime)rd[Col], null);
                                }
                                else if (rd[Col].GetType().Name.ToString() == DbType.Int16.ToString())
                                {
                                    PropertyInfo.SetValue(VA, Convert.IsDBNull(rd[Col]) ? (short)0 : Convert.ToInt16(rd[Col]), null);
                                }

                                Col = Col + 1;
                            }

                            // Appended after mapping.
                            l.Add(VA);
                            VA = null;


                            // Without a default section, an unrecognized Collection reads each row
                            // and then does nothing with it.
                            break;
                    }
                }
            }

            // The reader is already disposed here by the using block. Each element is typed
            // object, so callers cast to the type named by Collection.
            return l;
        }

        /// <summary>
        /// Runs a stored procedure for its side effects, with input entries written as
        /// "name,DbType,value". It either returns true or throws. A false result never reaches the
        /// caller.
        /// </summary>
        public bool EjecutarProcedimiento(List<string> paramIn, string sp, string bd)
        {
            // Starts false and is set true only after ExecuteNonQuery returns.
            bool Respuesta = false;

            string[] NParam;

            // This lookup is outside the try, so an unknown configuration name escapes with its
            // original exception type.
            Database db = DatabaseFactory.CreateDatabase(bd);

            // The using disposes the command even if Open or the procedure throws.
            using (DbCommand command = db.GetStoredProcCommand(sp))
            {
                command.CommandTimeout = 0;
                // This connection is not attached to the command. ExecuteNonQuery below works
                // through the Database object, not through this connection.
                using (DbConnection connection = db.CreateConnection())
                {
                    // Open is outside the try, so a connection failure is not wrapped. The finally
                    // block does not run for it either, because the try has not started yet.
                    connection.Open();
                    try
                    {
                        // A null list throws NullReferenceException inside the try, so it is
                        // wrapped and the finally block closes the connection.
                        foreach (string param in paramIn)
                        {
                            NParam = param.Split(new char[] { ',' });

                            // No '?' to comma substitution is applied here, so a value cannot
                            // contain a comma.
                            db.AddInParameter(command, NParam[0].ToString(), (DbType)Enum.Parse(typeof(DbType), NParam[1].ToString(), true), NParam[2].ToString());
                        }

                        // The number of affected rows is ignored. Success means only that no
                        // exception was thrown.
                        db.ExecuteNonQuery(command);

                        // Reached only when the procedure completed without error.
                        Respuesta = true;
                    }
                    catch (Exception e)
                    {
                        // This value is never returned, because the next line throws.
                        Respuesta = false;

                        // The rethrown exception keeps only the message text. The original type
                        // and stack are dropped.
                        throw new Exception(e.Message);
                    }
                    finally
                    {
                        // The finally block closes the connection even when the procedure throws.
                        // The enclosing using block disposes it again, which has no further
                        // effect.
                        connection.Close();
                        // Dispose after Close is allowed, and the using block's own dispose after
                        // this is also allowed.
                        connection.Dispose();
                    }
                }
                // The using block disposes the command again on exit. A second dispose of a
                // command has no further effect.
                command.Dispose();
            }

            // Always true on this path, since every failure leaves by a throw.
            return Respuesta;
        }

        /// <summary>
        /// Runs the command and returns every result set as a DataTable, in the order the procedure
        /// produced them. Collection is not used. A procedure that returns no result sets gives an
        /// empty list.
        /// </summary>
        public IList<Object> LoadDataSet(Database db, DbCommand command, string Collection)
        {
            // Filled only after the whole DataSet has loaded, so a failure never returns a partial
            // list.
            IList<Object> l = new List<Object>();

            try
            {
                // The command must arrive with its parameters and timeout already set. This method
                // adds none and keeps the command's own timeout.
                DataSet ds = db.ExecuteDataSet(command);

                // The tables follow the order of the procedure's result sets, so index 0 is the
                // first SELECT it returned.
                foreach (DataTable table in ds.Tables)
                {
                    // Each table is stored as object. Callers cast the elements back to DataTable.
                    l.Add(table);
                }
            }
            catch (Exception e)
            {
                // Only the message is kept, as in the other methods.
                throw new Exception(e.Message.ToString());
            }

            // An empty list means the procedure returned no result sets.
            return l;
        }

    }
}
