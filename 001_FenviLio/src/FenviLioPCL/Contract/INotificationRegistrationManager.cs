/*
 * Exposes one parameterless void check, so callers get no result back.
 */
namespace FenviLio {
    public interface INotificationRegistrationManager {
        void CheckUserNotifications();
    }
}
