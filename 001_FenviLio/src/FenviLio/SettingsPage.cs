/*
 * Shows notification switches and admin buttons in a settings table, starting from the
 * application's current notification flags. The Save toolbar item copies the switch states back to
 * the application and saves all properties. When a device token is set, it also re-registers that
 * token with the app server and reports the outcome later in an alert. When the page was built
 * with loggedIn false, saving also sends a "Login" message through MessagingCenter.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile;

namespace FenviLio
{
	public class SettingsPage : ContentPage
	{
        /// <summary>
        /// The switch cells are kept as fields so Save can read their On state. All four are
        /// created on every platform, even though iOS displays only two.
        /// </summary>
        SwitchCell notificationEnable;
        SwitchCell notificationSound;
        SwitchCell notificationVibration;
        SwitchCell notificationLight;

        /// <summary>
        /// The parameterless form treats the user as logged in, so saving sends no "Login" message.
        /// </summary>
        public SettingsPage() : this(true)
        {
        }

        /// <summary>
        /// SettingsPage
        /// </summary>
		public SettingsPage(bool loggedIn)
        {
            notificationEnable = new CustomSwich() { Text = "Enable", On = ELLEDORApplication.Current.EnableNotification };
            notificationSound = new CustomSwich() { Text = "Sounds", On = ELLEDORApplication.Current.EnableNotificationSound };
            notificationVibration = new CustomSwich() { Text = "Vibration", On = ELLEDORApplication.Current.EnableNotificationVibration };
            notificationLight = new CustomSwich() { Text = "Light", On = ELLEDORApplication.Current.EnableNotificationLight };

            ButtonCell resetHintsCell = new ButtonCell("Reset Hints", 2);
            // Setting each key to true resets that page's hint flag. The keys must match the
            // pages' HintProperty values, for example "BaseStoreDetailPageHint" and
            // "StoreSummaryPageHint".
            resetHintsCell.ButtonClicked += (sender, e) => 
            { 
                ELLEDORApplication.Current.Properties["StorePerformancePageHint"] = true;
                ELLEDORApplication.Current.Properties["StoreSummaryPageHint"] = true;
                ELLEDORApplication.Current.Properties["BaseStoreDetailPageHint"] = true;
                ELLEDORApplication.Current.Properties["EmployeeMessagingPageHint"] = true;
                ELLEDORApplication.Current.Properties["ComposeMessagePageHint"] = true;
                ELLEDORApplication.Current.Properties["ReadMessagePageHint"] = true;
                ELLEDORApplication.Current.Properties["TicketsPageHint"] = true;
                ELLEDORApplication.Current.Properties["SendManagerMonitorMessagePageHint"] = true;

                DisplayAlert("Hints", "Reset complete.", "OK"); 
            };

            ToolbarItems.Add(new ToolbarItem("tlbrSave", "", () => 
            {
                // Save runs before the optional "Login" message, so the settings are stored before
                // any login handling starts.
                this.Save();
                if (!loggedIn)
                {
                    MessagingCenter.Send<ContentPage>(this, "Login");
                }
            }){Text = "Save", Order = ToolbarItemOrder.Primary});

            ButtonCell changePasswrodCell = new ButtonCell("Change Password", 2);
            changePasswrodCell.ButtonClicked += (sender, e) => 
            {
				ELLEDORApplication.PushSynch(new ChangePasswordPage(ELLEDORApplication.Current, true));
            };

            TableSection ts = null;

            // iOS shows only Enable and Sounds. The hidden vibration and light switches keep the
            // values they were loaded with, so Save writes them back unchanged.
            if (Device.RuntimePlatform == Device.iOS)
            {
                ts = new TableSection("Notifications"){ notificationEnable, notificationSound};
            }
            else
            {
                ts = new TableSection("Notifications"){ notificationEnable, notificationSound, notificationVibration, notificationLight};
            }
            
            TableView tv = null;

            tv = new TableView
			{
                Intent = TableIntent.Settings,
                BackgroundColor = Color.White,
				Root = new TableRoot{ts,
					new TableSection("Admin"){ 
					resetHintsCell, 
					changePasswrodCell
					}
                }
			};

            Content = tv;
        }

        /// <summary>
        /// The server registration is asynchronous: this method returns right after starting it,
        /// and RegisterWithAppServerComplete reports the result.
        /// </summary>
        private void Save()
        {
            ELLEDORApplication.Current.EnableNotification = notificationEnable.On;
            ELLEDORApplication.Current.EnableNotificationSound = notificationSound.On;
            ELLEDORApplication.Current.EnableNotificationVibration = notificationVibration.On;
            ELLEDORApplication.Current.EnableNotificationLight = notificationLight.On;

            ELLEDORApplication.Current.SaveAllProperties();

            // Registration happens only when a device token is present; otherwise the settings are
            // saved locally and no alert is shown.
            if (ELLEDORApplication.FCMToken != "")
            {
                WSMethods.RegisterWithAppServer(ELLEDORApplication.FCMToken, "FCM", ELLEDORApplication.DeviceId, RegisterWithAppServerComplete);
            }
        }

        /// <summary>
        /// Runs as the web call's callback, so both alerts are marshalled to the main thread. An
        /// error, a cancellation, or a reply that fails to parse or reports false all end in a
        /// single error alert.
        /// </summary>
        private void RegisterWithAppServerComplete(object sender, RegisterFcmApplicationWithLoginAndDeviceIdCompletedEventArgs e)
        {
            var errorMessage = "";

            if (e.Error != null)
            {
                errorMessage = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                errorMessage = "Cancelled";
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                // The reply is parsed under the shared WSMethods.WebClientLock, the same pattern
                // the view models use.
                lock (WSMethods.WebClientLock)
                {
                    var wr = PlatformObjects.GetWSResponse(e.Result);

                    if (wr.Parsed && wr.Result)
                    {
                        Device.BeginInvokeOnMainThread(() => { this.DisplayAlert("Save", "Save complete.", "OK"); });
                    }
                    else
                    {
                        errorMessage = "Settings could not be saved.";
                    }
                }
            }

            if (!string.IsNullOrEmpty(errorMessage))
            {
                Device.BeginInvokeOnMainThread(() => { this.DisplayAlert("Save", errorMessage, "OK"); });
            }
        }
	}
}
