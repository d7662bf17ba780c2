// Stand-in for Google Play services, Firebase and the support library's NotificationCompat
// (not served by any registry here). A push is delivered by calling the service's
// OnMessageReceived; FirebaseInstanceId gives a token for this run.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Android.Gms.Common
{
    public static class ConnectionResult
    {
        public const int Success = 0;
    }

    public class GoogleApiAvailability
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        public int IsGooglePlayServicesAvailable(Context context)
        {
            // This is always Success in this stub; on Android the result depends on the Play
            // services installed on the device.
            return ConnectionResult.Success;
        }

        public bool IsUserResolvableError(int errorCode)
        {
            // This is always false in this stub; Android's version reports some error codes as
            // resolvable.
            return false;
        }
    }
}

namespace Android.Gms.Gcm
{
    public abstract class GcmListenerService : Service
    {
        public abstract void OnMessageReceived(string from, Android.OS.Bundle data);
    }
}

namespace Firebase.Iid
{
    public class FirebaseInstanceId
    {
        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>
        /// A new random value is made on each run in this stub; a real Firebase token comes from
        /// Firebase and lasts until it is refreshed.
        /// </summary>
        public string Token { get; } = Guid.NewGuid().ToString("N");
    }

    public abstract class FirebaseInstanceIdService : Service
    {
        public virtual void OnTokenRefresh() { }
    }
}

namespace Firebase.Messaging
{
    public class RemoteMessage
    {
        readonly Notification notification;

        public RemoteMessage(string from, string title, string body, IDictionary<string, string> data)
        {
            From = from;
            notification = new Notification { Title = title, Body = body };
            Data = data ?? new Dictionary<string, string>();
        }

        public string From { get; private set; }
        public IDictionary<string, string> Data { get; private set; }

        public Notification GetNotification()
        {
            return notification;
        }

        public class Notification
        {
            public string Title { get; internal set; }
            public string Body { get; internal set; }
        }
    }

    public abstract class FirebaseMessagingService : Service
    {
        public abstract void OnMessageReceived(RemoteMessage message);
    }
}

namespace Android.Support.V4.App
{
    public static class NotificationCompat
    {
        public const int DefaultSound = 1;
        public const int DefaultVibrate = 2;
        public const int DefaultLights = 4;
        public const int BadgeIconSmall = 1;

        public abstract class Style { }

        public class InboxStyle : Style
        {
            internal readonly List<string> Lines = new List<string>();

            /// <summary>
            /// The big title and summary text are dropped in this stub; Android shows them in the
            /// expanded notification.
            /// </summary>
            public InboxStyle SetBigContentTitle(string title) { return this; }
            public InboxStyle SetSummaryText(string text) { return this; }
            public InboxStyle AddLine(string line) { Lines.Add(line); return this; }
        }

        public class Builder
        {
            readonly Notification notification = new Notification();

            public Builder(Context context, string channelId) { }

            /// <summary>
            /// This setter, and the badge, auto-cancel, defaults and group setters, only return the
            /// builder in this stub; Android's builder stores these values on the notification.
            /// </summary>
            public Builder SetSmallIcon(int icon) { return this; }
            public Builder SetContentTitle(string title) { notification.Title = title; return this; }
            public Builder SetContentText(string text) { notification.Text = text; return this; }
            public Builder SetNumber(int number) { notification.Number = number; return this; }
            public Builder SetBadgeIconType(int type) { return this; }
            public Builder SetAutoCancel(bool autoCancel) { return this; }
            public Builder SetContentIntent(PendingIntent intent) { notification.ContentIntent = intent; return this; }
            public Builder SetDefaults(int defaults) { return this; }
            public Builder SetGroup(string group) { return this; }
            public Builder SetGroupSummary(bool summary) { return this; }

            public Builder SetStyle(Style style)
            {
                var inbox = style as InboxStyle;
                if (inbox != null)
                    notification.Lines = inbox.Lines;
                return this;
            }

            public Notification Build() { return notification; }
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public class FormsApplicationActivity : Activity
    {
        public void LoadApplication(Application application)
        {
            application.SendStart();
        }
    }
}

namespace Xamarin.Forms
{
    public static class Forms
    {
        // Registers the loaded assemblies for DependencyService, as the platform does.
        public static void Init(global::Android.Content.Context activity, global::Android.OS.Bundle bundle)
        {
            Device.RuntimePlatform = Device.Android;
            DependencyService.Initialize(AppDomain.CurrentDomain.GetAssemblies());
        }
    }
}
