// Stand-in for the MobileWSV2 SOAP server: store performance, computed from the daily store
// figures of the seed (Figure: StoreId, DetailCode, Day relative to today, Value, Target) and
// the data sources (DataSource: how a figure is described, formatted and judged).
using System.Data;
using System.Globalization;

namespace MobileWS
{
    public partial class Service
    {
        // Per store of the user, the user's three performance items for the business date.
        public Reply GetStorePerformanceByUser(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            DateTime day = args.Date("businessDate").Date;
            string[] codes = Codes(user, "PerfCodes", 3);
            return Reply.Ok().Table("StorePerformance", Stores(user).Select(store =>
            {
                var row = new Dictionary<string, object> { ["StoreName"] = GetString(store, "StoreName"), ["StoreId"] = GetString(store, "StoreId") };
                for (int i = 0; i < codes.Length; i++)
                {
                    DataRow source = Source(codes[i]);
                    string prefix = "Performance" + (i + 1);
                    row[prefix + "DetailCode"] = source == null ? "UNDEF" : codes[i];
                    row[prefix + "Description"] = source == null ? "" : GetString(source, "Description");
                    DataRow figure = source == null ? null : Figure(store, codes[i], day);
                    row[prefix + "Value"] = source == null ? "" : Display(source, figure);
                    row[prefix + "Icon"] = source == null ? "" : Icon(source, figure);
                    foreach (string column in new[] { "ColumnHeaders", "MaxPeriodCode", "DetailType", "TabDescription" })
                        row[prefix + column] = source == null ? "" : GetString(source, column);
                }
                return row;
            }));
        }

        // The user's summary tiles (up to ten data sources) of one of the user's stores.
        public Reply GetStoreSummaryPerformance(Args args)
        {
            DataRow store = UserStore(args, out DataRow user, out Reply refusal);
            if (refusal != null)
                return refusal;
            DateTime day = args.Date("businessDate").Date;
            return Reply.Ok()
                .Set("LastUpdated", "As of " + (day == DateTime.Today ? DateTime.Now : day.AddDays(1).AddMinutes(-1)).ToString("M/d/yyyy h:mm tt", CultureInfo.InvariantCulture))
                .Set("EnableMessaging", GetBool(user, "EnableMessaging"))
                .Table("StoreSummaryPerformance", Codes(user, "SummaryCodes", 10).Select(Source).Where(source => source != null).Select(source => new
                {
                    Description = GetString(source, "Description"),
                    Value = Display(source, Figure(store, GetString(source, "DetailCode"), day)),
                    PerformanceType = GetString(source, "PerformanceType"),
                    DetailCode = GetString(source, "DetailCode"),
                    ColumnHeaders = GetString(source, "ColumnHeaders"),
                    DetailType = GetString(source, "DetailType"),
                    MaxPeriodCode = GetString(source, "MaxPeriodCode")
                }));
        }

        public Reply GetStorePhoneNumber(Args args)
        {
            DataRow store = Rows("Store").FirstOrDefault(s => GetString(s, "StoreId") == args.Str("storeId"));
            return store == null ? Reply.Fail("Unknown store") : Reply.Ok().Set("PhoneNumber", GetString(store, "PhoneNumber"));
        }

        // The three charts of the user's performance items: the day by half hour from the store's
        // opening (series 1) against the same day a week before (series 2).
        public Reply GetDashboardDataByUser(Args args)
        {
            DataRow store = UserStore(args, out DataRow user, out Reply refusal);
            if (refusal != null)
                return refusal;
            DateTime day = args.Date("businessDate").Date;
            Reply reply = Reply.Ok().Set("StartTime", day + TimeSpan.Parse(GetString(store, "OpenTime"), CultureInfo.InvariantCulture));
            string[] codes = Codes(user, "PerfCodes", 3);
            for (int chart = 1; chart <= 3; chart++)
            {
                DataRow source = Source(codes[chart - 1]);
                if (source == null)
                    continue;
                DataRow current = Figure(store, codes[chart - 1], day), lastWeek = Figure(store, codes[chart - 1], day.AddDays(-7));
                reply.Set("Chart" + chart + "Title1", GetString(source, "Description") + " " + day.ToString("M/d", CultureInfo.InvariantCulture))
                    .Set("Chart" + chart + "Value1", Display(source, current))
                    .Set("Chart" + chart + "Title2", "Last week")
                    .Set("Chart" + chart + "Value2", Display(source, lastWeek))
                    .Table("Chart" + chart + "Series1Detail", Series(source, current))
                    .Table("Chart" + chart + "Series2Detail", Series(source, lastWeek));
            }
            return reply;
        }

        // A data source of one of the user's stores for a period of the business date: DAY by
        // day part, WTD (from Monday) by day, PTD (from the first of the month) by week; each row
        // the actual, the target and the difference (green when it is good), then the total.
        public Reply GetStoreDetail(Args args)
        {
            DataRow store = UserStore(args, out _, out Reply refusal);
            if (refusal != null)
                return refusal;
            DataRow source = Source(args.Str("detailCode"));
            if (source == null)
                return Reply.Fail("Unknown data source " + args.Str("detailCode"));
            DateTime day = args.Date("businessDate").Date;
            DateTime from = args.Str("periodCode") == "WTD" ? day.AddDays(-(((int)day.DayOfWeek + 6) % 7))
                : args.Str("periodCode") == "PTD" ? new DateTime(day.Year, day.Month, 1) : day;
            var days = Enumerable.Range(0, (day - from).Days + 1).Select(d => from.AddDays(d))
                .Select(d => (Day: d, Figure: Figure(store, GetString(source, "DetailCode"), d))).Where(d => d.Figure != null).ToList();
            var rows = new List<(string, decimal, decimal)>();
            if (args.Str("periodCode") == "WTD")
                rows.AddRange(days.Select(d => (d.Day.ToString("ddd M/d", CultureInfo.InvariantCulture), GetDecimal(d.Figure, "Value"), GetDecimal(d.Figure, "Target"))));
            else if (args.Str("periodCode") == "PTD")
                rows.AddRange(days.GroupBy(d => (d.Day.Day - 1) / 7).Select(week => ("Week of " + week.First().Day.ToString("M/d", CultureInfo.InvariantCulture),
                    Total(source, week.Select(d => GetDecimal(d.Figure, "Value"))), Total(source, week.Select(d => GetDecimal(d.Figure, "Target"))))));
            else
                rows.AddRange(days.SelectMany(d => Rows("Daypart").GroupBy(p => GetString(p, "Name")).Select(part => (part.Key,
                    Share(source, GetDecimal(d.Figure, "Value"), part), Share(source, GetDecimal(d.Figure, "Target"), part)))));
            rows.Add(("Total", Total(source, days.Select(d => GetDecimal(d.Figure, "Value"))), Total(source, days.Select(d => GetDecimal(d.Figure, "Target")))));
            return Reply.Ok().Table("StoreDataDetail", rows.Select(r => new
            {
                Description = r.Item1,
                Value1 = Format(source, r.Item2),
                Value2 = Format(source, r.Item3),
                Value3 = Format(source, r.Item2 - r.Item3),
                Value3TextColorHex = (r.Item2 >= r.Item3) == GetBool(source, "HigherIsBetter") ? "#008000" : "#FF0000"
            }));
        }

        // The caller's store asked for, when it is one of the caller's stores; else the refusal.
        DataRow UserStore(Args args, out DataRow user, out Reply refusal)
        {
            user = User(args.Str("userName"), out refusal);
            if (refusal != null)
                return null;
            DataRow store = Stores(user).FirstOrDefault(s => GetString(s, "StoreId") == args.Str("storeId"));
            refusal = store == null ? Reply.Fail("Store " + args.Str("storeId") + " is not one of your stores") : null;
            return store;
        }

        // A figure over several days: the sum of a cumulative source, else the average.
        static decimal Total(DataRow source, IEnumerable<decimal> values)
        {
            var list = values.ToList();
            return list.Count == 0 ? 0m : GetBool(source, "Cumulative") ? list.Sum() : Math.Round(list.Average(), 1);
        }

        // The part of a day's figure in some half hours: their share of a cumulative source;
        // for an average, the figure scaled by how busy they are against the whole day.
        decimal Share(DataRow source, decimal value, IEnumerable<DataRow> slots)
        {
            var list = slots.ToList();
            decimal share = list.Sum(p => GetDecimal(p, "Share"));
            int count = Rows("Daypart").Count();
            return Math.Round(GetBool(source, "Cumulative") ? value * share : value * share * count / list.Count, 1);
        }

        // The day's figure by half hour (Index from the opening), cumulative for a summed source.
        IEnumerable<Point> Series(DataRow source, DataRow figure)
        {
            if (figure == null)
                return Enumerable.Empty<Point>();
            decimal running = 0m;
            return Rows("Daypart").Select((slot, index) =>
            {
                decimal share = Share(source, GetDecimal(figure, "Value"), new[] { slot });
                running += share;
                return new Point(index, GetBool(source, "Cumulative") ? running : share);
            }).ToList();
        }

        // The stores the user manages.
        IEnumerable<DataRow> Stores(DataRow user)
        {
            var ids = StoreIds(user);
            return Rows("Store").Where(s => ids.Contains(GetString(s, "StoreId")));
        }

        List<string> StoreIds(DataRow user)
        {
            return Rows("UserStore").Where(us => GetString(us, "UserName") == GetString(user, "UserName")).Select(us => GetString(us, "StoreId")).ToList();
        }

        // The user's chosen data source codes (a comma separated column), padded with UNDEF.
        static string[] Codes(DataRow user, string column, int count)
        {
            var codes = GetString(user, column).Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
            while (codes.Count < count)
                codes.Add("UNDEF");
            return codes.Take(count).ToArray();
        }

        DataRow Source(string detailCode)
        {
            return Rows("DataSource").FirstOrDefault(d => GetString(d, "DetailCode") == detailCode);
        }

        // The store's figure for the data source on that day, null when there is none.
        DataRow Figure(DataRow store, string detailCode, DateTime day)
        {
            string offset = (day.Date - DateTime.Today).Days.ToString(CultureInfo.InvariantCulture);
            return Rows("Figure").FirstOrDefault(f => GetString(f, "StoreId") == GetString(store, "StoreId") && GetString(f, "DetailCode") == detailCode && GetString(f, "Day") == offset);
        }

        static string Display(DataRow source, DataRow figure)
        {
            return figure == null ? "N/A" : Format(source, GetDecimal(figure, "Value"));
        }

        static string Format(DataRow source, decimal value)
        {
            return value.ToString(GetString(source, "Format"), CultureInfo.InvariantCulture);
        }

        // The arrow: up when the figure reaches its target, green when that is good for the
        // data source (higher is better, or lower is better), red otherwise.
        static string Icon(DataRow source, DataRow figure)
        {
            if (figure == null)
                return "";
            bool up = GetDecimal(figure, "Value") >= GetDecimal(figure, "Target");
            bool good = up == GetBool(source, "HigherIsBetter");
            return (good ? "G" : "R") + (up ? "U" : "D");
        }

        public sealed record Point(int Index, decimal Value);
    }
}
