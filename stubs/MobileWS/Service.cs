// Stand-in for the MobileWSV2 SOAP server: its data (Seed.xml, read into a DataSet whose
// columns are all strings), the dispatch of an operation to the method of the same name, and
// the answer in the app's response format.
using System.Data;
using System.Globalization;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;

namespace MobileWS
{
    public partial class Service
    {
        public static readonly XNamespace Ns = "http://scheduling.example/";

        readonly DataSet data = new DataSet("Seed");
        readonly ILogger log;

        public Service(string seedPath, ILogger log)
        {
            this.log = log;
            data.ReadXml(seedPath, XmlReadMode.InferSchema);
            // A seed column XDaysAgo gives the column XDate: that many days before today, 9:00.
            foreach (DataTable table in data.Tables)
                foreach (DataColumn ago in table.Columns.Cast<DataColumn>().Where(c => c.ColumnName.EndsWith("DaysAgo")).ToList())
                {
                    string name = ago.ColumnName.Replace("DaysAgo", "Date");
                    table.Columns.Add(name, typeof(string));
                    foreach (DataRow row in table.Rows.Cast<DataRow>().Where(r => GetString(r, ago.ColumnName) != ""))
                        row[name] = Text(DateTime.Today.AddDays(-GetInt(row, ago.ColumnName)).AddHours(9));
                }
        }

        // Runs the operation named as the SOAP action, one call at a time.
        public object Invoke(string operation, Args args)
        {
            MethodInfo method = GetType().GetMethod(operation, new[] { typeof(Args) });
            if (method == null)
                throw new MissingMethodException("No operation " + operation);
            lock (data)
            {
                try
                {
                    object answer = method.Invoke(this, new object[] { args });
                    return answer is Reply reply ? reply.ToString() : answer;
                }
                catch (TargetInvocationException ex)
                {
                    throw ex.InnerException;
                }
            }
        }

        // The rows of a table; an empty sequence when the seed has none.
        IEnumerable<DataRow> Rows(string table)
        {
            return data.Tables.Contains(table) ? data.Tables[table].Rows.Cast<DataRow>() : Enumerable.Empty<DataRow>();
        }

        // Adds a row of strings (creating the table and its columns when needed).
        DataRow Add(string table, object values)
        {
            DataTable t = data.Tables.Contains(table) ? data.Tables[table] : data.Tables.Add(table);
            DataRow row = t.NewRow();
            foreach (PropertyInfo p in values.GetType().GetProperties())
            {
                if (!t.Columns.Contains(p.Name))
                    t.Columns.Add(p.Name, typeof(string));
                row[p.Name] = Text(p.GetValue(values));
            }
            t.Rows.Add(row);
            return row;
        }

        static string Text(object value)
        {
            switch (value)
            {
                case null: return null;
                case DateTime d: return d.ToString("s", CultureInfo.InvariantCulture);
                case bool b: return b ? "true" : "false";
                default: return Convert.ToString(value, CultureInfo.InvariantCulture);
            }
        }

        static string GetString(DataRow row, string column)
        {
            return row.Table.Columns.Contains(column) && row[column] != DBNull.Value ? (string)row[column] : "";
        }

        static DateTime GetDate(DataRow row, string column)
        {
            return DateTime.TryParse(GetString(row, column), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime d) ? d : DateTime.MinValue;
        }

        static bool GetBool(DataRow row, string column)
        {
            return GetString(row, column) == "true";
        }

        static int GetInt(DataRow row, string column)
        {
            return int.TryParse(GetString(row, column), NumberStyles.Integer, CultureInfo.InvariantCulture, out int i) ? i : 0;
        }

        static decimal GetDecimal(DataRow row, string column)
        {
            return decimal.TryParse(GetString(row, column), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal d) ? d : 0m;
        }

        static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        // The caller's user row, or the answer that refuses the call: an unknown user fails, a
        // disabled one is logged out.
        DataRow User(string userName, out Reply refusal)
        {
            DataRow user = Rows("User").FirstOrDefault(u => Same(GetString(u, "UserName"), userName));
            refusal = user == null ? Reply.Fail("Unknown user " + userName)
                : GetBool(user, "Disabled") ? Reply.Ok().Set("ForceLogout", true) : null;
            return user;
        }
    }

    // The parameters of one call: the children of the body element, by local name.
    public sealed class Args
    {
        readonly XElement call;

        public Args(XElement call)
        {
            this.call = call;
        }

        public string Str(string name)
        {
            return call.Elements().FirstOrDefault(e => e.Name.LocalName == name)?.Value;
        }

        public bool Bool(string name)
        {
            return XmlConvert.ToBoolean(Required(name));
        }

        public int Int(string name)
        {
            return XmlConvert.ToInt32(Required(name));
        }

        public Guid Guid(string name)
        {
            return System.Guid.Parse(Required(name));
        }

        // The date and time as the app wrote them, whatever its offset.
        public DateTime Date(string name)
        {
            return DateTimeOffset.Parse(Required(name), CultureInfo.InvariantCulture).DateTime;
        }

        // A DataSet the app wrote as XML with its schema (WSData).
        public DataSet DataSet(string name)
        {
            var data = new DataSet();
            data.ReadXml(new StringReader(Str(name) ?? ""), XmlReadMode.ReadSchema);
            return data;
        }

        string Required(string name)
        {
            return Str(name) ?? throw new ArgumentException("Missing parameter " + name);
        }
    }

    // An answer: the DataSet with the "Result" row (Result, ResultMessage, ForceLogout and the
    // single values) and one table per list, written with its schema.
    public sealed class Reply
    {
        readonly DataSet data = new DataSet("NewDataSet");
        readonly DataTable result;

        Reply(bool ok, string message)
        {
            result = data.Tables.Add("Result");
            result.Rows.Add(result.NewRow());
            Set("Result", ok).Set("ResultMessage", message).Set("ForceLogout", false);
        }

        public static Reply Ok()
        {
            return new Reply(true, "");
        }

        public static Reply Fail(string message)
        {
            return new Reply(false, message);
        }

        public Reply Set(string name, object value)
        {
            if (!result.Columns.Contains(name))
                result.Columns.Add(name, value.GetType());
            result.Rows[0][name] = value;
            return this;
        }

        // A list table named as the app's class, one column per property of T.
        public Reply Table<T>(string name, IEnumerable<T> rows)
        {
            DataTable table = data.Tables.Add(name);
            PropertyInfo[] properties = typeof(T).GetProperties();
            foreach (PropertyInfo p in properties)
                table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
            foreach (T row in rows)
                table.Rows.Add(properties.Select(p => p.GetValue(row) ?? DBNull.Value).ToArray());
            return this;
        }

        // A list table whose columns are the keys of its rows (for numbered columns).
        public Reply Table(string name, IEnumerable<Dictionary<string, object>> rows)
        {
            DataTable table = data.Tables.Add(name);
            foreach (Dictionary<string, object> values in rows)
            {
                foreach (KeyValuePair<string, object> value in values.Where(v => !table.Columns.Contains(v.Key)))
                    table.Columns.Add(value.Key, value.Value?.GetType() ?? typeof(string));
                DataRow row = table.NewRow();
                foreach (KeyValuePair<string, object> value in values)
                    row[value.Key] = value.Value ?? DBNull.Value;
                table.Rows.Add(row);
            }
            return this;
        }

        public override string ToString()
        {
            var writer = new StringWriter();
            data.WriteXml(writer, XmlWriteMode.WriteSchema);
            return writer.ToString();
        }
    }
}
