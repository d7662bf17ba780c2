using System;
using System.Data;
using System.IO;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using FenviLio.Droid;
using Xunit;

namespace FenviLio.Tests
{
    // WSResponse reads the response format the server and the app agree on.
    public class WSResponseTests
    {
        static string Response(bool result, bool forceLogout, Action<DataSet> addTables)
        {
            var ds = new DataSet();
            var r = ds.Tables.Add("Result");
            r.Columns.Add("Result", typeof(bool));
            r.Columns.Add("ResultMessage", typeof(string));
            r.Columns.Add("ForceLogout", typeof(bool));
            r.Columns.Add("LastUpdated", typeof(DateTime));
            r.Rows.Add(result, "done", forceLogout, new DateTime(2026, 12, 10, 8, 30, 0));
            addTables(ds);
            using (var sw = new StringWriter())
            {
                ds.WriteXml(sw, XmlWriteMode.WriteSchema);
                return sw.ToString();
            }
        }

        [Fact]
        public void TablesBecomeTypedObjectsAndMissingOnesEmptyLists()
        {
            var xml = Response(true, false, ds =>
            {
                var t = ds.Tables.Add("StorePerformance");
                t.Columns.Add("StoreId", typeof(string));
                t.Columns.Add("StoreName", typeof(string));
                t.Columns.Add("NotAProperty", typeof(int));
                t.Rows.Add("S1", "Downtown", 1);
                t.Rows.Add("S2", "Airport", 2);
                var p = ds.Tables.Add("MobileWSUserParameterItem");
                p.Columns.Add("PropId", typeof(string));
                p.Columns.Add("Value", typeof(string));
                p.Rows.Add("EmailAddress", "a@b.example");
            });
            var response = new WSResponse();

            Assert.True(response.Parse(xml));
            var stores = response.GetTable("StorePerformance");
            Assert.Equal(new[] { "Downtown", "Airport" }, stores.ConvertAll(s => ((StorePerformance)s).StoreName));
            var item = Assert.IsType<MobileWSUserParameterItem>(Assert.Single(response.GetTable("ELLEDOR.Mobile.Data", "MobileWSUserParameterItem")));
            Assert.Equal("a@b.example", item.Value);
            Assert.Empty(response.GetTable("SupportTicket"));
        }

        [Fact]
        public void ResultRowGivesResultForceLogoutAndDefaultsForAbsentValues()
        {
            var response = new WSResponse();
            response.Parse(Response(false, true, ds => { }));

            Assert.False(response.Result);
            Assert.True(response.ForceLogout);
            Assert.Equal("done", response.ResultMessage);
            Assert.Equal(new DateTime(2026, 12, 10, 8, 30, 0), response.GetDate("LastUpdated"));
            Assert.Equal("", response.GetString("PhoneNumber"));
            Assert.False(response.GetBool("EnableMessaging"));
            Assert.Equal(0, response.GetInt("Count"));
        }

        [Fact]
        public void TextThatIsNoResponseIsNotParsed()
        {
            var response = new WSResponse();
            Assert.False(response.Parse("<html>Service Unavailable</html>"));
            Assert.False(response.Result);
            Assert.Empty(response.GetTable("StorePerformance"));
        }
    }
}
