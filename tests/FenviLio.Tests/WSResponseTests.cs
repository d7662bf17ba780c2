/*
 * Checks WSResponse.Parse on two inputs: DataSet XML holding a Result table and a StorePerformance
 * table with an extra column, and an HTML page. Each test asserts the parse outcome, then the rows
 * GetTable returns.
 */
using System.Data;
using System.IO;
using ELLEDOR.Mobile.Objects;
using FenviLio.Droid;
using Xunit;

namespace FenviLio.Tests
{
    // WSResponse branches that no job's answer reaches: a column the class has no property for,
    // and an answer that is no DataSet.
    public class WSResponseTests
    {
        [Fact]
        public void AColumnWithoutAPropertyIsSkipped()
        {
            var ds = new DataSet();
            ds.Tables.Add("Result").Columns.Add("Result", typeof(bool));
            ds.Tables["Result"].Rows.Add(true);
            var t = ds.Tables.Add("StorePerformance");
            t.Columns.Add("StoreName", typeof(string));
            // No StorePerformance property matches this column, yet parsing must still succeed and
            // fill StoreName.
            t.Columns.Add("NotAProperty", typeof(int));
            t.Rows.Add("Downtown", 1);
            var xml = new StringWriter();
            // WriteSchema puts the column types into the XML ahead of the rows.
            ds.WriteXml(xml, XmlWriteMode.WriteSchema);
            var response = new WSResponse();

            Assert.True(response.Parse(xml.ToString()));
            Assert.Equal("Downtown", ((StorePerformance)Assert.Single(response.GetTable("StorePerformance"))).StoreName);
        }

        [Fact]
        public void TextThatIsNoResponseIsNotParsed()
        {
            var response = new WSResponse();
            // HTML is not DataSet XML, so Parse fails, and GetTable must then give an empty
            // collection rather than null.
            Assert.False(response.Parse("<html>Service Unavailable</html>"));
            Assert.False(response.Result);
            Assert.Empty(response.GetTable("StorePerformance"));
        }
    }
}
