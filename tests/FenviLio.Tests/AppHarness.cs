using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenviLio.Tests
{
    // Starts the app as the Android host does: saved HostName, then the MainLauncher activity.
    // Records the alerts the app shows; each test gets a fresh data folder.
    public sealed class AppHarness
    {
        public readonly List<AlertArguments> Alerts = new List<AlertArguments>();
        readonly TaskCompletionSource<AlertArguments> firstAlert = new TaskCompletionSource<AlertArguments>(TaskCreationOptions.RunContinuationsAsynchronously);

        public AppHarness(string hostName)
        {
            var data = Path.Combine(Path.GetTempPath(), "fenvilio-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            var settings = new Xamarin.Forms.Application();
            settings.Properties["HostName"] = hostName;
            settings.SavePropertiesAsync().Wait();
            MessagingCenter.Subscribe<Page, AlertArguments>(this, Page.AlertSignalName, (page, alert) =>
            {
                lock (Alerts)
                    Alerts.Add(alert);
                firstAlert.TrySetResult(alert);
            });
        }

        public ELLEDORApplication App
        {
            get { return ELLEDORApplication.Current; }
        }

        public void Launch()
        {
            var launcher = AndroidHost.LauncherActivity(typeof(FenviLio.Droid.MainActivity).Assembly);
            Android.App.Application.Context.StartActivity(new Intent(Android.App.Application.Context, launcher));
        }

        public AlertArguments WaitForAlert()
        {
            Assert.True(firstAlert.Task.Wait(TimeSpan.FromSeconds(30)), "no alert shown");
            return firstAlert.Task.Result;
        }
    }
}
