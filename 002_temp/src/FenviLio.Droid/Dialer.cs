using System;
using Android.Content;
using Android.Content.PM;
using FenviLio;
using Xamarin.Forms;
using Android.Net;
using Uri = Android.Net.Uri;
using Xamarin.Forms.Platform.Android;
using Android.App;
using Android.OS;

[assembly: Dependency(typeof(FenviLio.Droid.Dialer))]
namespace FenviLio.Droid
{
    public class Dialer : IDialer
	{
		public void Dial(string phoneNumber)
		{
            Uri number = Uri.Parse("tel:" + phoneNumber); // Here the phone number is passed in dynamically as a string
            // Dial only fills in the number without calling, so no call permission is needed.
            Intent callIntent = new Intent(Intent.ActionDial, number); // ActionDial is the action, number is the input for the action.
            // Needed because the application context is not an Activity; without this flag,
            // StartActivity throws.
            callIntent.SetFlags(ActivityFlags.NewTask); // Set the activity to start in a new task
            Android.App.Application.Context.StartActivity(callIntent); // Start the dialer from the application context.
        }
    }
}
