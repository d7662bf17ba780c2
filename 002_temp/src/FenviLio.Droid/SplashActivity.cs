/*
 * Launcher activity kept out of history. It joins its intent's extra values into a comma-separated
 * string and starts NotificationActivity if that string contains "sabretoothnotification" in any
 * letter case. Otherwise, including when there are no extras, it starts MainActivity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace FenviLio.Droid
{
   [Activity(Theme = "@style/Theme.Splash", MainLauncher = true, LaunchMode = LaunchMode.SingleTask, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.ScreenSize, NoHistory = true)]
    public class SplashActivity : Activity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            string str = null;

            if (Intent.Extras != null)
            {
                foreach (var key in Intent.Extras.KeySet())
                {
                    str = str + Intent.Extras.GetString(key) + ",";
                }
            }


            if (!string.IsNullOrEmpty(str))
            {
                // ToLower makes the match case-insensitive, so a value such as
                // "SabretoothNotification" also matches.
                if (str.ToLower().Contains("sabretoothnotification"))
                {
                    StartActivity(typeof(NotificationActivity));
                }
                else
                {
                    StartActivity(typeof(MainActivity));
                }
            }
            else
            {
                StartActivity(typeof(MainActivity));
            }
        }
    }
}
