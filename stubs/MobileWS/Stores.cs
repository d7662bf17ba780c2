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
                var row = new Dictionary<string, object> { ["StoreName"] = S(store, "StoreName"), ["StoreId"] = S(store, "StoreId") };
                for (int i = 0; i < codes.Length; i++)
                {
                    DataRow source = Source(codes[i]);
                    string prefix = "Performance" + (i + 1);
                    row[prefix + "DetailCode"] = source == null ? "UNDEF" : codes[i];
                    row[prefix + "Description"] = source == null ? "" : S(source, "Description");
                    row[prefix + "Value"] = source == null ? "" : Display(source, Figure(store, codes[i], day));
                    row[prefix + "Icon"] = source == null ? "" : Icon(source, Figure(store, codes[i], day));
                    foreach (string column in new[] { "ColumnHeaders", "MaxPeriodCode", "DetailType", "TabDescription" })
                        row[prefix + column] = source == null ? "" : S(source, column);
                }
                return row;
            }));
        }

        // The stores the user manages.
        IEnumerable<DataRow> Stores(DataRow user)
        {
            var ids = Rows("UserStore").Where(us => S(us, "UserName") == S(user, "UserName")).Select(us => S(us, "StoreId")).ToList();
            return Rows("Store").Where(s => ids.Contains(S(s, "StoreId")));
        }

        // The user's chosen data source codes (a comma separated column), padded with UNDEF.
        static string[] Codes(DataRow user, string column, int count)
        {
            var codes = S(user, column).Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
            while (codes.Count < count)
                codes.Add("UNDEF");
            return codes.Take(count).ToArray();
        }

        DataRow Source(string detailCode)
        {
            return Rows("DataSource").FirstOrDefault(d => S(d, "DetailCode") == detailCode);
        }

        // The store's figure for the data source on that day, null when there is none.
        DataRow Figure(DataRow store, string detailCode, DateTime day)
        {
            string offset = (day.Date - DateTime.Today).Days.ToString(CultureInfo.InvariantCulture);
            return Rows("Figure").FirstOrDefault(f => S(f, "StoreId") == S(store, "StoreId") && S(f, "DetailCode") == detailCode && S(f, "Day") == offset);
        }

        static string Display(DataRow source, DataRow figure)
        {
            return figure == null ? "N/A" : Format(source, D(figure, "Value"));
        }

        static string Format(DataRow source, decimal value)
        {
            return value.ToString(S(source, "Format"), CultureInfo.InvariantCulture);
        }

        // The arrow: up when the figure reaches its target, green when that is good for the
        // data source (higher is better, or lower is better), red otherwise.
        static string Icon(DataRow source, DataRow figure)
        {
            if (figure == null)
                return "";
            bool up = D(figure, "Value") >= D(figure, "Target");
            bool good = up == B(source, "HigherIsBetter");
            return (good ? "G" : "R") + (up ? "U" : "D");
        }
    }
}
