// Stand-in for the Android host (Mono.Android is not served by any registry here): Context,
// Intent, Bundle and the host's own bookkeeping. The host does Android's part for the members
// the app calls: StartActivity creates the activity and calls OnCreate with the intent and its
// extras; a dial intent and each broadcast are recorded.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Collections.Concurrent;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x4000000 }

    public class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";

        static readonly NotificationManager notificationManager = new NotificationManager();

        public virtual string PackageName
        {
            get { return AndroidHost.PackageName; }
        }

        public PackageManager PackageManager { get; } = new PackageManager();
        public ContentResolver ContentResolver { get; } = new ContentResolver();
        public Resources Resources { get; } = new Resources();
        public Type Class { get { return GetType(); } }

        public void StartActivity(Type type)
        {
            StartActivity(new Intent(this, type));
        }

        public void StartActivity(Intent intent)
        {
            // The activity is created and its OnCreate has run on the main thread before this call
            // returns; Android's StartActivity returns at once and creates the activity later.
            AndroidHost.Start(intent);
        }

        public void SendBroadcast(Intent intent)
        {
            // The intent is only recorded and reaches no receiver; Android delivers it to the
            // receivers registered for its action.
            AndroidHost.Broadcasts.Add(intent);
        }

        public object GetSystemService(string name)
        {
            // Only the notification service exists here, so any other name gives null; Android
            // returns a manager for each system service name it knows.
            return name == NotificationService ? notificationManager : null;
        }
    }

    public class ContentResolver
    {
        public Bundle Call(Android.Net.Uri uri, string method, string arg, Bundle extras)
        {
            // The call is only recorded, as an intent whose action is the method name, and null
            // comes back; Android runs the provider's call method and returns the Bundle it
            // produces.
            AndroidHost.Broadcasts.Add(new Intent(method, uri) { Extras = extras });
            return null;
        }
    }

    public class ComponentName
    {
        public ComponentName(string packageName, string className)
        {
            PackageName = packageName;
            ClassName = className;
        }

        public string PackageName { get; private set; }
        public string ClassName { get; private set; }

        public string FlattenToString()
        {
            return PackageName + "/" + ClassName;
        }

        public string FlattenToShortString()
        {
            // Gives the full form; Android shortens a class name that starts with the package name
            // to one with a leading dot.
            return FlattenToString();
        }
    }

    public class Intent
    {
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionMain = "android.intent.action.MAIN";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";
        public const string CategoryHome = "android.intent.category.HOME";

        Bundle extras;

        public Intent() { }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public string Action { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public Type ComponentType { get; private set; }

        public Bundle Extras
        {
            get { return extras == null || extras.KeySet().Count == 0 ? null : extras; }
            internal set { extras = value; }
        }

        Bundle Writable
        {
            get { return extras ?? (extras = new Bundle()); }
        }

        public Intent PutExtra(string name, string value) { Writable.PutString(name, value); return this; }
        public Intent PutExtra(string name, int value) { Writable.PutInt(name, value); return this; }
        /// <summary>
        /// A bool is kept as its text, so GetStringExtra returns "True" or "False"; Android keeps a
        /// boolean extra, for which getStringExtra gives null.
        /// </summary>
        public Intent PutExtra(string name, bool value) { Writable.PutString(name, value.ToString()); return this; }

        public Intent PutExtras(Bundle bundle)
        {
            foreach (var key in bundle.KeySet())
                Writable.Put(key, bundle.Get(key));
            return this;
        }

        public string GetStringExtra(string name)
        {
            return extras == null ? null : extras.GetString(name);
        }

        /// <summary>
        /// These three ignore their arguments; Android stores flags and categories on the intent,
        /// where they steer how it is resolved and launched.
        /// </summary>
        public Intent AddFlags(ActivityFlags flags) { return this; }
        public Intent SetFlags(ActivityFlags flags) { return this; }
        public Intent SetAction(string action) { Action = action; return this; }
        public Intent AddCategory(string category) { return this; }
    }
}

namespace Android.App
{
    using Android.Content;

    // The host: what Android does for the app in this stand-in.
    public static class AndroidHost
    {
        public static string PackageName { get; set; } = "com.elledor.fenvilio";
        public static List<Activity> Activities { get; } = new List<Activity>();
        public static List<Intent> DialIntents { get; } = new List<Intent>();
        public static List<Intent> Broadcasts { get; } = new List<Intent>();

        // The activity marked MainLauncher in the given assembly.
        public static Type LauncherActivity(Assembly assembly)
        {
            return assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
        }

        static MainLooper looper;

        // Runs the action on the app's main thread and waits for it, as input from the person
        // arrives there; completions the app's web calls post come back to this thread too.
        public static void RunOnMainThread(Action action)
        {
            lock (typeof(AndroidHost))
                if (looper == null)
                    looper = new MainLooper();
            looper.Send(_ => action(), null);
        }

        public static void Start(Intent intent)
        {
            RunOnMainThread(() => Create(intent));
        }

        static void Create(Intent intent)
        {
            if (intent.Action == Intent.ActionDial)
            {
                DialIntents.Add(intent);
                return;
            }
            var activity = (Activity)Activator.CreateInstance(intent.ComponentType);
            activity.Intent = intent;
            Activities.Add(activity);
            activity.Create(null);
        }
    }
}

namespace Android.App
{
    // The main thread's message loop, with its SynchronizationContext.
    sealed class MainLooper : SynchronizationContext
    {
        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly Thread thread;

        public MainLooper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        void Loop()
        {
            SetSynchronizationContext(this);
            foreach (var work in queue.GetConsumingEnumerable())
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine("Unhandled exception on the main thread: " + e);
                    Android.Runtime.AndroidEnvironment.Raise();
                }
            }
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            queue.Add(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (Thread.CurrentThread == thread)
            {
                d(state);
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { d(state); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new TargetInvocationException(error);
        }
    }
}
