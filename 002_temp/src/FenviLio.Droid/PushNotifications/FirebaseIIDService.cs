/*
 * Reacts to Firebase instance-ID token refreshes by storing the new token and device id on the
 * application and, when a user is signed in, registering them with the app server. The server call
 * completes asynchronously into RegisterWithAppServerComplete. That handler treats an error, a
 * cancellation, a missing, unparsed or false response, or an exception as failure and calls Retry.
 * Retry resends the stored token while counting attempts in sendTrys.
 */
using System;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Provider;
using Android.Support.V4.App;
using Android.Util;

using Firebase.Iid;

using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

using NotificationApp = Android.App;


namespace FenviLio.Droid.PushNotifications
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "MyFirebaseIIDService";
        // Retry counter for this service instance. Nothing resets it after success, so all
        // refreshes handled by the same instance share the three-retry limit.
        private int sendTrys = 0;

        //=========================================================
        // OnTokenRefresh
        //
        public override void OnTokenRefresh()
        {
            string refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);

            SendRegistrationToServer(refreshedToken);
        }
        //=========================================================

        //=========================================================
        // SendRegistrationToServer
        //
        void SendRegistrationToServer(string token)
        {
            // Token and device id are stored before the sign-in check, so they are kept even when
            // the server call is skipped.
            ELLEDORApplication.FCMToken = token;
            ELLEDORApplication.DeviceId = UniqueId();

            // Registration needs a current user name; without one, nothing is sent and no retry
            // follows.
            if (ELLEDORApplication.Current != null && !String.IsNullOrEmpty(ELLEDORApplication.Current.CurrentUserName))
            {
                // The completion handler is passed as a callback and runs when the web service
                // call finishes.
                WSMethods.RegisterWithAppServer(token, "FCM", ELLEDORApplication.DeviceId, RegisterWithAppServerComplete);
            }

         }
        //=========================================================

        //=========================================================
        // UniqueId
        //
        private string UniqueId()
        {
            // The device id is the Secure settings AndroidId value read through the application
            // context.
            string device_id = Android.Provider.Settings.Secure.GetString(Android.App.Application.Context.ContentResolver, Android.Provider.Settings.Secure.AndroidId);
            return device_id;
        }
        //=========================================================

        //=========================================================
        // RegisterWithAppServerComplete
        //
        void RegisterWithAppServerComplete(object sender, RegisterFcmApplicationWithLoginAndDeviceIdCompletedEventArgs e)
        {
            try
            {
                string message = null;
                // An error takes precedence over cancellation; any non-empty message counts as
                // failure and ends in a retry.
                if (e.Error != null)
                {
                    message = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    message = "Cancelled";
                }
                if (!string.IsNullOrEmpty(message))
                {
                    Log.Debug("FCMRegistration::RegisterWithAppServerComplete", "Failed to register with Server");
                    Retry();
                    return;
                }

                // The response is parsed while holding WSMethods.WebClientLock, so it waits for
                // any other holder of that lock.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
                    // A null, unparsed or false response counts as failure and triggers a retry.
                    if ((response == null) || (!response.Parsed) || (!response.Result))
                    {
                        Log.Debug("FCMRegistration::RegisterWithAppServerComplete", "Fail");
                        Retry();
                    }
                    else
                    {
                        Log.Debug("FCMRegistration::RegisterWithAppServerComplete", "Success");
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Debug("RegistrationIntentService::RegisterWithAppServerComplete", ex.ToString());
                Retry();
            }
        }
        //=========================================================

        //=========================================================
        // Retry
        //
        void Retry()
        {
            // Retry
            if (ELLEDORApplication.Current != null)
            {
                sendTrys++;
                // sendTrys starts at 0, so failures 1 to 3 each resend; the fourth makes it 4 and
                // stops. An empty stored token also stops retries.
                if (sendTrys <= 3 && !string.IsNullOrEmpty(ELLEDORApplication.FCMToken))
                {
                    SendRegistrationToServer(ELLEDORApplication.FCMToken);
                }
            }
        }
        //=========================================================
            
    }
}
