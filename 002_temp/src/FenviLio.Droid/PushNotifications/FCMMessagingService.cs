/*
 * Handles Firebase Cloud Messaging messages and posts each one as a single inbox-style
 * notification that opens MainActivity. OnMessageReceived logs the sender and body, then passes
 * the notification part's title and body, plus the data map, to SendNotification. The data map
 * becomes intent extras, and the title may yield a badge count. The launcher badge is set directly
 * only below API 26.
 */
using System;
using System.Collections.Generic;


using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Util;

using Firebase.Messaging;
using Firebase.Iid;


using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

using NotificationApp = Android.App;

namespace FenviLio.Droid.PushNotifications
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class FCMMessagingService : FirebaseMessagingService
    {
        const string TAG = "FirebaseMsgService";

        // Channel id shared by channel creation and the builder; it differs from the id in
        // MyGcmListenerService, so the two services post to different channels.
        public const string MIROTEC_NOTIFICATIONS = "com.mirotec.snapshot.Notifications";

        public override void OnMessageReceived(RemoteMessage message)
        {
            Log.Debug(TAG, "From: " + message.From);
            Log.Debug(TAG, "Notification Message Body: " + message.GetNotification()?.Body);
            // GetNotification() returns null for a data-only message; the null-conditional calls
            // then pass a null title and body, which leaves badgeCount at 1.
            SendNotification(message.GetNotification()?.Title, message.GetNotification()?.Body, message.Data);
        }

        private void SendNotification(string title, string messageBody, IDictionary<string, string> data)
        {
            int badgeCount = 1;

            // Parsing happens only when the title contains the phrase. "12 new messages" gives 12,
            // while "new messages: many" reduces to ": many", fails TryParse and keeps 1.
            if (!string.IsNullOrEmpty(title) && title.ToLower().Contains("new messages"))
            {
                short parsedCount;
                if (short.TryParse(title.ToLower().Replace("new messages", "").Trim(), out parsedCount))
                {
                    badgeCount = parsedCount;
                }
            }

            var intent = new Intent(this, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            // Each data entry becomes a string extra, so MainActivity sees the same keys as the
            // payload.
            foreach (string key in data.Keys)
            {
                intent.PutExtra(key, data[key]);
            }

            // Request code 0 with UpdateCurrent means the latest message's extras replace those of
            // any outstanding pending intent.
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent);

            NotificationCompat.InboxStyle inboxStyle = new NotificationCompat.InboxStyle();
            inboxStyle.SetBigContentTitle(title);
            inboxStyle.SetSummaryText(messageBody);

            // Set Defaults
            int defaults = 0;
            // Each enabled setting ORs one flag into defaults; with no current application, none
            // are applied.
            if (ELLEDORApplication.Current != null)
            {
                if (ELLEDORApplication.Current.EnableNotificationSound == true)
                {
                    defaults = defaults | NotificationCompat.DefaultSound;
                }
                if (ELLEDORApplication.Current.EnableNotificationLight == true)
                {
                    defaults = defaults | NotificationCompat.DefaultLights;
                }
                if (ELLEDORApplication.Current.EnableNotificationVibration == true)
                {
                    defaults = defaults | NotificationCompat.DefaultVibrate;
                }
            }

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel notificationChannel = new NotificationChannel(MIROTEC_NOTIFICATIONS, @"NordaRo Notifications", NotificationImportance.Default) { LockscreenVisibility = NotificationVisibility.Private };
                notificationManager.CreateNotificationChannel(notificationChannel);
            }

            var notificationBuilder = new NotificationCompat.Builder(this, MIROTEC_NOTIFICATIONS)
               .SetSmallIcon(Resource.Drawable.be3s_elledor_icon)
               .SetContentTitle(title)
               .SetContentText(messageBody)
               .SetNumber(badgeCount)
               .SetBadgeIconType(NotificationCompat.BadgeIconSmall)
               .SetAutoCancel(true)
               .SetContentIntent(pendingIntent)
               .SetDefaults(defaults);

            // Unlike the GCM service, this sets the group and summary flags on every API level.
            notificationBuilder.SetGroup(@"NordaRoNotifications");
            notificationBuilder.SetGroupSummary(true);
            notificationBuilder.SetStyle(inboxStyle);

            // The fixed id 0 means each message replaces the previous notification.
            notificationManager.Notify(0, notificationBuilder.Build());
            try
            {
                // On API 26 and later, no manual launcher call is made and the count travels only
                // through SetNumber on the notification.
                if ((int)Build.VERSION.SdkInt < 26)
                {
                    PlatformObjects.SetBadgeNumber(badgeCount);
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error: " + ex.Message);
            }
        }

    }
}
