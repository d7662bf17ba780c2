/*
 * Registered as the Xamarin.Forms INotificationRegistrationManager; CheckUserNotifications creates
 * a FirebaseIIDService and calls its OnTokenRefresh directly.
 */
using FenviLio.Droid.PushNotifications;

[assembly: Xamarin.Forms.Dependency(typeof(FenviLio.Droid.NotificationRegistrationManager))]
namespace FenviLio.Droid
{
    public class NotificationRegistrationManager : INotificationRegistrationManager
    {
        public void CheckUserNotifications()
        {
            var fcmTokenService = new FirebaseIIDService();
            fcmTokenService.OnTokenRefresh();
        }
    }
}
