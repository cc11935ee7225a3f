// Stand-in for the Entity Framework Extensions library (Microsoft.Data.Extensions, not served by NuGet): materializing reader rows into objects.
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace Microsoft.Data.Extensions
{
    /// <summary>
    /// Turns the rows of a data reader into objects.
    /// </summary>
    public static class DataReaderExtensions
    {
        /// <summary>
        /// Yields one new T per row, setting each writable public property whose name matches a
        /// column (ignoring case). DBNull becomes null; other values are converted to the property type.
        /// </summary>
        public static IEnumerable<T> Materialize<T>(this IDataReader reader) where T : new()
        {
            if (reader == null) throw new ArgumentNullException("reader");
            return MaterializeIterator<T>(reader);
        }

        private static IEnumerable<T> MaterializeIterator<T>(IDataReader reader) where T : new()
        {
            PropertyInfo[] columns = null;
            while (reader.Read())
            {
                if (columns == null)
                {
                    columns = new PropertyInfo[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        PropertyInfo property = typeof(T).GetProperty(reader.GetName(i),
                            BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                        if (property != null && property.CanWrite)
                        {
                            columns[i] = property;
                        }
                    }
                }
                T item = new T();
                for (int i = 0; i < columns.Length; i++)
                {
                    if (columns[i] == null) continue;
                    object value = reader.GetValue(i);
                    columns[i].SetValue(item, ConvertValue(value, columns[i].PropertyType), null);
                }
                yield return item;
            }
        }

        private static object ConvertValue(object value, Type type)
        {
            if (value == null || value is DBNull) return null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
