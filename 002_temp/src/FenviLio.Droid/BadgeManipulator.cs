/*
 * Keeps the last requested badge count in a static field and sends it to the launcher through the
 * AndroidBadges routine chosen by the device manufacturer; increment and decrement both adjust
 * that remembered count and end in SetBadge.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using FenviLio;
using Xamarin.Forms;

using Android.Net;

using FenviLio.Droid.objects;

[assembly: Dependency(typeof(FenviLio.Droid.BadgeManipulator))]
namespace FenviLio.Droid
{
	public class BadgeManipulator : IBadgeManipulator
	{

	    public BadgeManipulator()
	    {
	    }

	    // The number the launcher shows now.
	    static int count;

	    public void DecrementBadge(int num)
	    {
	        // Clamped at zero: a count of 2 minus 5 gives Math.Max(0, -3), so 0 is set.
	        SetBadge(Math.Max(0, count - num));
	    }

	    public void IncrementBadge(int num)
	    {
	        SetBadge(count + num);
	    }

	    public void SetBadge(int num)
	    {
	        // The count is stored before dispatch, so it changes even when no case matches and
	        // nothing is sent to the launcher.
	        count = num;
            string manufacturer = AndroidBadges.GetManufacturer().ToLower();
	        switch (manufacturer)
	        {
	            case "samsung":
	                AndroidBadges.setBadgeSamsung(num);
                    break;
                case "sony":
	                AndroidBadges.SetBadgeSony(num);
	                break;
	            case "lge":
	                AndroidBadges.SetLgBadge(num);
	                break;
	            case "zte":
	                AndroidBadges.setBadgeZte(num);
	                break;
	            case "vivo":
	                AndroidBadges.setBadgeVivo(num);
	                break;
	            case "asus":
	                AndroidBadges.setBadgeAsus(num);
	                break;
	            case "huawei":
	                AndroidBadges.setBadgeHuawei(num);
	                break;
	        }
	    }
	}
}
