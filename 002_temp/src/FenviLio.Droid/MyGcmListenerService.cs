/*
 * Receives push payloads through the GCM listener service and turns each Bundle into one
 * inbox-style system notification that opens MainActivity, then mirrors an unread count onto the
 * launcher badge. OnMessageReceived passes the whole Bundle to SendNotification. That method reads
 * a title, up to five message lines and a summary, builds the tap intent, and applies sound, light
 * and vibration defaults from the application settings. It creates a channel on API 26 and later.
 * Every notification is posted with id 0, so a new message replaces the previous one instead of
 * stacking.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;

namespace FenviLio.Droid
{
    [Service(Exported = false), IntentFilter(new[] { "com.google.android.c2dm.intent.RECEIVE" })]
    public class MyGcmListenerService : Android.Gms.Gcm.GcmListenerService
    {
        // Channel id used both to create the channel on API 26 and later and to build each
        // notification; the two uses must match for the notification to land in that channel.
        public const string MIROTEC_NOTIFICATIONS = "com.mirotectechnologies.FenviLio.Notifications";

        public override void OnMessageReceived(string from, Bundle data)
        {
            SendNotification(data);
        }

        private void SendNotification(Bundle data)
        {
            string title = data.GetString("title");
            string messageLine1 = data.GetString("messageline1");
            string messageLine2 = data.GetString("messageline2");
            string messageLine3 = data.GetString("messageline3");
            string messageLine4 = data.GetString("messageline4");
            string messageLine5 = data.GetString("messageline5");
            string messageSummary = data.GetString("messagesummary");

            var intent = new Intent(this, typeof(MainActivity));
            // The whole payload is copied into the activity's extras, so the opened screen can
            // read the same keys.
            intent.PutExtras(data);
            intent.AddFlags(ActivityFlags.ClearTop);
            // Request code 0 with UpdateCurrent makes each new message overwrite the extras of any
            // pending intent still outstanding; OneShot allows it to fire once.
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot | PendingIntentFlags.UpdateCurrent);

            NotificationCompat.InboxStyle inboxStyle = new NotificationCompat.InboxStyle();
            inboxStyle.SetBigContentTitle(title);
            inboxStyle.SetSummaryText(messageSummary);
            if (messageLine1 != "")
            {
                inboxStyle.AddLine(messageLine1);
            }
            if (messageLine2 != "")
            {
                inboxStyle.AddLine(messageLine2);
            }
            if (messageLine3 != "")
            {
                inboxStyle.AddLine(messageLine3);
            }
            if (messageLine4 != "")
            {
                inboxStyle.AddLine(messageLine4);
            }
            if (messageLine5 != "")
            {
                inboxStyle.AddLine(messageLine5);
            }

            // Set Defaults
            int defaults = 0;
            // Without a current application object, defaults stay 0, so the notification has no
            // sound, light or vibration.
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

            short badgeCount = 1;
            short parsedCount;
            // A title such as "3 New Messages" is lowercased and stripped to "3", which parses to
            // 3; a title that does not reduce to a valid short keeps the count at 1.
            if (!string.IsNullOrEmpty(title) && short.TryParse(title.ToLower().Replace("new messages", "").Trim(), out parsedCount))
            {
                badgeCount = parsedCount;
            }

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // Channels exist only from API 26. Creating an existing channel again is allowed, so
            // this runs for every message.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel notificationChannel = new NotificationChannel(MIROTEC_NOTIFICATIONS, @"NordaRo Notifications", NotificationImportance.Default) { LockscreenVisibility = NotificationVisibility.Private };
                notificationManager.CreateNotificationChannel(notificationChannel);
            }

            var notificationBuilder = new NotificationCompat.Builder(this, MIROTEC_NOTIFICATIONS)
                .SetSmallIcon(Resource.Drawable.be3s_elledor_icon)
                .SetContentTitle(title)
                .SetContentText(messageLine1)
                .SetNumber(badgeCount)
                .SetBadgeIconType(NotificationCompat.BadgeIconSmall)
                .SetAutoCancel(true)
                .SetContentIntent(pendingIntent)
                .SetDefaults(defaults);

            // Only before API 26 is the notification marked as its group's summary.
            if ((int)Build.VERSION.SdkInt < 26)
            {
                notificationBuilder.SetGroup(@"NordaRoNotifications");
                notificationBuilder.SetGroupSummary(true);
            }

            notificationBuilder.SetStyle(inboxStyle);

            // The fixed id 0 replaces any earlier notification posted with the same id.
            notificationManager.Notify(0, notificationBuilder.Build());
            try
            {
                // A failure in the badge update is only logged, and the notification has already
                // been posted by this point.
                PlatformObjects.SetBadgeNumber(badgeCount);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error: " + ex.Message);
            }
        }
    }
}
