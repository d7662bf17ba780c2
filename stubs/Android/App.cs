// Stand-in for the Android host (Mono.Android is not served by any registry here): activities,
// the application context, services and notifications. Notifications posted to the
// NotificationManager are kept with their content intent, so a tap can be made.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public bool NoHistory { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        /// <summary>
        /// The actions are dropped in this stub, while Xamarin.Android's attribute keeps them for
        /// the manifest.
        /// </summary>
        public IntentFilterAttribute(string[] actions)
        {
        }
    }

    public class Application : Context
    {
        // The application context.
        public static Context Context { get; } = new Application();
    }

    public class Activity : Context
    {
        public Intent Intent { get; internal set; }

        internal void Create(Bundle savedInstanceState)
        {
            OnCreate(savedInstanceState);
        }

        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnNewIntent(Intent intent) { }

        protected virtual void OnDestroy() { }

        /// <summary>
        /// This does nothing in this stub; on Android it closes the activity.
        /// </summary>
        public void Finish()
        {
        }
    }

    public class Service : Context { }

    [Flags]
    public enum PendingIntentFlags { OneShot = 0x40000000, UpdateCurrent = 0x08000000 }

    public sealed class PendingIntent
    {
        PendingIntent(Intent intent)
        {
            Intent = intent;
        }

        public Intent Intent { get; private set; }

        /// <summary>
        /// requestCode and flags are ignored in this stub; Android uses them to match and update an
        /// existing pending intent.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(intent);
        }

        // What the system does when the person taps the notification.
        public void Send()
        {
            AndroidHost.Start(Intent);
        }
    }

    public enum NotificationImportance { Default = 3 }

    public enum NotificationVisibility { Private = 0 }

    public class NotificationChannel
    {
        /// <summary>
        /// The id, name and importance are not kept in this stub, unlike Android's class.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
        }

        public NotificationVisibility LockscreenVisibility { get; set; }
    }

    public class Notification
    {
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public int Number { get; internal set; }
        public IList<string> Lines { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
    }

    public class NotificationManager
    {
        public IDictionary<int, Notification> Posted { get; } = new Dictionary<int, Notification>();
        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }

        public void Notify(int id, Notification notification)
        {
            Posted[id] = notification;
        }
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode { SingleTop, SingleTask }

    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenSize = 0x400 }

    [Flags]
    public enum PackageInfoFlags { MatchDefaultOnly = 0x10000 }

    public class ApplicationInfo
    {
        public string PackageName { get; internal set; }
    }

    public class ActivityInfo
    {
        public string Name { get; internal set; }
        public string PackageName { get; internal set; }
        public ApplicationInfo ApplicationInfo { get; internal set; }
    }

    public class ResolveInfo
    {
        public ActivityInfo ActivityInfo { get; internal set; }
    }

    public class PackageInfo
    {
        public string VersionName { get; internal set; }
    }

    public class PackageManager
    {
        // The version of the app: that of the assembly holding the launched activities.
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            // packageName is ignored in this stub; Android throws NameNotFoundException for a
            // package that is not installed.
            var activity = Android.App.AndroidHost.Activities.Count > 0 ? Android.App.AndroidHost.Activities[0].GetType() : null;
            var version = activity == null ? null : activity.Assembly.GetName().Version;
            return new PackageInfo { VersionName = version == null ? null : version.ToString(3) };
        }

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, int flags)
        {
            var found = new List<ResolveInfo>();
            foreach (var activity in Android.App.AndroidHost.Activities)
            {
                var attribute = (Android.App.ActivityAttribute)Attribute.GetCustomAttribute(activity.GetType(), typeof(Android.App.ActivityAttribute));
                if (attribute != null && attribute.MainLauncher)
                    found.Add(Resolve(activity.GetType()));
            }
            return found;
        }

        public IList<ResolveInfo> QueryBroadcastReceivers(Intent intent, int flags)
        {
            // This is always empty in this stub; Android matches the intent against installed
            // receivers.
            return new List<ResolveInfo>();
        }

        public ResolveInfo ResolveActivity(Intent intent, PackageInfoFlags flags)
        {
            // This is always null in this stub; Android returns the best matching activity.
            return null;
        }

        static ResolveInfo Resolve(Type type)
        {
            var package = Android.App.AndroidHost.PackageName;
            return new ResolveInfo { ActivityInfo = new ActivityInfo { Name = type.FullName, PackageName = package, ApplicationInfo = new ApplicationInfo { PackageName = package } } };
        }
    }
}
