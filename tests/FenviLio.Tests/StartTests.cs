using System.Threading;
using Xunit;

namespace FenviLio.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartWithNoServerEndsOnLoginPageWithServerProblemAlert()
        {
            var harness = new AppHarness("localhost:1");
            harness.Launch();

            var alert = harness.WaitForAlert();

            Assert.Equal("Server Problem", alert.Title);
            SpinWait.SpinUntil(() => harness.App.MainPage is LoginPage, 5000);
            Assert.IsType<LoginPage>(harness.App.MainPage);
        }
    }
}
