/*
 * Loads the user's current store summary data sources together with the raw current-settings
 * string. Unlike the other view models, it creates a new collection on each successful parse
 * instead of refilling one instance. The auto-property raises no change notification of its own.
 * CurrentSettings is set on the callback thread, while the rows are added later on the main
 * thread.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using System.Collections.Generic;

namespace FenviLio
{
	public class UserSettingsStoreSummaryDetailViewModel : BaseViewModel
	{
		public string CurrentSettings { get; set; }
		public ObservableCollection<StoreSummaryDataSource> DataObject { get; set; }

		public UserSettingsStoreSummaryDetailViewModel()
		{
			Title = "Store Performance Summary Selection";
            // DataObject stays null until the first successful load, and HasData is not overridden
            // here.
            DataObject = null;
		}

		public override async Task ExecuteLoadDataObjectCommand()
		{
			if (IsBusy)
				return;

			IsBusy = true;
			LoadDataObjectCommand.ChangeCanExecute();

			try
			{
				// Only exceptions thrown while starting the request are caught here; later
				// failures come back through the callback.
				WSMethods.GetUserStoreSummaryDataSources(GetUserStoreSummaryDataSourcesCompleted);
			}
			catch
			{
				IsBusy = false;
				OnGetDataCompleted(this);
				LoadDataObjectCommand.ChangeCanExecute();
			}
		}

		private void GetUserStoreSummaryDataSourcesCompleted(object sender, GetUserStoreSummaryDataSourcesCompletedEventArgs e)
		{
			string errorMsg = null;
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
						// A new empty instance is created on each parse, so the Clear queued below
						// runs on this fresh collection.
						DataObject = new ObservableCollection<StoreSummaryDataSource>();
						List<BaseObject> items = response.GetTable("StoreSummaryDataSource");
                        string currentSettings = response.GetString("CurrentSettingString");
                        // Stored as returned, before the rows are added to DataObject.
                        CurrentSettings = currentSettings;
						Device.BeginInvokeOnMainThread(() =>
						{
                            DataObject.Clear();
                            foreach (StoreSummaryDataSource row in items)
                            {
                                DataObject.Add(row);
                            }
						});
					}
				}
			}

			// Here OnGetDataCompleted fires before IsBusy is cleared, the reverse of the other
			// view models, so a completion handler still sees IsBusy as true.
			OnGetDataCompleted(this);
			IsBusy = false;
			Device.BeginInvokeOnMainThread(() =>
			{
				LoadDataObjectCommand.ChangeCanExecute();
			});
		}
	}
}
