using System;
using System.Data;
using System.IO;
using System.Text.RegularExpressions;

namespace ELLEDOR.Mobile.Data
{
    public static class Validations
    {
        static readonly Regex EmailPattern = new Regex(@"^[^@\s;,]+@[^@\s;,]+\.[^@\s;,]+$");

        // Checks the settings DataSet XML (PropId, Value rows) that WSData builds: every e-mail
        // setting must be empty or hold a valid e-mail address (a true/false flag is no address).
        public static bool ValidateEmailWithXml(string settingsXml)
        {
            DataSet ds = new DataSet();
            using (var reader = new StringReader(settingsXml))
                ds.ReadXml(reader, XmlReadMode.ReadSchema);
            foreach (DataTable table in ds.Tables)
            {
                // Tables without both columns are skipped rather than failing.
                if (!table.Columns.Contains("PropId") || !table.Columns.Contains("Value"))
                    continue;
                foreach (DataRow row in table.Rows)
                {
                    string propId = Types.GetString(row["PropId"]);
                    string value = Types.GetString(row["Value"]).Trim();
                    bool flag;
                    // Empty values and true/false flags pass. For example, "x@y" under an e-mail
                    // PropId fails, because there is no dot after '@'.
                    if (propId.IndexOf("email", StringComparison.OrdinalIgnoreCase) >= 0 && value.Length > 0 && !bool.TryParse(value, out flag) && !EmailPattern.IsMatch(value))
                        return false;
                }
            }
            // An empty DataSet, or one with no matching table, also validates.
            return true;
        }
    }
}
