/*
 * Shows the current server status and lets the user recheck it. A one-row list holds the status
 * view. Pull-to-refresh and a 60-second timer both call DoPing. The ping callback writes "Online"
 * or "Offline" back to the application-wide ServerStatus and to the label. After the page
 * disappears, the timer stops itself on its next tick. OnAppearing restarts it only when
 * timerRunning shows it has ended, so a quick return within 60 seconds reuses the running timer
 * instead of starting a second one.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class ServerStatus
	{
		public string Status { get; set; }
	}

	public class ServerNotAvailablePage : BaseIsBusyContentPage
	{
		ListView listView { get; set; }

		Label serverStatusLabel { get; set; }

		ELLEDORButton button { get; set; }

		/// <summary>
		/// Starts true because the constructor starts the timer before OnAppearing first runs.
		/// </summary>
		bool pageActive = true;

		bool timerRunning;

		public ServerNotAvailablePage ()
		{
			List<ServerStatus> serverStatus = new List<ServerStatus> ();

			serverStatus.Add (new ServerStatus () { Status = ELLEDORApplication.Current.ServerStatus });

			// The template calls GetStackLayout for each cell, and that method reassigns the
			// serverStatusLabel and button fields. The single-item source means exactly one cell
			// owns them.
			DataTemplate dt = new DataTemplate(() => {
				return new ViewCell { View = GetStackLayout () };
			});

			listView = new ListView {
				BackgroundColor = Color.White,
				SeparatorVisibility = SeparatorVisibility.None,
				HasUnevenRows = true,
				ItemTemplate = dt,
				ItemsSource = serverStatus,
				IsPullToRefreshEnabled = true
			};

			//pull to refresh
			listView.RefreshCommand = new Command (() => {
				DoPing();
				// The spinner is cleared as soon as the ping is started, not when it finishes. The
				// busy message covers the actual wait.
				listView.IsRefreshing = false;
			});

			Content = listView;

			StartTimer ();
		}

		StackLayout GetStackLayout()
		{
			serverStatusLabel = new Label { TextColor = Color.Green };

			var slParent = new StackLayout {
				BackgroundColor = Color.White,
				Orientation = StackOrientation.Vertical,
				Spacing = 10,
				Padding = 2,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {
					new Label {
						Text = "Server Status",
						FontSize = LabelUtils.LargeLabel,
						TextColor = ColorUtils.DarkNordaRoGreen
					},
					new BoxView () { 
						Color = ColorUtils.DarkNordaRoGreen,
						HeightRequest = 1,
						Opacity = .25
					},
					new Label {
						Text = String.Format("The current server status is {0}. When on this page a check of the server will occur every 60 seconds or you can use the Go Online button to force a check sooner.", ELLEDORApplication.Current.ServerStatus),
						TextColor = Color.Black
					}
				}
			};

			serverStatusLabel.Text = ELLEDORApplication.Current.ServerStatus;

			slParent.Children.Add (
				new StackLayout {
					BackgroundColor = Color.White,
					Orientation = StackOrientation.Horizontal,
					Spacing = 3,
					Children = {
						new Label {
							Text = "Server Status",
							TextColor = Color.Black
						},
						serverStatusLabel
					}
				}
			);

			button = new ELLEDORButton () { Text = "Go Online", BackgroundColor = ColorUtils.LightNordaRoGreen};

			// The comparison ignores case, so "Offline" and "OFFLINE" both disable the button. A
			// successful ping enables it again.
			if(ELLEDORApplication.Current.ServerStatus.ToLower().Equals("offline"))
			{
				button.IsEnabled = false;
			}

			button.Clicked += delegate { 
				GoOnline();
			};

			slParent.Children.Add (button);

			return slParent;
		}

		void GoOnline()
		{
			ShowBusyMessage ("Going Online");
			ELLEDORApplication.Current.GetUserGeneralSettings ();
		}

		void DoPing()
		{
			ShowBusyMessage ("Checking the Server's Availability");
			WSMethods.Ping (GetPingCompleted);
		}

		/// <summary>
		/// A ping counts as failed on an error, a cancellation or a false result. Because of the
		/// short-circuit at the check below, e.Result is read only when there was no error or
		/// cancellation. Reading Result on a failed async-completed event throws.
		/// </summary>
		void GetPingCompleted (object sender, PingCompletedEventArgs e)
		{
			string message = null;

			if (e.Error != null)
			{
				message = e.Error.Message;
			}
			else if(e.Cancelled)
			{
				message = "Canceled";
			}

			lock(WSMethods.WebClientLock)
			{
				if (!string.IsNullOrEmpty (message) || !e.Result) 
				{
					// The callback may arrive off the UI thread, so label, alert and button
					// changes are posted to the main thread.
					Device.BeginInvokeOnMainThread (() => {
						SetAvailabilityStatus("Offline");

						DisplayAlert ("Server Not Reachable", "The server is currently unavailable, please try again later", "OK");
					});

					HideBusyMessage ();

				} 
				else 
				{
					Device.BeginInvokeOnMainThread (() => {
						SetAvailabilityStatus("Online");
						button.IsEnabled = true;
					});

					HideBusyMessage ();
				} 
			}
		}

		void StartTimer()
		{
			timerRunning = true;
			// For Device.StartTimer, returning false stops the timer and returning true schedules
			// the next tick in 60 seconds.
			Device.StartTimer (TimeSpan.FromSeconds(60), () => 
			{
				if (!pageActive)
				{
					timerRunning = false;
					return false;
				}

				DoPing ();

				return true;
			});
		}

		protected override void OnAppearing ()
		{
			base.OnAppearing ();
			pageActive = true;
			if (!timerRunning)
			{
				StartTimer ();
			}
		}

		protected override void OnDisappearing ()
		{
			base.OnDisappearing ();
			pageActive = false;
		}

		void SetAvailabilityStatus(string status)
		{
			ELLEDORApplication.Current.ServerStatus = status;
			serverStatusLabel.Text = status;

			// Only "Offline" changes the label colour, to red. Other values keep the current
			// colour.
			if (status.Equals ("Offline")) {
				serverStatusLabel.TextColor = Color.Red;
			}
		}
	}
}
