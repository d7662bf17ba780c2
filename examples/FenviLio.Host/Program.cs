// Does Android's part for FenviLio and no more: writes the HostName given on the command line
// into the app's saved properties, launches the MainLauncher activity through the host
// stand-in, and prints each page that becomes the main page and each alert (it answers none).
// Ends on Enter, or after a timeout when standard input is closed.
using System;
using System.Threading;
using Android.App;
using Android.Content;
using Xamarin.Forms;

class Program
{
    static int Main(string[] args)
    {
        if (args.Length < 1)
        {
            Console.Error.WriteLine("usage: FenviLio.Host HOSTNAME[:PORT] [seconds]");
            return 2;
        }
        int seconds = args.Length > 1 ? int.Parse(args[1]) : 20;

        var settings = new Xamarin.Forms.Application();
        settings.Properties["HostName"] = args[0];
        settings.SavePropertiesAsync().Wait();

        Xamarin.Forms.Application.MainPageSet += (app, page) => Console.WriteLine("page: " + (page == null ? "(none)" : page.GetType().Name));
        MessagingCenter.Subscribe<Page, AlertArguments>(settings, Page.AlertSignalName, (page, alert) =>
            Console.WriteLine("alert: " + alert.Title + ": " + alert.Message + " [" + alert.Cancel + "]"));

        var launcher = AndroidHost.LauncherActivity(typeof(FenviLio.Droid.MainActivity).Assembly);
        Android.App.Application.Context.StartActivity(new Intent(Android.App.Application.Context, launcher));

        if (Console.In.ReadLine() == null)
            Thread.Sleep(TimeSpan.FromSeconds(seconds));
        return 0;
    }
}
