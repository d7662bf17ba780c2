/*
 * Lists the notifications available to the current user and saves the chosen ones. Loading is
 * delegated to UserSettingsNotificationSelectionViewModel, whose start and finish events show and
 * hide the busy overlay. Save turns DataObject into a settings string with
 * GetNotificationSettingsDTString and sends it through SetUserNotifications. OnEndSave checks the
 * reply and, on success, reloads the list through Refresh.
 */
using System;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;

namespace FenviLio
{
	public class UserSettingsNotificationSelectionPage : BaseIsBusyContentPage
	{
		UserSettingsNotificationSelectionViewModel ViewModel { get { return BindingContext as UserSettingsNotificationSelectionViewModel; } }

		public UserSettingsNotificationSelectionPage() : base()
		{
			Title = $"{ELLEDORApplication.Current.CurrentUserName} - Notification";

			UserSettingsNotificationSelectionViewModel model = new UserSettingsNotificationSelectionViewModel();
			model.GetDataCompleted += GetDataComplete;
			model.GetDataStarted += GetDataStarted;

			ToolbarItem tlbrSave = new ToolbarItem("tlbrSave", "", () =>
			{
				ShowBusyMessage("Saving Notifications");
				// No local validation happens here; whatever the list items hold is sent. The busy
				// message stays up until OnEndSave hides it.
				WSMethods.SetUserNotifications(PlatformObjects.GetWSData().GetNotificationSettingsDTString(ViewModel.DataObject),
					new EventHandler<SetUserNotificationSettingsCompletedEventArgs>(OnEndSave));
			}, ToolbarItemOrder.Default, 0);
			tlbrSave.Text = "Save";
			tlbrSave.Order = ToolbarItemOrder.Primary;
			ToolbarItems.Add(tlbrSave);

			BindingContext = model;

			SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, new Binding("IsBusy"));

			var listView = new ListView();
			// Rows are bound to the items of DataObject, the same collection that the save
			// serializes.
			listView.ItemTemplate = new DataTemplate(typeof(MobileWSUserParameterItemViewCell));
			listView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			listView.SetBinding(ListView.ItemsSourceProperty, "DataObject");
			listView.SetBinding(ListView.IsRefreshingProperty, new Binding("IsBusy", BindingMode.OneWay));
			listView.IsPullToRefreshEnabled = false;
			listView.IsGroupingEnabled = false;
			listView.HasUnevenRows = true;
			listView.BackgroundColor = Color.White;
			listView.ItemSelected += (sender, e) => {
				if (e.SelectedItem == null)
					return; // don't do anything if we just de-selected the row

				((ListView)sender).SelectedItem = null;
			};

			// The list is the whole page content; unlike the general page, there is no legend row.
			InsertContent(listView);
		}

		protected override void OnAppearing()
		{
			// Skips loading unless the model exists, can load, is idle and has no items, so a
			// populated list is kept across appearances.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject.Count > 0)
				return;

			ForceLayout();
			ViewModel.LoadDataObjectCommand.Execute(null);
		}

		public override void Refresh()
		{
			// Posted to the main thread because OnEndSave calls it from the service callback.
			Device.BeginInvokeOnMainThread(() =>
			{
				ViewModel.LoadDataObjectCommand.Execute(null);
			});
		}

		void GetDataComplete(object sender, EventArgs e)
		{
			HideBusyMessage();
		}

		void GetDataStarted(object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Notifications");
		}

		void OnEndSave(object sender, SetUserNotificationSettingsCompletedEventArgs e)
		{
			String error = null;

			// A failure reports the exception message and a cancelled call reports "Cancelled";
			// otherwise the reply is inspected.
			if (e.Error != null)
			{
				error = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				error = "Cancelled";
			}

			HideBusyMessage();

			if (String.IsNullOrEmpty(error))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse resp = PlatformObjects.GetWSResponse(e.Result);

					// The save succeeds only when the reply parses and its Result is true; both
					// other outcomes set the same error text.
					if (resp.Parsed)
					{
                        if (resp.Result)
                        {
                            Refresh();
                        }
                        else
                        {
                            error = "Notifications could not be saved";
                        }
					}
					else
					{
						error = "Notifications could not be saved";
					}
				}
			}

			if (!String.IsNullOrEmpty(error))
			{
				Device.BeginInvokeOnMainThread(() => DisplayAlert("Error", error, "OK"));
			}
		}
	}
}
