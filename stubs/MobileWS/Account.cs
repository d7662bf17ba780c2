// Stand-in for the MobileWSV2 SOAP server: server status, log in, passwords, user names,
// the user's settings and the registration of a device's push token.
using System.Data;
using System.Security.Cryptography;
using System.Text;

namespace MobileWS
{
    public partial class Service
    {
        public bool Ping(Args args)
        {
            return true;
        }

        // The password comes as the upper-case hex SHA-256 that the app makes of it.
        public Reply TryLogin(Args args)
        {
            DataRow user = Rows("User").FirstOrDefault(u => Same(GetString(u, "UserName"), args.Str("userName")));
            if (user == null || GetString(user, "Password") != args.Str("password"))
                return Reply.Fail("Invalid user name or password");
            if (GetBool(user, "Disabled"))
                return Reply.Ok().Set("ForceLogout", true).Set("ResultMessage", "This user account is disabled");
            return Reply.Ok().Set("RequirePasswordChange", GetBool(user, "RequirePasswordChange"));
        }

        // Sets a temporary password that must be changed at the next log in. There is no mail
        // server: the message that would be mailed is written to the log.
        public Reply CreateTempPassword(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (user == null)
                return refusal;
            string temporary = "T" + Convert.ToHexString(RandomNumberGenerator.GetBytes(4));
            user["Password"] = Hash(temporary);
            user["RequirePasswordChange"] = "true";
            log.LogInformation("Mail to {Email}: temporary password for {User}: {Password}", GetString(user, "Email"), GetString(user, "UserName"), temporary);
            return Reply.Ok();
        }

        public Reply GetUsernamesByEmailAddress(Args args)
        {
            string[] names = Rows("User").Where(u => Same(GetString(u, "Email"), args.Str("emailAddress"))).Select(u => GetString(u, "UserName")).ToArray();
            if (names.Length == 0)
                return Reply.Fail("No user has this e-mail address");
            log.LogInformation("Mail to {Email}: user names {Names}", args.Str("emailAddress"), string.Join(", ", names));
            return Reply.Ok();
        }

        public Reply ChangePassword(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            if (GetString(user, "Password") != args.Str("oldPassword"))
                return Reply.Fail("The current password is not correct");
            if (string.IsNullOrEmpty(args.Str("newPassword")))
                return Reply.Fail("The new password is empty");
            user["Password"] = args.Str("newPassword");
            user["RequirePasswordChange"] = "false";
            return Reply.Ok();
        }

        public Reply GetUserGeneralSettings(Args args)
        {
            return UserItems(args, "UserSetting", s => new { PropId = GetString(s, "PropId"), Description = GetString(s, "Description"), Value = GetString(s, "Value") });
        }

        public Reply GetNordaRoSettingsByUser(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok()
                .Set("EnableManagerMonitorScreens", GetBool(user, "EnableManagerMonitorScreens"))
                .Set("EnableMobileLaborMessaging", GetBool(user, "EnableMobileLaborMessaging"));
        }

        // Keeps the device's push token for the user (one registration per device).
        public Reply RegisterFcmApplicationWithLoginAndDeviceId(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (user == null)
                return refusal;
            if (string.IsNullOrEmpty(args.Str("token")) || string.IsNullOrEmpty(args.Str("deviceId")))
                return Reply.Fail("A token and a device id are required");
            foreach (DataRow old in Rows("Device").Where(d => GetString(d, "DeviceId") == args.Str("deviceId")).ToList())
                old.Table.Rows.Remove(old);
            Add("Device", new
            {
                UserName = GetString(user, "UserName"),
                Token = args.Str("token"),
                DeviceId = args.Str("deviceId"),
                ApplicationName = args.Str("applicationName"),
                Platform = args.Str("platform"),
                IsLoggedIn = args.Bool("isLoggedIn"),
                EnableNotification = args.Bool("enableNotification"),
                EnableNotificationSound = args.Bool("enableNotificationSound")
            });
            log.LogInformation("Registered token {Token} of device {Device} for {User} (logged in: {LoggedIn}, notifications: {Enabled})",
                args.Str("token"), args.Str("deviceId"), GetString(user, "UserName"), args.Bool("isLoggedIn"), args.Bool("enableNotification"));
            return Reply.Ok();
        }

        static string Hash(string text)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text)));
        }
    }
}
