using FenviLio.Droid.PushNotifications;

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
