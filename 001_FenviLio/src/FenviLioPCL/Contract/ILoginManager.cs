/*
 * Three parameterless void actions: show main page, log out, change password.
 */
namespace FenviLio {
    public interface ILoginManager {
        void ShowMainPage();
        void Logout();
        void ChangePassword();
    }
}
