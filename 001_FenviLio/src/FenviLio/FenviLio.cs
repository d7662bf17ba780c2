/*
 * Holds the app's shared state and drives start-up. The constructor shows a splash page and starts
 * a server ping. GetPingCompleted then shows the login page, shows an offline page, or starts a
 * chain for logged-in users. That chain runs GetUserGeneralSettings, copies each returned user
 * parameter into Properties, calls GetNordaRoSettingsByUser, and finally shows StartPage. Settings
 * live in the string-keyed Properties dictionary, and UI changes from web-service callbacks are
 * queued with BeginInvokeOnMainThread. Push and pop helpers share a static IsPushing flag, and
 * PlatformObjects resolves platform services through DependencyService.
 */
using Syncfusion.Licensing;
using System;
using Xamarin.Forms;
using Plugin.DeviceInfo;
using System.Collections.Generic;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{    
    /// <summary>
    /// Web-service callbacks parse replies while holding WSMethods.WebClientLock and switch
    /// MainPage only on the main thread. Most settings properties read Properties with a default
    /// for a missing key, and their setters store the value without writing it to disk.
    /// </summary>
    public class ELLEDORApplication : Application, ILoginManager
    {

        /// <summary>
        /// Guards _deviceId only; FCMToken has its own lock object, so reading one value never
        /// waits on the other.
        /// </summary>
        private static object d = new object();
        private static string _deviceId = string.Empty;

        /// <summary>
        /// Static and lock-protected so any thread can read or write it. It is empty until
        /// assigned, and it is sent with the FCM token at each RegisterWithAppServer call in this
        /// class.
        /// </summary>
        public static string DeviceId
        {
            get
            {
                lock (d)
                {
                    return _deviceId;
                }
            }
            set
            {
                lock (d)
                {
                    _deviceId = value;
                }
            }
        }

        public const string LogFileName = "temp.txt";
        private static object o = new object();
        private static string _fcmToken = string.Empty;

        /// <summary>
        /// An empty string means no token. ShowMainPage, Logout and
        /// GetNordaRoSettingsByUserCompleted all check for "" before registering with the app
        /// server.
        /// </summary>
        public static string FCMToken
        {

            get
            {
                lock (o)
                {
                    return _fcmToken;
                }
            }
            set
            {
                lock (o)
                {
                    _fcmToken = value;
                }
            }

        }

        /// <summary>
        /// Serializes calls to SaveAllProperties.
        /// </summary>
        readonly static object prop_lock = new object();
        /// <summary>
        /// Casts the running Xamarin.Forms application. The cast throws InvalidCastException if
        /// Application.Current is some other Application type.
        /// </summary>
        public static ELLEDORApplication Current
        {
            get { return (ELLEDORApplication)Application.Current; }
        }
        /// <summary>
        /// Stays null until GetStoreLinksCompleted assigns a new list. Logout clears it only when
        /// it is not null.
        /// </summary>
        public List<StoreLinks> StoreLinks
        {
            get;
            set;
        }

        public static int ScreenWidth { get; set; }
        public static int ScreenHeight { get; set; }
        public static Size ScreenSize;
        public static float FontFactor { get; set; }
        public static float ScaledDensity { get; set; }

        /// <summary>
        /// Set by the constructor and later passed to StartPage when the settings chain succeeds.
        /// </summary>
        private bool _loadNotifications;


        /// <summary>
        /// The constructor sets this to 1000 on every launch.
        /// </summary>
        public int ExponentialRetryMilliseconds { get; set; }

        
        /// <summary>
        /// Any exception raised while resolving IAppInfo or reading Version is caught, and
        /// "Unknown" is returned. A null Version comes back as null, not "Unknown".
        /// </summary>
        public static String AppVersion
        { 
            get
            {
                String value = null;
                try
                    {
                        value = PlatformObjects.GetAppInfo().Version;
                        return value;
                    }
                    catch
                    {
                        return "Unknown";
                    }

            }
        }

        /// <summary>
        /// Same pattern as AppVersion, using the CrossDeviceInfo plugin. Any exception yields
        /// "Unknown".
        /// </summary>
        public static String DeviceModel
        {
            get
            {
                String value = null;
                try
                {
                    value = CrossDeviceInfo.Current.Model;
                    return value;
                }
                catch
                {
                    return "Unknown";
                }

            }
        }

        /// <summary>
        /// Reads the OS version string from CrossDeviceInfo. Any exception yields "Unknown".
        /// </summary>
        public static String OSVersion
        {
            get
            {
                String value = null;
                try
                {
                    value = CrossDeviceInfo.Current.Version;
                    return value;
                }
                catch
                {
                    return "Unknown";
                }

            }
        }

        /// <summary>
        /// Returns the name of the plugin's Platform enum member. Any exception yields "Unknown".
        /// </summary>
        public static String PlatformVersion
        {
            get
            {
                String value = null;
                try
                {
                    value = CrossDeviceInfo.Current.Platform.ToString();
                    return value;
                }
                catch
                {
                    return "Unknown";
                }

            }
        }

        /// <summary>
        /// Falls back to GetHostAddress only while no "HostName" key exists. After a set, the
        /// stored value wins, but it reaches disk only after a later save.
        /// </summary>
        public string HostName
        {
            get
            {
                if (!Properties.ContainsKey("HostName"))
                    return GetHostAddress();
                else
                    return Types.GetString(Properties["HostName"]);
            }

            set
            {
                Properties["HostName"] = value;
            }
        }

        /// <summary>
        /// Fixed scheme; there is no setter and nothing stored in Properties.
        /// </summary>
        public string HttpProtocol
        {
            get
            {
                return "https";
            }
            
        }

        /// <summary>
        /// The constructor assigns today's date on every launch. A stored value therefore only
        /// survives within the current run, and the Today fallback applies only before that
        /// assignment.
        /// </summary>
        public DateTime BusinessDate
        {
            get
            {
                if (!Properties.ContainsKey("BusinessDate"))
                    return DateTime.Today.Date;
                else
                    return Types.GetDate(Properties["BusinessDate"]);
            }
            set
            {
                Properties["BusinessDate"] = value;
            }
        }
                        

        /// <summary>
        /// Returns an empty string when the key is missing. GetNordaRoSettingsByUserCompleted needs
        /// it non-empty before it registers the token.
        /// </summary>
        public string CurrentUserName
        {
            get
            {

                if (!Properties.ContainsKey("UserName"))
                    return "";
                else
                    return Types.GetString(Properties["UserName"]);
            }
            set
            {
                Properties["UserName"] = value;
            }

        }

        /// <summary>
        /// False when the key is missing. The constructor and GetPingCompleted branch on it, and
        /// Logout writes false straight to the same key.
        /// </summary>
        public bool IsLoggedIn
        {
            get
            {
                if (!Properties.ContainsKey("IsLoggedIn"))
                    return false;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["IsLoggedIn"]);
            }
            set
            {
                Properties["IsLoggedIn"] = value;
            }
        }

        /// <summary>
        /// Defaults to false. It is overwritten from the server reply in
        /// GetNordaRoSettingsByUserCompleted.
        /// </summary>
        public bool EnableManagerMonitorScreens
        {
            get
            {
                if (!Properties.ContainsKey("EnableManagerMonitorScreens"))
                    return false;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["EnableManagerMonitorScreens"]);
            }
            set
            {
                Properties["EnableManagerMonitorScreens"] = value;
            }
        }

        /// <summary>
        /// Defaults to false and is set by the same server reply as EnableManagerMonitorScreens.
        /// </summary>
        public bool EnableMobileLaborMessaging
        {
            get
            {
                if (!Properties.ContainsKey("EnableMobileLaborMessaging"))
                    return false;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["EnableMobileLaborMessaging"]);
            }
            set
            {
                Properties["EnableMobileLaborMessaging"] = value;
            }
        }




        /// <summary>
        /// Acts only when MainPage is a StartPage and the top page of its Detail navigation stack
        /// is a BaseIsBusyContentPage. An empty stack or any other page type leaves things
        /// unchanged.
        /// </summary>
        public static void RefreshTop()
        {
            if (ELLEDORApplication.Current.MainPage is StartPage)
            {
                var navStack = ((StartPage)ELLEDORApplication.Current.MainPage).Detail.Navigation.NavigationStack;
                if (navStack.Count > 0)
                {
                    if (navStack[navStack.Count - 1] is BaseIsBusyContentPage)
                    {
                        ((BaseIsBusyContentPage)navStack[navStack.Count - 1]).Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// The four notification flags default to true when the key is missing, unlike the other
        /// flags in this class, which default to false.
        /// </summary>
        public bool EnableNotification
        {
            get
            {
                if (!Properties.ContainsKey("enableNotify"))
                    return true;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["enableNotify"]);
            }
            set
            {
                Properties["enableNotify"] = value;
            }
        }

        public bool EnableNotificationSound
        {
            get
            {
                if (!Properties.ContainsKey("enableNotifySound"))
                    return true;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["enableNotifySound"]);
            }
            set
            {
                Properties["enableNotifySound"] = value;
            }
        }

        public bool EnableNotificationVibration
        {
            get
            {
                if (!Properties.ContainsKey("enableNotifyVibration"))
                    return true;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["enableNotifyVibration"]);
            }
            set
            {
                Properties["enableNotifyVibration"] = value;
            }
        }

        public bool EnableNotificationLight
        {
            get
            {
                if (!Properties.ContainsKey("enableNotifyLight"))
                    return true;
                else
                    return ELLEDOR.Mobile.Data.Types.GetBool(Properties["enableNotifyLight"]);
            }
            set
            {
                Properties["enableNotifyLight"] = value;
            }
        }

        /// <summary>
        /// The lock covers only the call that starts the asynchronous save. The returned task is
        /// not awaited, so the write may finish after the lock is released.
        /// </summary>
        public void SaveAllProperties()
        {
            lock (prop_lock)
            {
                this.SavePropertiesAsync();
            }
        }

        /// <summary>
        /// Shared by PushSynch, PopSynch and PopMultiSynch. A call made while it is true is
        /// dropped, not queued.
        /// </summary>
        public static bool IsPushing { get; set; }
        public string ServerStatus { get; set; }

        /// <summary>
        /// async void, so callers cannot await it. For example, two quick taps each pushing a page:
        /// the second call sees IsPushing true and returns, so only one page is pushed. Nothing
        /// happens unless MainPage is a StartPage.
        /// </summary>
        public static async void PushSynch(Page page)
        {
            try
            {
                if (!IsPushing)
                {
                    IsPushing = true;
                    if (ELLEDORApplication.Current.MainPage is StartPage)
                        await ((StartPage)ELLEDORApplication.Current.MainPage).Detail.Navigation.PushAsync(page);
                    // Cleared after the push completes so later navigation can run. The catch
                    // below clears it on failure too, so an exception never leaves navigation
                    // blocked.
                    IsPushing = false;
                }
            }
            catch
            {
                IsPushing = false;
            }
        }


        /// <summary>
        /// Pops one page from the StartPage detail stack with animation, under the same IsPushing
        /// guard as PushSynch.
        /// </summary>
        public static async void PopSynch()
        {
            try
            {
                if (!IsPushing)
                {
                    IsPushing = true;
                    if (ELLEDORApplication.Current.MainPage is StartPage)
                        await ((StartPage)ELLEDORApplication.Current.MainPage).Detail.Navigation.PopAsync(true);
                    IsPushing = false;
                }
            }
            catch
            {
                IsPushing = false;
            }
        }

        /// <summary>
        /// Pops pagesToPop pages one by one without animation, then optionally pushes a page.
        /// Example: stack A,B,C with pagesToPop 2 and page P gives A, then A,P. A value of zero or
        /// less pops nothing. If a pop throws, the catch clears the flag and the rest of the steps
        /// are skipped.
        /// </summary>
        public static async void PopMultiSynch(int pagesToPop, Page pushAfterPopPage)
        {
            try
            {
                if (!IsPushing)
                {
                    IsPushing = true;
                    if (ELLEDORApplication.Current.MainPage is StartPage)
                    {
                        for (int x = 0; x < pagesToPop; x++)
                            await ((StartPage)ELLEDORApplication.Current.MainPage).Detail.Navigation.PopAsync(false);
                        if (pushAfterPopPage != null)
                            await ((StartPage)ELLEDORApplication.Current.MainPage).Detail.Navigation.PushAsync(pushAfterPopPage);
                    }
                    IsPushing = false;
                }
            }
            catch
            {
                IsPushing = false;
            }
        }

        /// <summary>
        /// Registers the token first, if there is one, then starts the settings chain. That chain
        /// ends by setting MainPage to StartPage or, on failure, LoginPage.
        /// </summary>
        public void ShowMainPage()
        {
            if (ELLEDORApplication.FCMToken != "") //if we have an FCM token, upload it to the main server
            {
                WSMethods.RegisterWithAppServer(ELLEDORApplication.FCMToken, "FCM", ELLEDORApplication.DeviceId, null);
            }

            GetUserGeneralSettings();

        }

        /// <summary>
        /// Writes false to the "IsLoggedIn" key directly, then starts a save, so the logged-out
        /// state is persisted. The token is registered again with the device id before the login
        /// page replaces whatever is showing.
        /// </summary>
        public void Logout()
        {
            Properties["IsLoggedIn"] = false;
            if (Current.StoreLinks != null)
            {
                Current.StoreLinks.Clear();
            }
            SaveAllProperties();
            
            if (ELLEDORApplication.FCMToken != "")
            {
                WSMethods.RegisterWithAppServer(ELLEDORApplication.FCMToken, "FCM", ELLEDORApplication.DeviceId, null);
            }

            MainPage = new LoginPage(this);
        }

        public void ChangePassword()
        {
            MainPage = new ChangePasswordPage(this, false);
        }


        /// <summary>
        /// Used as the HostName value while no "HostName" key is stored.
        /// </summary>
        private string GetHostAddress()
        {
            return "www.app-host.example";

        }

        
        /// <summary>
        /// Order matters: the license is registered before any page is built, defaults are set, the
        /// splash page is shown, and then the ping is started. Any non-null PushNotifParameter,
        /// even an empty string, sets _loadNotifications.
        /// </summary>
        public ELLEDORApplication(string PushNotifParameter = null)
        {
            SyncfusionLicenseProvider.RegisterLicense("YOUR-SYNCFUSION-LICENSE-KEY");

            // Overwrites any stored business date with today at each launch.
            BusinessDate = DateTime.Today.Date;

            ExponentialRetryMilliseconds = 1000;
            IsPushing = false;

            _loadNotifications = false;

            if (PushNotifParameter != null) {
                _loadNotifications = true;
            }

            ServerStatus = "Online";

            MainPage = new SplashPage();


            // The Wait covers only the lambda that calls WSMethods.Ping. The outcome is handled in
            // GetPingCompleted, which may change MainPage again on the main thread.
            CheckServerAvailability();

            // A user who is not logged in sees LoginPage right away. A logged-in user stays on the
            // splash page until the ping and settings callbacks replace it.
            if (!IsLoggedIn)
                MainPage = new LoginPage(this);

        }

        /// <summary>
        /// Starts the settings chain; GetUserGeneralSettingsCompleted handles the reply.
        /// </summary>
        public void GetUserGeneralSettings()
        {
            WSMethods.GetUserGeneralSettings(GetUserGeneralSettingsCompleted);
        }

        private void CheckServerAvailability()
        {
            System.Threading.Tasks.Task.Factory.StartNew(
                () => WSMethods.Ping(GetPingCompleted)
                ).Wait();
        }


        /// <summary>
        /// Error is checked before Cancelled, so a failed call reports its exception message even
        /// when it was also cancelled. Success needs a parsed reply with Result true. Every other
        /// outcome shows an alert and then LoginPage.
        /// </summary>
        private void GetNordaRoSettingsByUserCompleted(object sender, GetNordaRoSettingsByUserCompletedEventArgs e)
        {
            string error = string.Empty;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            if (string.IsNullOrEmpty(error))
            {
                // Held while the reply is parsed and read. GetWSResponse may also queue a Logout
                // when the server sets ForceLogout.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse responseData = PlatformObjects.GetWSResponse(e.Result);
                    if (responseData.Parsed && responseData.Result)
                    {
                        Current.EnableManagerMonitorScreens = responseData.GetBool("EnableManagerMonitorScreens");
                        Current.EnableMobileLaborMessaging = responseData.GetBool("EnableMobileLaborMessaging");
                        // These keys are the same ones the two property setters above write to;
                        // the save that follows persists them.
                        Xamarin.Forms.Application.Current.Properties["EnableManagerMonitorScreens"] = responseData.GetBool("EnableManagerMonitorScreens");
                        Xamarin.Forms.Application.Current.Properties["EnableMobileLaborMessaging"] = responseData.GetBool("EnableMobileLaborMessaging");
                        Xamarin.Forms.Application.Current.SavePropertiesAsync();

                        // Queued on the main thread because this callback may arrive on another
                        // thread. StartPage gets the flag captured in the constructor.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                       () =>
                                       {
                                           MainPage = new StartPage(_loadNotifications);
                                       }
                        );

                        // Needs both a user name and a token; if either is empty, registration is
                        // skipped.
                        if (!String.IsNullOrEmpty(Current.CurrentUserName) && !String.IsNullOrEmpty(ELLEDORApplication.FCMToken)) {
                            //register the current user with the FCM Server
                            WSMethods.RegisterWithAppServer(ELLEDORApplication.FCMToken, "FCM", ELLEDORApplication.DeviceId, null);
                        }
                    }
                    else
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                       () =>
                                       {
                                           // The alert is shown on the page currently in place and
                                           // is not awaited. LoginPage replaces that page right
                                           // after.
                                           MainPage.DisplayAlert("Server Error",
                               "There was a problem contacting the server. Please try again later and contact the administrator if the problem persists",
                               "OK");
                                           MainPage = new LoginPage(this);
                                       }
                        );
                    }
                }
            }
            else
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                   () =>
                                   {
                                       MainPage.DisplayAlert("Server Error",
                           "There was a problem contacting the server. Please try again later and contact the administrator if the problem persists",
                           "OK");
                                       MainPage = new LoginPage(this);
                                   }
                );
            }


        }

        /// <summary>
        /// Replaces StoreLinks with a new list that copies only StoreId and StoreName from each
        /// row; an empty table gives an empty list. A reply that fails to parse or has Result false
        /// does nothing, while a call error or cancellation shows an alert and LoginPage.
        /// </summary>
        private void GetStoreLinksCompleted(object sender, GetStoreLinksByUserCompletedEventArgs e)
        {
            string error = string.Empty;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            if (string.IsNullOrEmpty(error))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse responseData = PlatformObjects.GetWSResponse(e.Result);
                    if (responseData.Parsed && responseData.Result)
                    {

                        // The table is read under the lock but walked later on the main thread,
                        // after the lock is released.
                        List<BaseObject> linkData = responseData.GetTable("StoreLinks");

                        Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                       () =>
                                       {

                                           try {
                                               Current.StoreLinks = new List<StoreLinks>();
                                               // The foreach casts each row to
                                               // ELLEDOR.Mobile.Objects.StoreLinks. A row of any
                                               // other type throws InvalidCastException, which the
                                               // catch below handles.
                                               foreach (ELLEDOR.Mobile.Objects.StoreLinks x in linkData) {
                                                   Current.StoreLinks.Add(new StoreLinks {
                                                       StoreId = x.StoreId,
                                                       StoreName = x.StoreName
                                                   });
                                               }
                                           } catch (Exception) {
                                               // Queues the alert and LoginPage as new main-thread
                                               // work instead of changing MainPage inside the
                                               // failing loop.
                                               Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                                   () =>
                                                   {
                                                       MainPage.DisplayAlert("Server Error",
                                                                             "There was a problem gathering data. Please try again later and contact the administrator if the problem persists",
                                                                             "OK");
                                                       MainPage = new LoginPage(this);
                                                   }
                                               );
                                           }
                                       }
                        );
                    }
                }
            }
            else
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                   () =>
                                   {
                                       MainPage.DisplayAlert("Server Error",
                                                             "There was a problem gathering data. Please try again later and contact the administrator if the problem persists",
                                                             "OK");
                                       MainPage = new LoginPage(this);
                                   }
                );
            }


        }


        /// <summary>
        /// Goes straight to StartPage with notifications requested, without running the settings
        /// chain.
        /// </summary>
        public void LoadNotificationsPage()
        {
            if (IsLoggedIn)
            {
                MainPage = new StartPage(true);
            }
            else  //if the user logs out this will still be a possible destination (timing of app push may not have logged out yet).  just move them to the login screen and let them login and then go to notifications if they meant to
            {
                MainPage = new LoginPage(this);
            }
        }




        /// <summary>
        /// Only exceptions thrown while starting the request are swallowed here. Failures reported
        /// later still reach GetUserGeneralSettingsCompleted, which shows an alert and LoginPage.
        /// </summary>
        public void ReloadGeneralSettings()
        {
            try
            {
                GetUserGeneralSettings();
            }
            catch (Exception)
            {
                //ignore any exception.  if there was an issue, we will just not refresh the settings
            }

        }


        /// <summary>
        /// Checks only e.Error, not cancellation. When the reply parses, each parameter is written
        /// to Properties under its PropId, replacing any existing key of that name, including keys
        /// read by this class's properties. A reply that does not parse ends the chain with no page
        /// change and no alert.
        /// </summary>
        private void GetUserGeneralSettingsCompleted(object sender, GetUserGeneralSettingsCompletedEventArgs e)
        {
            if (e.Error == null)
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse responseData = PlatformObjects.GetWSResponse(e.Result);
                    if (responseData.Parsed)
                    {
                        List<BaseObject> userSettings = responseData.GetTable("ELLEDOR.Mobile.Data", "MobileWSUserParameterItem");
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                  () =>
                                  { 
                                      foreach(MobileWSUserParameterItem x in userSettings)
                                      {
                                          Xamarin.Forms.Application.Current.Properties[x.PropId] = x.Value;
                                          // Starts a save after each item, so a reply with three
                                          // items starts three saves.
                                          Xamarin.Forms.Application.Current.SavePropertiesAsync();
                                      }


                                  });

                        // Issued right after the copy is queued, so the next request does not wait
                        // for the main-thread writes to finish.
                        WSMethods.GetNordaRoSettingsByUser(GetNordaRoSettingsByUserCompleted);
                    }
                }
            }
            else
            {
                Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                   () =>
                                   {
                                       MainPage.DisplayAlert("Server Error",
                           "There was a problem contacting the server. Please try again later and contact the administrator if the problem persists",
                           "OK");
                                       MainPage = new LoginPage(this);
                                   }
                );
            }
        }


        /// <summary>
        /// Four outcomes: call error or cancellation; ping result false; result true while logged
        /// in, which continues with GetUserGeneralSettings; and result true while logged out, which
        /// shows LoginPage. Both failure cases set ServerStatus to "Offline" and show
        /// ServerNotAvailablePage if logged in, or LoginPage if not, with an alert.
        /// </summary>
        private void GetPingCompleted(object sender, PingCompletedEventArgs e)
        {
            string error = null;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            // Held for the whole decision, including the call that starts GetUserGeneralSettings.
            lock (WSMethods.WebClientLock)
            {
                if (string.IsNullOrEmpty(error))
                {
                    if (!e.Result)
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                       () =>
                                       {
                                           if (IsLoggedIn)
                                           {
                                               ServerStatus = "Offline";
                                               MainPage = new ServerNotAvailablePage();
                                               // The alert is raised on the newly assigned page.
                                               MainPage.DisplayAlert("Server Problem", "The server is unavailable at this time. Please try again later and contact the administrator if the problem persists", "OK");
                                           }
                                           else
                                           {
                                               ServerStatus = "Offline";
                                               MainPage = new LoginPage(this);
                                               MainPage.DisplayAlert("Server Problem", "There was a problem contacting thes erver. Please try again later and contact the administrator if the problem persists", "OK");
                                           }
                                       });
                    }
                    else
                    {
                        if (IsLoggedIn)
                        {
                            GetUserGeneralSettings();
                        }
                        else
                        {
                            Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                           () =>
                                               {
                                                   MainPage = new LoginPage(this);
                                               }
                            );
                        }
                    }
                }
                else
                {
                    Xamarin.Forms.Device.BeginInvokeOnMainThread(
                                       () =>
                                       {
                                           if (IsLoggedIn)
                                           {
                                               ServerStatus = "Offline";
                                               MainPage = new ServerNotAvailablePage();
                                               MainPage.DisplayAlert("Server Problem", "The server is unavailable at this time. Please try again later and contact the administrator if the problem persists", "OK");
                                           }
                                           else
                                           {
                                               ServerStatus = "Offline";
                                               MainPage = new LoginPage(this);
                                               MainPage.DisplayAlert("Server Problem", "The server is unavailable at this time. Please try again later and contact the administrator if the problem persists", "OK");
                                           }
                                       });
                }
            }
        }

        /// <summary>
        /// No work on start; all start-up logic is in the constructor, and nothing re-checks the
        /// server on resume.
        /// </summary>
        protected override void OnStart()
        {
            // Handle when your app starts
        }

        protected override void OnSleep()
        {
            // Handle when your app sleeps
        }

        protected override void OnResume()
        {
            // Handle when your app resumes
        }

    
    }

     /// <summary>
     /// Each member resolves its service through DependencyService on every call. With the default
     /// fetch target, that returns one shared instance per interface.
     /// </summary>
     public static class PlatformObjects
    {
        
        public static IWSData GetWSData()
        {
            return DependencyService.Get<IWSData>();
        }

         public static IDialer GetDialer()
        {
            return DependencyService.Get<IDialer>();
        }


         /// <summary>
         /// Extension on the reply string. Because the IWSResponse instance is shared, each call
         /// re-parses into the same object, which is why callers here read it under
         /// WSMethods.WebClientLock. When ForceLogout and Result are both true, Logout is queued
         /// and the reply is still returned for the caller to use.
         /// </summary>
         public static IWSResponse GetWSResponse(this string responseXML)
         {
             IWSResponse r = DependencyService.Get<IWSResponse>();
             r.Parse(responseXML);

             if (r.ForceLogout == true && r.Result == true)
             {
                 Device.BeginInvokeOnMainThread(
                                           () =>
                                           {
                                               ELLEDORApplication.Current.Logout();
                                           });
             }

             return r;
         }


        public static ICryptoObject GetCryptoObject() {
            return DependencyService.Get<ICryptoObject>();
        }

        /// <summary>
        /// Resolves ICryptoObject on each call and passes the text through unchanged.
        /// </summary>
        public static string GetHashValue(string text) {
            return GetCryptoObject().GetHashValue(text);
        }

        public static INotificationRegistrationManager GetNotificationRegistrationManager()
        {
            return DependencyService.Get<INotificationRegistrationManager>();
        }


        /// <summary>
        /// Resolves the registration manager and asks it to check the user's notifications.
        /// </summary>
        public static void CheckRemoteNotifications()
        {
            INotificationRegistrationManager irm = PlatformObjects.GetNotificationRegistrationManager();
            irm.CheckUserNotifications();
        }



        public static IBadgeManipulator GetBadgeManipulator()
        {
            return DependencyService.Get<IBadgeManipulator>();
        }

        /// <summary>
        /// The flag picks the direction. For example, (true, 3) calls IncrementBadge(3) and (false,
        /// 3) calls DecrementBadge(3), both on a freshly resolved manipulator.
        /// </summary>
        public static void AlterBadgeNumber(bool increment,  int numToAlterBy)
        {
            if(increment)
                GetBadgeManipulator().IncrementBadge(numToAlterBy);                
            else
                GetBadgeManipulator().DecrementBadge(numToAlterBy);
        }

        /// <summary>
        /// Sets the badge to an absolute value, unlike AlterBadgeNumber, which changes it relative
        /// to its current value.
        /// </summary>
        public static void SetBadgeNumber(int num)
        {            
            GetBadgeManipulator().SetBadge(num);
        }                    

        /// <summary>
        /// Used by AppVersion, which turns any failure here into "Unknown".
        /// </summary>
        public static IAppInfo GetAppInfo()
        {            
            return DependencyService.Get<IAppInfo>();
        }
    }
}
