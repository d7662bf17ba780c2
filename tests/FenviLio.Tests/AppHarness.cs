using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Xamarin.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FenviLio.Tests
{
    // Starts the app as the Android host does: saved HostName, then the MainLauncher activity.
    // Records the pages and alerts the app shows; each test gets a fresh data folder and, unless
    // it names a host, its own server stand-in started from the seed on a free local port.
    public sealed class AppHarness : IDisposable
    {
        /// <summary>
        /// Both lists are filled by the static handlers from other threads; read them under their
        /// lock, as WaitFor does.
        /// </summary>
        public readonly List<AlertArguments> Alerts = new List<AlertArguments>();
        public readonly List<Page> Pages = new List<Page>();
        public readonly MobileWSServer Server;
        /// <summary>
        /// Holds only the first alert this harness saw; later alerts never replace it.
        /// </summary>
        readonly TaskCompletionSource<AlertArguments> firstAlert = new TaskCompletionSource<AlertArguments>(TaskCreationOptions.RunContinuationsAsynchronously);

        readonly string data;

        public AppHarness() : this(null)
        {
        }

        public AppHarness(string hostName)
        {
            if (hostName == null)
            {
                Server = new MobileWSServer();
                hostName = Server.HostName;
            }
            // The "N" format gives 32 hex digits without hyphens, so each test has a folder name
            // no other test shares.
            data = Path.Combine(Path.GetTempPath(), "fenvilio-tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", data);
            // Late answers to the app of an earlier test still find that app, as in its own process.
            var earlier = Xamarin.Forms.Application.Current;
            var settings = new Xamarin.Forms.Application();
            Xamarin.Forms.Application.Current = earlier;
            settings.Properties["HostName"] = hostName;
            // Waited for so that HostName is stored before Launch starts the host, which reads it.
            settings.SavePropertiesAsync().Wait();
            // The app of an earlier test is gone, as with a new process.
            AndroidHost.Activities.Clear();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            // The static handlers record into this harness; this relies on tests never running in
            // parallel, as set by the assembly attribute.
            current = this;
        }

        // Answers of the alerts a person would give: the cancel button unless AcceptAlerts.
        public bool AcceptAlerts { get; set; }

        static AppHarness current;

        /// <summary>
        /// Registered once per process and always writing to the latest harness, so a page or alert
        /// shown before any harness exists would fail.
        /// </summary>
        static AppHarness()
        {
            Xamarin.Forms.Application.MainPageSet += (app, page) =>
            {
                lock (current.Pages)
                    current.Pages.Add(page);
            };
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(AppHarness), Page.AlertSignalName, (page, alert) =>
            {
                lock (current.Alerts)
                    current.Alerts.Add(alert);
                current.firstAlert.TrySetResult(alert);
                // False answers with the cancel button, true with the accept button.
                alert.SetResult(current.AcceptAlerts);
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

        // Starts the app and logs in through the login page, once the server answered the ping.
        public void LaunchAndLogIn(string userName, string password)
        {
            Launch();
            // The second LoginPage set as main page appears only after the ping, and only then can
            // its entries be filled.
            WaitFor(() => Pages.Count(p => p is LoginPage) == 2);
            LogIn(userName, password);
        }

        // Fills the login page shown now and presses Login.
        public void LogIn(string userName, string password)
        {
            var login = App.MainPage;
            Run(() =>
            {
                var entries = All<Entry>(login).ToList();
                entries[0].Text = userName;
                entries[1].Text = password;
                Button(login, "Login").SendClicked();
            });
        }

        // Opens the menu entry with that title; the page it shows.
        public Page OpenMenu(string title)
        {
            WaitFor(() => App.MainPage is StartPage, "start page");
            var start = (StartPage)App.MainPage;
            // Single fails if the start page holds anything but exactly one menu list.
            var menu = All<MenuListView>(start).Single();
            Run(() => menu.SendItemTapped(((MenuListData)menu.ItemsSource).Single(m => m.Title == title)));
            return ((NavigationPage)start.Detail).CurrentPage;
        }

        // The page shown in the start page's detail.
        public Page CurrentPage
        {
            get { return ((NavigationPage)((StartPage)App.MainPage).Detail).CurrentPage; }
        }

        // The list's items as they are now; the app fills it on the main thread meanwhile.
        public static T[] Items<T>(ListView list)
        {
            // Retries until a copy is made without the list changing underneath; it never gives up
            // while it keeps being interrupted.
            while (true)
            {
                try
                {
                    return ((IEnumerable)list.ItemsSource).Cast<T>().ToArray();
                }
                catch (Exception e) when (e is InvalidOperationException || e is ArgumentException)
                {
                }
            }
        }

        public static void Tap(View view)
        {
            view.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(view);
        }

        public static ToolbarItem Toolbar(Page page, string text)
        {
            return page.ToolbarItems.First(t => t.Text == text);
        }

        // Person's input arrives on the main thread.
        public void Run(Action action)
        {
            AndroidHost.RunOnMainThread(action);
        }

        public void WaitFor(Func<bool> condition, string what = "condition")
        {
            // Both locks are held so the handlers cannot add a page or alert mid-check; each
            // handler takes only one lock, so they cannot deadlock with this. Gives up after 30
            // seconds.
            Assert.True(SpinWait.SpinUntil(() => { lock (Pages) lock (Alerts) return Holds(condition); }, 30000), "timed out waiting for " + what);
        }

        // A condition on what the app is changing meanwhile; not yet when it changed halfway.
        static bool Holds(Func<bool> condition)
        {
            try
            {
                return condition();
            }
            catch (Exception e) when (e is InvalidOperationException || e is ArgumentException)
            {
                return false;
            }
        }

        public AlertArguments WaitForAlert()
        {
            // Gives the first alert of this harness, even if later ones were shown.
            Assert.True(firstAlert.Task.Wait(TimeSpan.FromSeconds(30)), "no alert shown");
            return firstAlert.Task.Result;
        }

        public AlertArguments WaitForAlert(string title)
        {
            WaitFor(() => Alerts.Any(a => a.Title == title), "alert " + title);
            // Last gives the newest alert with this title, so a title shown twice yields its
            // latest message.
            lock (Alerts)
                return Alerts.Last(a => a.Title == title);
        }

        public static Button Button(Element root, string text)
        {
            return All<Button>(root).First(b => b.Text == text);
        }

        // The elements under root, through the content, children, cells and pages a person sees.
        public static IEnumerable<T> All<T>(object root) where T : class
        {
            // seen skips nodes already visited, so a node reached twice is yielded once and a
            // cycle does not loop forever.
            var seen = new HashSet<object>();
            var stack = new Stack<object>();
            stack.Push(root);
            while (stack.Count > 0)
            {
                object node = stack.Pop();
                if (node == null || !seen.Add(node))
                    continue;
                if (node is T match)
                    yield return match;
                // Plain lists are expanded, but an Element that also implements IList is walked
                // through its named properties instead.
                if (node is IList items && !(node is Element))
                    foreach (object item in items.Cast<object>().Reverse())
                        stack.Push(item);
                // Each name is looked up on the runtime type; a type lacking the property gives
                // null, which is skipped when popped.
                foreach (string name in new[] { "Content", "View", "Root", "Children", "Cells", "Master", "Detail", "CurrentPage", "ToolbarItems", "ContextActions" })
                {
                    // Indexers are left out because they cannot be read without an argument.
                    object value = node.GetType().GetProperties().FirstOrDefault(p => p.Name == name && p.GetIndexParameters().Length == 0)?.GetValue(node);
                    // Strings are excluded so a Text value is not walked as its characters.
                    if (value is IEnumerable list && !(value is string))
                        foreach (object item in list.Cast<object>().Reverse())
                            stack.Push(item);
                    else
                        stack.Push(value);
                }
            }
        }

        public void Dispose()
        {
            Server?.Dispose();
            // The app's late answers (failing now that its server is gone) end in its own folder.
            Thread.Sleep(300);
            Run(() => { });
            if (Directory.Exists(data))
                Directory.Delete(data, true);
        }
    }

    // The MobileWSV2 server stand-in as its own process, started from the seed; its log (the
    // mails it would send) is kept.
    public sealed class MobileWSServer : IDisposable
    {
        readonly Process process;
        readonly List<string> log = new List<string>();

        public string HostName { get; }

        public MobileWSServer()
        {
            // Port 0 asks the system for a free port; the listener is stopped so the server can
            // bind that port itself.
            var listener = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, 0);
            listener.Start();
            int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            HostName = "localhost:" + port;
            var start = new ProcessStartInfo("dotnet", "MobileWS.dll --urls https://" + HostName)
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardOutput = true,
                UseShellExecute = false
            };
            process = Process.Start(start);
            // Attached before reading starts so no early line is lost; the end of the stream
            // arrives as a null line, hence the null check in WaitForLog.
            process.OutputDataReceived += (s, e) => { lock (log) log.Add(e.Data); };
            process.BeginOutputReadLine();
            // Polls for a connection every 100 ms and fails the test after 30 seconds.
            Assert.True(SpinWait.SpinUntil(() =>
            {
                try { using (new TcpClient("localhost", port)) return true; }
                catch (SocketException) { Thread.Sleep(100); return false; }
            }, 30000), "server stand-in did not start");
        }

        // The log line containing the text.
        public string WaitForLog(string text)
        {
            string line = null;
            // Gives the first matching line, so an earlier line containing the text wins over
            // later ones.
            Assert.True(SpinWait.SpinUntil(() => { lock (log) line = log.FirstOrDefault(l => l != null && l.Contains(text)); return line != null; }, 30000), "no log " + text);
            return line;
        }

        public void Dispose()
        {
            // WaitForExit makes sure the process has ended before the harness deletes the data
            // folder.
            process.Kill();
            process.WaitForExit();
        }
    }
}
