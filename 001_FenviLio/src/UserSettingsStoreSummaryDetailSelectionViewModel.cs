/*
 * Loads the available store summary data sources for the selection page. The load command sets the
 * busy state and starts the web-service request. The completion callback parses the
 * StoreSummaryDataSource table and refills DataObject on the main thread. The busy state is
 * cleared and completion is signalled on every callback path.
 */
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using System.Collections.Generic;

namespace FenviLio
{
	public class UserSettingsStoreSummaryDetailSelectionViewModel : BaseViewModel
    {
        public ObservableCollection<StoreSummaryDataSource> DataObject { get; set; }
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

		/// <summary>
		/// No Title is set here; the page sets its own title when a source is selected.
		/// </summary>
		public UserSettingsStoreSummaryDetailSelectionViewModel(ObservableCollection<StoreSummaryDataSource> list)
		{
			DataObject = list;
		}

        public UserSettingsStoreSummaryDetailSelectionViewModel() : this(new ObservableCollection<StoreSummaryDataSource>())
        {}

		public override async Task ExecuteLoadDataObjectCommand()
		{
			// Repeated calls during an active request are ignored.
			if (IsBusy)
				return;

			IsBusy = true;
			LoadDataObjectCommand.ChangeCanExecute();

			try
			{
                // Only exceptions thrown while starting the request reach the catch; later
                // failures arrive in the callback.
                WSMethods.GetAvailableStoreSummaryDataSources(GetAvailableSummaryDataSourcesCompleted);
			}
			catch
			{
				IsBusy = false;
				OnGetDataCompleted(this);
				LoadDataObjectCommand.ChangeCanExecute();
			}
		}

        private void GetAvailableSummaryDataSourcesCompleted(object sender, GetAvailableSummaryDataSourcesCompletedEventArgs e)
		{
			string errorMsg = null;
			if (e.Error != null)
			{
				errorMsg = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				// An error takes precedence over cancellation, and both leave the current list as
				// it is.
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
						// The table is requested by name alone, without the namespace argument the
						// general settings load passes.
						List<BaseObject> items = response.GetTable("StoreSummaryDataSource");
						Device.BeginInvokeOnMainThread(() =>
						{
							// Clearing first makes each reload replace the rows instead of
							// appending to them.
							DataObject.Clear();
							foreach (StoreSummaryDataSource row in items)
							{
								DataObject.Add(row);
							}
						});
					}
				}
			}

			// The row refill is queued on the main thread, so completion may be signalled before
			// the new rows appear.
			IsBusy = false;
			OnGetDataCompleted(this);
			Device.BeginInvokeOnMainThread(() =>
			{
				LoadDataObjectCommand.ChangeCanExecute();
			});
		}
	}
}
