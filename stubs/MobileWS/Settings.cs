// Stand-in for the MobileWSV2 SOAP server: the user's settings. General settings (UserSetting)
// and notification choices (NotificationSetting) are kept per user and property; the chosen
// performance items, their graphs and details and the summary tiles are the user's code lists.
using System.Data;

namespace MobileWS
{
    public partial class Service
    {
        public Reply SetUserGeneralSettings(Args args)
        {
            return SetUserRows(args, "UserSetting", "Value", row => row["Value"] as string ?? "");
        }

        // The user's three performance items, each with its graph and its detail.
        public Reply GetUserStorePerformanceDataSources(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            string[] perf = Codes(user, "PerfCodes", 3), graph = Codes(user, "GraphCodes", 3), detail = Codes(user, "DetailCodes", 3);
            return Reply.Ok()
                .Set("CurrentPerfSettingString", string.Join(",", perf))
                .Set("CurrentGraphSettingString", string.Join(",", graph))
                .Set("CurrentDetailSettingString", string.Join(",", detail))
                .Table("StorePerformanceCompleteDataSource", perf.Select((code, i) => (Code: code, Source: Source(code), Index: i)).Select(item => new
                {
                    Description = Described(item.Source),
                    DescriptionDetail = item.Source == null ? "Tap to choose an item" : GetString(item.Source, "DescriptionDetail"),
                    DetailCode = item.Code,
                    PerformanceType = item.Source == null ? "UNDEF" : GetString(item.Source, "PerformanceType"),
                    GraphCode = graph[item.Index],
                    GraphDescription = "Graph: " + Described(Source(graph[item.Index])),
                    DetailDetailCode = detail[item.Index],
                    DetailDescription = "Detail: " + Described(Source(detail[item.Index])),
                    NumOfSeries = 2
                }));
        }

        public Reply GetAvailableStorePerformanceDataSources(Args args)
        {
            return Available(Rows("DataSource"), null);
        }

        // The graphs of a performance type: its data sources, the day against a week before.
        public Reply GetAvailableStorePerformanceGraphDataSourcesByType(Args args)
        {
            return Available(Rows("DataSource").Where(d => GetString(d, "PerformanceType") == args.Str("type")), "2");
        }

        public Reply GetAvailableStorePerformanceDetailDataSourcesByType(Args args)
        {
            return Available(Rows("DataSource").Where(d => GetString(d, "PerformanceType") == args.Str("type")), null);
        }

        public Reply SetUserStorePerformanceDataSources(Args args)
        {
            return SetCodes(args, ("PerfCodes", "perfCodes", 3), ("GraphCodes", "graphCodes", 3), ("DetailCodes", "detailCodes", 3));
        }

        // The user's ten summary tiles in their order, an unchosen tile as UNDEF.
        public Reply GetUserStoreSummaryDataSources(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            string[] codes = Codes(user, "SummaryCodes", 10);
            return Reply.Ok().Set("CurrentSettingString", string.Join(",", codes))
                .Table("StoreSummaryDataSource", codes.Select(code => (Code: code, Source: Source(code))).Select(tile => new
                {
                    Description = Described(tile.Source),
                    DetailCode = tile.Code,
                    PerformanceType = tile.Source == null ? "UNDEF" : GetString(tile.Source, "PerformanceType"),
                    GenericDisplayValue = tile.Source == null ? "" : Format(tile.Source, 0m)
                }));
        }

        public Reply GetAvailableSummaryDataSources(Args args)
        {
            return Available(Rows("DataSource"), null);
        }

        public Reply SetUserStoreSummaryDataSources(Args args)
        {
            return SetCodes(args, ("SummaryCodes", "settingsString", 10));
        }

        public Reply GetAvailableNotifications(Args args)
        {
            return UserItems(args, "NotificationSetting", n => new { PropId = GetString(n, "PropId"), Description = GetString(n, "Description"), ObjectSelected = GetBool(n, "Selected") });
        }

        public Reply SetUserNotificationSettings(Args args)
        {
            return SetUserRows(args, "NotificationSetting", "Selected", row => (bool)row["ObjectSelected"] ? "true" : "false");
        }

        static string Described(DataRow source)
        {
            return source == null ? "Not Selected" : GetString(source, "Description");
        }

        Reply Available(IEnumerable<DataRow> sources, string columnHeaders)
        {
            return Reply.Ok().Table("StoreSummaryDataSource", sources.Select(d => new
            {
                Description = GetString(d, "Description"),
                DescriptionDetail = GetString(d, "DescriptionDetail"),
                DetailCode = GetString(d, "DetailCode"),
                PerformanceType = GetString(d, "PerformanceType"),
                ColumnHeaders = columnHeaders ?? GetString(d, "ColumnHeaders"),
                MaxPeriodCode = GetString(d, "MaxPeriodCode")
            }));
        }

        // Stores the user's code lists (column, parameter, length): each code a data source or
        // UNDEF; nothing is stored when one is not.
        Reply SetCodes(Args args, params (string Column, string Parameter, int Count)[] lists)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var codes = lists.Select(l => (l.Column, Codes: (args.Str(l.Parameter) ?? "").Split(','), l.Count)).ToList();
            foreach (var list in codes)
            {
                string wrong = list.Codes.FirstOrDefault(c => c != "UNDEF" && Source(c) == null);
                if (list.Codes.Length != list.Count || wrong != null)
                    return Reply.Fail(wrong == null ? list.Count + " items are required" : "Unknown data source " + wrong);
            }
            foreach (var list in codes)
                user[list.Column] = string.Join(",", list.Codes);
            return Reply.Ok();
        }

        // The user's rows of the table (general settings or notification choices) as the app's
        // MobileWSUserParameterItem list.
        Reply UserItems<T>(Args args, string table, Func<DataRow, T> item)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok().Table("MobileWSUserParameterItem", Rows(table).Where(r => GetString(r, "UserName") == GetString(user, "UserName")).Select(item));
        }

        // Sets the column of the user's rows of the table from the DataSet XML rows (PropId and
        // the value), all or none: a property the user does not have refuses the whole.
        Reply SetUserRows(Args args, string table, string column, Func<DataRow, string> value)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var changes = args.DataSet("DSXML").Tables.Cast<DataTable>().SelectMany(t => t.Rows.Cast<DataRow>())
                .Select(r => (Row: Rows(table).FirstOrDefault(s => GetString(s, "UserName") == GetString(user, "UserName") && GetString(s, "PropId") == (string)r["PropId"]), Value: value(r)))
                .ToList();
            if (changes.Any(c => c.Row == null))
                return Reply.Fail("Unknown setting");
            foreach (var change in changes)
                change.Row[column] = change.Value;
            return Reply.Ok();
        }
    }
}
