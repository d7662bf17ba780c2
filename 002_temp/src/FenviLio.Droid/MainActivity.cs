/*
 * Hosts the Xamarin.Forms app. OnCreate hooks exception logging, derives screen size and a font
 * factor from the display, and fills static fields on ELLEDORApplication (sizes, font factor, push
 * token, device id). It then loads a new ELLEDORApplication built from the intent's extras. Later
 * intents with a title extra open the notifications page, and OnDestroy unhooks the logging
 * handlers.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Gms.Common;
using Android.Util;

using FenviLio.Droid.PushNotifications;
using Firebase.Iid;

namespace FenviLio.Droid
{
    [Activity(Label = "NordaRo SnapShot", Icon = "@drawable/icon", ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation | Android.Content.PM.ConfigChanges.ScreenSize, Theme = "@android:style/Theme.Holo.Light")]
    public class MainActivity : FormsApplicationActivity
    {
        /// <summary>
        /// Returns true only when Google Play services report success. A user-resolvable error
        /// leaves the activity running and returns false; any other error finishes the activity and
        /// then returns false.
        /// </summary>
        public bool IsPlayServicesAvailable()
        {
            int resultCode = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(this);
            if (resultCode != ConnectionResult.Success)
            {
                if (GoogleApiAvailability.Instance.IsUserResolvableError(resultCode))
                {
                }
                else
                {
                    Finish();
                }
                return false;
            }
            else
            {
                return true;
            }
        }

        protected override void OnCreate(Bundle bundle)
        {
            AppDomain.CurrentDomain.UnhandledException += new System.UnhandledExceptionEventHandler(UnhandledExceptionHandler);
            AndroidEnvironment.UnhandledExceptionRaiser += new EventHandler<RaiseThrowableEventArgs>(MyApp_UnhandledExceptionHandler);

            //Device Screen Resolution.
            var pixelWidth = Resources.DisplayMetrics.WidthPixels;
            var scale = Resources.DisplayMetrics.Density;
            // Pixels divided by density give density-independent units, truncated by the int cast;
            // e.g. 1080 px at density 2.625 gives (1080 - 0.5) / 2.625 = 411.2, stored as 411.
            ELLEDORApplication.ScreenWidth = (int)((pixelWidth - 0.5f) / scale);
            ELLEDORApplication.ScreenHeight = (int)((Resources.DisplayMetrics.HeightPixels - 0.5f) / scale);
            
            // Same conversion without the 0.5 subtraction, so it can be one larger than
            // ScreenWidth/ScreenHeight: 800 px at density 2.0 gives 400 here but 399 above.
            ELLEDORApplication.ScreenSize = new Xamarin.Forms.Size((int)(this.Resources.DisplayMetrics.WidthPixels / this.Resources.DisplayMetrics.Density), (int)(this.Resources.DisplayMetrics.HeightPixels / this.Resources.DisplayMetrics.Density));
            // Landscape tests the height and portrait tests the width. Either one above 700 units
            // gives a font factor of 1.36, otherwise 0.85, so a phone 411 units wide in portrait
            // gets 0.85.
            if (this.Resources.Configuration.Orientation == Android.Content.Res.Orientation.Landscape)
            {
                if (ELLEDORApplication.ScreenHeight > 700)
                {
                    ELLEDORApplication.FontFactor = 1.36f;
                }
                else
                {
                    ELLEDORApplication.FontFactor = 0.85f;
                }
            }
            else
            {
                if (ELLEDORApplication.ScreenWidth > 700)
                {
                    ELLEDORApplication.FontFactor = 1.36f;
                }
                else
                {
                    ELLEDORApplication.FontFactor = 0.85f;
                }
            }
            
            base.OnCreate(bundle);

            // Forms must be initialised before LoadApplication below; the static screen values are
            // set earlier so they are in place before the application is constructed.
            Xamarin.Forms.Forms.Init(this, bundle);
            IsPlayServicesAvailable();

            string str = null;
            if (this.Intent.Extras != null)
            {
                foreach (var key in this.Intent.Extras.KeySet())
                {
                    // Joins every extra value with a trailing comma, e.g. extras "A" and "B" give
                    // "A,B,". A non-string extra adds only a comma, since GetString returns null
                    // for it. With no extras, str stays null.
                    str = str + this.Intent.Extras.GetString(key) + ",";
                }
            }

            //fcmToken
            ELLEDORApplication.FCMToken = FirebaseInstanceId.Instance.Token;
            // Only filled when empty, so an existing id is kept; an empty result from UniqueId
            // leaves the field empty.
            if (string.IsNullOrEmpty(ELLEDORApplication.DeviceId))
            {
                ELLEDORApplication.DeviceId = UniqueId();
                
            }

            LoadApplication(new ELLEDORApplication(str));
        }


        /// <summary>
        /// Gets the device unique identifier.
        /// </summary>
        /// <returns>The device unique identifier.</returns>
        private string UniqueId()
        {
            try
            {
                return Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            }
            catch (Exception ex)
            {
                return string.Empty;
            }

        }

        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);

            // Extract the title from the intent.
            var title = intent.GetStringExtra("title");
            if (title != null)
            {
                ELLEDORApplication.Current.LoadNotificationsPage();
            }



        }
        private void UnhandledExceptionHandler(object sender, System.UnhandledExceptionEventArgs e)
        {
            Log.Debug("UnhandledExceptionHandler", e.ExceptionObject.ToString());
        }

        private void MyApp_UnhandledExceptionHandler(object sender, RaiseThrowableEventArgs e)
        {
            Log.Debug("MyApp_UnhandledExceptionHandler", e.ToString());
        }
        protected override void OnDestroy()
        {
            // Fresh delegate instances still remove the earlier subscriptions because delegates
            // compare by target and method. Without this step the AppDomain handler would keep a
            // reference to the destroyed activity.
            AndroidEnvironment.UnhandledExceptionRaiser -= new EventHandler<RaiseThrowableEventArgs>(MyApp_UnhandledExceptionHandler);
            AppDomain.CurrentDomain.UnhandledException -= new System.UnhandledExceptionEventHandler(UnhandledExceptionHandler);
            
            base.OnDestroy();

        }



    }
}
