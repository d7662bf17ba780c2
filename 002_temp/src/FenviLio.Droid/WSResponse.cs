/*
 * Holds one web-service reply. Parse loads the XML with its inline schema and decides whether
 * there is a usable Result row. Every getter then answers from that DataSet, or gives a default
 * when parsing failed. Single values come from the first Result row through the Types converters.
 * GetTable turns a whole table into objects of the class named like the table, filling their
 * properties by reflection. Each Parse call replaces the previous reply.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;

using ELLEDOR.Mobile.Data;

[assembly: Xamarin.Forms.Dependency(typeof(FenviLio.Droid.WSResponse))]
namespace FenviLio.Droid
{
    //=========================================================
    // WSResponse
    //
    // Reads a web service answer: a DataSet written with its schema, with the table "Result"
    // (one row: Result, ResultMessage, ForceLogout and the single values) and one table per list,
    // named as the class that holds its rows.
    //
    public class WSResponse : IWSResponse
    {
        private DataSet _Data;

        public bool Parsed { get; private set; }

        public bool Result
        {
            get { return GetBool("Result"); }
        }

        public string ResultMessage
        {
            get { return GetString("ResultMessage"); }
        }

        public bool ForceLogout
        {
            get { return GetBool("ForceLogout"); }
        }

        public bool Parse(string xml)
        {
            // A fresh DataSet is made before the try, so a failed parse never leaves tables from
            // an earlier reply for the getters.
            _Data = new DataSet();
            try
            {
                using (var sr = new StringReader(xml))
                {
                    _Data.ReadXml(sr, XmlReadMode.ReadSchema);
                }
                // Parsing needs the Result table with at least one row. Any exception while
                // reading, such as malformed XML, gives false instead.
                Parsed = _Data.Tables.Contains("Result") && _Data.Tables["Result"].Rows.Count > 0;
            }
            catch (Exception)
            {
                Parsed = false;
            }
            return Parsed;
        }

        // The value of the Result row, null when it is absent.
        private object GetValue(string id)
        {
            // An unparsed reply or a missing column gives null, so the Types converters return
            // their own defaults.
            if (!Parsed || !_Data.Tables["Result"].Columns.Contains(id))
            {
                return null;
            }
            object value = _Data.Tables["Result"].Rows[0][id];
            return value == DBNull.Value ? null : value;
        }

        public string GetString(string id)
        {
            return Types.GetString(GetValue(id));
        }

        public bool GetBool(string id)
        {
            return Types.GetBool(GetValue(id));
        }

        public int GetInt(string id)
        {
            return Types.GetInteger(GetValue(id));
        }

        public decimal GetDecimal(string id)
        {
            return Types.GetDecimal(GetValue(id));
        }

        public Guid GetGuid(string id)
        {
            return Types.GetGuid(GetValue(id));
        }

        public DateTime GetDate(string id)
        {
            object value = GetValue(id);
            // An absent value gives default(DateTime), which is DateTime.MinValue, without calling
            // Types.GetDate.
            return value == null ? default(DateTime) : Types.GetDate(value);
        }

        public List<BaseObject> GetTable(string objectName)
        {
            return GetTable("ELLEDOR.Mobile.Objects", objectName);
        }

        // One object of type nameSpace.objectName per row, each writable property set from the
        // column of the same name.
        public List<BaseObject> GetTable(string nameSpace, string objectName)
        {
            var list = new List<BaseObject>();
            if (!Parsed || !_Data.Tables.Contains(objectName))
            {
                return list;
            }
            // The class is searched for only in BaseObject's assembly. With throwOnError set to
            // true, an unknown class name throws instead of returning null.
            Type type = typeof(BaseObject).Assembly.GetType(nameSpace + "." + objectName, true);
            DataTable table = _Data.Tables[objectName];
            foreach (DataRow row in table.Rows)
            {
                var item = (BaseObject)Activator.CreateInstance(type);
                foreach (DataColumn column in table.Columns)
                {
                    PropertyInfo property = type.GetProperty(column.ColumnName, BindingFlags.Public | BindingFlags.Instance);
                    // Columns without a matching public writable property are skipped, and a
                    // DBNull cell leaves the property at its default.
                    if (property == null || !property.CanWrite || row[column] == DBNull.Value)
                    {
                        continue;
                    }
                    property.SetValue(item, ConvertTo(row[column], property.PropertyType));
                }
                list.Add(item);
            }
            return list;
        }

        private static object ConvertTo(object value, Type type)
        {
            // A nullable property converts to its underlying type. For example, an Int32 column
            // for an int? property passes straight through as int.
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target == typeof(Guid))
            {
                // Convert.ChangeType cannot produce a Guid, so the value goes through its text.
                return Types.GetGuid(value.ToString());
            }
            // The invariant culture turns the text "1.5" into decimal 1.5 whatever the device's
            // culture. A value that cannot convert throws and stops GetTable.
            return Convert.ChangeType(value, target, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
