/*
 * Fetches the notifications available to the user and holds them in DataObject for the settings
 * page. ExecuteLoadDataObjectCommand sets IsBusy and starts GetAvailableNotifications.
 * GetAvailableNotificationsCompleted fills the collection and clears IsBusy.
 */
using System;
using ELLEDOR.Mobile.Data;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Objects;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FenviLio
{
	public class UserSettingsNotificationSelectionViewModel : BaseViewModel
	{
		public ObservableCollection<MobileWSUserParameterItem> DataObject { get; set; }

		/// <summary>
		/// Gets a value indicating whether this <see cref="FenviLio.UserSettingsNotificationSelectionViewModel"/> has data.
		/// </summary>
		/// <value><c>true</c> if has data; otherwise, <c>false</c>.</value>
		public override bool HasData
		{
			get 
			{
				Boolean ret = false;
				// A null collection and an empty one both count as having no data.
				if (DataObject != null && DataObject.Count > 0)
					ret = true;
				return ret;
			}
		}

		public UserSettingsNotificationSelectionViewModel(ObservableCollection<MobileWSUserParameterItem> list) : base()
		{
			Title = "Select Notifications";
			DataObject = list;
		}

		/// <summary>
		/// Starts with an empty collection so the page's DataObject.Count check works before the
		/// first load.
		/// </summary>
		public UserSettingsNotificationSelectionViewModel() : this(new ObservableCollection<MobileWSUserParameterItem>())
		{
		}

		public async override Task ExecuteLoadDataObjectCommand()
		{
			// Ignores repeat calls while a request is outstanding.
			if (IsBusy)
				return;

			IsBusy = true;
			LoadDataObjectCommand.ChangeCanExecute();

			try
			{
				//GET AVAILABLE NOTIFICATIONS
				WSMethods.GetAvailableNotifications(new EventHandler<GetAvailableNotificationsCompletedEventArgs>(GetAvailableNotificationsCompleted));
			}
			catch
			{
				// If starting the call throws, the busy state is undone and completion is raised
				// so the page hides its overlay.
				IsBusy = false;
				OnGetDataCompleted(this);
				LoadDataObjectCommand.ChangeCanExecute();
			}
		}

		void GetAvailableNotificationsCompleted(object sender, GetAvailableNotificationsCompletedEventArgs e)
		{
			String error = null;

			if (e.Error != null)
			{
				error = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				error = "Cancelled";
			}

			if (String.IsNullOrEmpty(error))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse resp = PlatformObjects.GetWSResponse(e.Result);
					if (resp.Parsed)
					{
						// The contents are replaced on the main thread because the collection is
						// bound to the list view; on any error the old items are kept.
						var list = resp.GetTable("ELLEDOR.Mobile.Data", "MobileWSUserParameterItem");
						Device.BeginInvokeOnMainThread(() =>
						{
						    DataObject.Clear();
						    foreach (MobileWSUserParameterItem obj in list)
						    {
						        DataObject.Add(obj);
						    }
						});
					}
				}
			}

			// Reached on every path, so IsBusy and the completion event are reset even after an
			// error.
			IsBusy = false;
			OnGetDataCompleted(this);
			Device.BeginInvokeOnMainThread(() =>
			{
				LoadDataObjectCommand.ChangeCanExecute();
			});
		}
	}
}
