/*
 * Supplies the app's version to shared code as a Xamarin.Forms IAppInfo dependency: Version reads
 * the package's version name from the PackageManager and returns "Undefined" if that lookup
 * throws.
 */
using Android.Content.PM;
using Android.Gms.Common;
using Java.Lang;
using FenviLio;

[assembly: Xamarin.Forms.Dependency(typeof(FenviLio.Droid.AppInfo))]
namespace FenviLio.Droid
{
    public class AppInfo : Object, IAppInfo
    {
        public string Version
        {
            get
            {
                string version = null;
                try
                {
                    var context = Android.App.Application.Context;
                    version = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
                }
                catch
                {
                    version = "Undefined";
                }

                return version;
            }
        }
    }
}
