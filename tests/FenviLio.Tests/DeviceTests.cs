/*
 * Tests the Device Settings and About pages. Each test logs in as manager1 and reaches the page
 * through the start page's menu, which OpenMenu taps and then returns the detail's current page.
 */
using System.Linq;
using Xamarin.Forms;
using Xunit;

namespace FenviLio.Tests
{
    // Device settings, about.
    public class DeviceTests
    {
        [Fact]
        public void DeviceSettingsSaveTheSwitchesAndRegisterThemWithTheServer()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var settings = harness.OpenMenu("Device Settings");
                harness.Run(() =>
                {
                    // SwitchCells are reached through the table's cells by the All traversal;
                    // turning off Enable is the change that Save must carry to the app and the
                    // server.
                    AppHarness.All<SwitchCell>(settings).First(s => s.Text == "Enable").On = false;
                    AppHarness.Button(settings, "Reset Hints").SendClicked();
                    AppHarness.Toolbar(settings, "Save").Activate();
                });

                // Each action raises its own alert, and WaitForAlert looks them up by title, so
                // the order in which Hints and Save arrive does not matter.
                Assert.Equal("Reset complete.", harness.WaitForAlert("Hints").Message);
                Assert.Equal("Save complete.", harness.WaitForAlert("Save").Message);
                // The saved switch shows up in the app's EnableNotification, and the registration
                // appears in the server's log.
                Assert.False(harness.App.EnableNotification);
                harness.Server.WaitForLog("notifications: False");
            }
        }

        [Fact]
        public void AboutShowsVersionDeviceAndUser()
        {
            using (var harness = new AppHarness())
            {
                harness.LaunchAndLogIn("manager1", "Welcome1");
                var about = harness.OpenMenu("About");

                // The text of every label on the page, gathered through the All traversal of
                // content and children.
                var lines = AppHarness.All<Label>(about).Select(l => l.Text).ToList();
                Assert.Contains("NordaRo SnapShot Version", lines);
                Assert.Contains("1.0.0", lines);
                Assert.Contains("Screen Size", lines);
                Assert.Contains("manager1", lines);
            }
        }
    }
}
