/*
 * Holds the user's general parameter items and reloads them through a web-service call.
 * ExecuteLoadDataObjectCommand marks the model busy and starts the request. The completion
 * callback parses the response, refills the collection on the main thread and clears the busy
 * state. The same DataObject instance is kept throughout, so existing bindings stay attached and
 * only its contents change.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;
using System.Collections.Generic;

namespace FenviLio
{
    public class UserSettingsGeneralViewModel : BaseViewModel
	{
        public ObservableCollection<MobileWSUserParameterItem> DataObject { get; set; }

        /// <summary>
        /// True only when the collection exists and holds at least one item.
        /// </summary>
        public override bool HasData
		{
			get
			{
				bool hasData = false;
                if (DataObject != null && DataObject.Count > 0)
                    hasData = true;
				return hasData;
			}
		}

        public UserSettingsGeneralViewModel(ObservableCollection<MobileWSUserParameterItem> list)
		{
			Title = "General User Settings";
			DataObject = list;
		}

        public UserSettingsGeneralViewModel() : this(new ObservableCollection<MobileWSUserParameterItem>())
        {}

		public override async Task ExecuteLoadDataObjectCommand()
		{
			// A second call while a request is in flight is dropped.
			if (IsBusy)
				return;

			IsBusy = true;
			LoadDataObjectCommand.ChangeCanExecute();

			try
			{
                // This only starts the request. The catch covers only exceptions raised while
                // starting it, and otherwise the callback clears the busy state.
                WSMethods.GetUserGeneralSettings(GetUserGeneralSettingsCompleted);
			}
			catch
			{
				IsBusy = false;
				OnGetDataCompleted(this);
				LoadDataObjectCommand.ChangeCanExecute();
			}
		}

        private void GetUserGeneralSettingsCompleted(object sender, GetUserGeneralSettingsCompletedEventArgs e)
		{
			string errorMsg = null;
			// An error takes precedence over cancellation, and either one leaves the existing
			// items untouched.
			if (e.Error != null)
			{
				errorMsg = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				errorMsg = "Cancelled";
			}

			if (string.IsNullOrEmpty(errorMsg))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
					if (response.Parsed)
					{
						bool result = response.Result;
						List<BaseObject> items = response.GetTable("ELLEDOR.Mobile.Data", "MobileWSUserParameterItem");
						// Collection edits are posted to the main thread because the
						// ObservableCollection drives the bound list.
						Device.BeginInvokeOnMainThread(() =>
						{
							DataObject.Clear();
							foreach (MobileWSUserParameterItem row in items)
							{
								DataObject.Add(row);
							}
						});
					}
				}
			}

			// The refill above is only queued, so OnGetDataCompleted can fire before DataObject
			// holds the new rows.
			IsBusy = false;
			OnGetDataCompleted(this);
			Device.BeginInvokeOnMainThread(() =>
			{
				LoadDataObjectCommand.ChangeCanExecute();
			});
		}
	}
}
