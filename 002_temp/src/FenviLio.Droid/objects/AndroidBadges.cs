/*
 * Sends a badge count to the home-screen launcher through vendor-specific mechanisms:
 * content-provider calls or broadcast intents that carry the package, class and count. Each public
 * setter fetches the application context itself. Five of them first look up this app's launcher
 * activity with getLauncherClassName and return without sending anything when none is found.
 * BadgeManipulator chooses the setter from the string GetManufacturer returns.
 */
using System;
using System.Collections.Generic;

using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using FenviLio.Droid;

namespace FenviLio.Droid.objects
{
    public static class AndroidBadges
    {
        //ZTE-N910,V780 Axon Elite
        public static void setBadgeZte(int count)
        {
            var context = Android.App.Application.Context;
            // context.Class.Name is the Java class of the application context object, not the
            // launcher activity.
            var cname = new ComponentName(context.PackageName, context.Class.Name);
            var bundle = new Bundle();
            bundle.PutInt("app_badge_count", count);
            bundle.PutString("app_badge_component_name", cname.FlattenToString());

            // ContentResolver.Call is available only from API 11, hence the guard.
            if ((int)Build.VERSION.SdkInt >= 11)
            {
                // The provider is called with an empty method name; the bundle carries the count
                // and the flattened component.
                context.ContentResolver.Call(Android.Net.Uri.Parse("content://com.android.launcher3.cornermark.unreadbadge"), "", null, bundle);
            }
        }

        /// <summary>
        /// Sends its broadcast without any launcher lookup, so it goes out even when no receiver
        /// exists.
        /// </summary>
        public static void setBadgeVivo(int count)
        {
            var context = Android.App.Application.Context;
            var cname = new ComponentName(context.PackageName, context.Class.Name);
            var intent = new Intent("launcher.action.CHANGE_APPLICATION_NOTIFICATION_NUM");
            intent.PutExtra("packageName", context.PackageName);
            intent.PutExtra("className", cname.ClassName);
            intent.PutExtra("notificationNum", count);
            context.SendBroadcast(intent);
        }

        public static void setBadgeHuawei(int count)
        {
            var context = Android.App.Application.Context;
            var cname = new ComponentName(context.PackageName, context.Class.Name);
            var bundle = new Bundle();
            bundle.PutString("package", context.PackageName);
            bundle.PutString("class", cname.ClassName);
            bundle.PutInt("badgenumber", count);

            // Calls the launcher provider method change_badge; any exception from this call
            // propagates to the caller.
            context.ContentResolver.Call(Android.Net.Uri.Parse("content://com.huawei.android.launcher.settings/badge/"), "change_badge", null, bundle);
        }

        public static void setBadgeAsus(int count)
        {
            var context = Android.App.Application.Context;
            // Returns early when the package has no launcher activity, so nothing is broadcast.
            if (getLauncherClassName(context) == null)
            {
                return;
            }

            var cname = new ComponentName(context.PackageName, context.Class.Name);
            var intent = new Intent("android.intent.action.BADGE_COUNT_UPDATE");
            intent.PutExtra("badge_count", count);
            intent.PutExtra("badge_count_package_name", cname.PackageName);
            intent.PutExtra("badge_count_class_name", cname.ClassName);
            // The extra badge_vip_count is always sent as 0.
            intent.PutExtra("badge_vip_count", 0);

            try
            {
                // A broadcast failure is only written to the console.
                context.SendBroadcast(intent);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error: {0}", ex.Message);
            }
        }

        public static void setBadgeSamsung(int count)
        {
            // Returns on API 26 and later before building any intent.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                return;
            }

            var context = Android.App.Application.Context;
            var launcherClassName = getLauncherClassName(context);
            if (launcherClassName == null)
            {
                return;
            }
            var intent = new Intent("android.intent.action.BADGE_COUNT_UPDATE");
            intent.PutExtra("badge_count", count);
            intent.PutExtra("badge_count_package_name", context.PackageName);
            // Here the class extra is the launcher activity found by getLauncherClassName, not the
            // context's own class name.
            intent.PutExtra("badge_count_class_name", launcherClassName);
            context.SendBroadcast(intent);
        }

        public static void SetLgBadge(int count)
        {
            var context = Android.App.Application.Context;
            if (getLauncherClassName(context) == null)
            {
                return;
            }

            var cname = new ComponentName(context.PackageName, context.Class.Name);
            var intent = new Intent("android.intent.action.BADGE_COUNT_UPDATE");
            intent.PutExtra("badge_count", count);
            intent.PutExtra("badge_count_package_name", cname.PackageName);
            intent.PutExtra("badge_count_class_name", cname.ClassName);
            try
            {
                context.SendBroadcast(intent);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Error: {0}", ex.Message);
            }
        }

        public static void SetBadgeSony(int count)
        {
            var context = Android.App.Application.Context;
            var launcherClassName = getLauncherClassName(context);
            if (launcherClassName == null)
            {
                return;
            }

            // A count of 0 sends SHOW_MESSAGE false; a count of 4 sends true with MESSAGE "4".
            bool showMessage = count > 0;

            var intent1 = new Intent();
            intent1.SetAction("com.sonyericsson.home.action.UPDATE_BADGE");
            intent1.PutExtra("com.sonyericsson.home.intent.extra.badge.ACTIVITY_NAME", launcherClassName);
            intent1.PutExtra("com.sonyericsson.home.intent.extra.badge.SHOW_MESSAGE", showMessage);
            intent1.PutExtra("com.sonyericsson.home.intent.extra.badge.MESSAGE", count.ToString());
            intent1.PutExtra("com.sonyericsson.home.intent.extra.badge.PACKAGE_NAME", context.PackageName);

            context.SendBroadcast(intent1);
        }

        public static void SetHtcBadge(int count)
        {
            var context = Android.App.Application.Context;
            if (getLauncherClassName(context) == null)
            {
                return;
            }

            // Two broadcasts go out, one keyed by package name and one by the flattened short
            // component.
            var intent1 = new Intent("com.htc.launcher.action.UPDATE_SHORTCUT");
            intent1.PutExtra("packagename", context.PackageName);
            intent1.PutExtra("count", count);
            context.SendBroadcast(intent1);

            var intent2 = new Intent("com.htc.launcher.action.SET_NOTIFICATION");

            var cname = new ComponentName(context.PackageName, context.Class.Name);
            intent2.PutExtra("com.htc.launcher.extra.COMPONENT", cname.FlattenToShortString());
            intent2.PutExtra("com.htc.launcher.extra.COUNT", count);
            context.SendBroadcast(intent2);
        }

        //=========================================================
        // CanResloveBroadcast
        //
        private static bool CanResloveBroadcast(Context context, Intent intent)
        {
            // True when at least one broadcast receiver matches the intent; a null list counts as
            // none.
            IList<ResolveInfo> receivers = context.PackageManager.QueryBroadcastReceivers(intent, 0);
            return (receivers != null && receivers.Count > 0);
        }
        //=========================================================

        //=========================================================
        // getLauncherClassName
        //
        private static string getLauncherClassName(Context context)
        {
            PackageManager pm = context.PackageManager;

            Intent intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);

            // Lists every main activity in the launcher category and returns the first one whose
            // package equals this app's, compared case-insensitively through ToUpper; returns null
            // when none matches.
            System.Collections.Generic.IList<ResolveInfo> resolveInfos = pm.QueryIntentActivities(intent, 0);
            foreach (ResolveInfo resolveInfo in resolveInfos)
            {
                if (resolveInfo.ActivityInfo.ApplicationInfo.PackageName.ToUpper().Equals(context.PackageName.ToUpper()))
                {
                    return resolveInfo.ActivityInfo.Name;
                }
            }
            return null;
        }
        //=========================================================

        //=========================================================
        // GetHomePackage
        //
        private static string GetHomePackage()
        {
            var context = Android.App.Application.Context;
            Intent intent = new Intent(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryHome);
            // Resolves the default home activity; if it or its package name is missing, this falls
            // back to the app's own package name.
            ResolveInfo resolveInfo =  context.PackageManager.ResolveActivity(intent, PackageInfoFlags.MatchDefaultOnly);
            if (resolveInfo != null && resolveInfo.ActivityInfo != null && !string.IsNullOrEmpty(resolveInfo.ActivityInfo.PackageName))
            {
                return resolveInfo.ActivityInfo.PackageName;
            }
            return context.PackageName;
        }
        //=========================================================

        //=========================================================
        // GetManufacturer
        //
        public static string GetManufacturer()
        {
            // Returns Build.Manufacturer unchanged; BadgeManipulator lowercases it before
            // matching.
            return Android.OS.Build.Manufacturer;
        }
        //=========================================================
    }
}
