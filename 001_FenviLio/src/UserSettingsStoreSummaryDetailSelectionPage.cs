/*
 * A page that lists the available store summary data sources, lets the user pick one for slot
 * _IndexToReplace of the caller's settings array, and saves the result through a web-service call.
 * The view model loads the list on first appearance. List selection tracks one chosen source and
 * sets its ObjectSelected flag. Save writes the chosen code into the array, builds a
 * comma-separated string padded to ten entries and sends it. On success, OnEndSave refreshes the
 * parent page and pops this one.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class UserSettingsStoreSummaryDetailSelectionPage : BaseIsBusyContentPage
	{
        private UserSettingsStoreSummaryDetailPage _ParentRefreshPage;
        private string[] _CurrentSettings;
        private StoreSummaryDataSource _SelectedDataSource;
        /// <summary>
        /// -1 means no slot. Save does nothing until the slot index, the settings array and a
        /// selection are all present.
        /// </summary>
        private int _IndexToReplace=-1;

		private UserSettingsStoreSummaryDetailSelectionViewModel ViewModel
		{
			get { return BindingContext as UserSettingsStoreSummaryDetailSelectionViewModel; }
		}

        public UserSettingsStoreSummaryDetailSelectionPage(int idxToReplace, string[] currentSettings, UserSettingsStoreSummaryDetailPage parentPage)
        {
            _ParentRefreshPage = parentPage;
            // The array is kept by reference, so Save changes the caller's array in place, and it
            // does so before the request's outcome is known.
            _CurrentSettings = currentSettings;
            _IndexToReplace = idxToReplace;

            UserSettingsStoreSummaryDetailSelectionViewModel model = new UserSettingsStoreSummaryDetailSelectionViewModel
            {

            };

			model.GetDataCompleted += GetDataComplete;
			model.GetDataStarted += GetDataStarted;

            ToolbarItem save = new ToolbarItem("tlbrSave", "", ()=>
                	{
                        // save selected ws
                        if(_SelectedDataSource != null && _CurrentSettings!=null && _IndexToReplace!=-1)
                        {
                            ShowBusyMessage("Saving Data Sources");
                            // save it
                            _CurrentSettings[_IndexToReplace]= _SelectedDataSource.ReplaceDetailCode;
                            string ws="";
                            int cnt=0;
                            // Empty entries are skipped, commas are trimmed from each entry's
                            // ends, and at most ten entries are taken. For example, {"A","","B,"}
                            // gives "A,B," with cnt 2.
                            foreach (string st in _CurrentSettings)
                            {
                                if (st != "")
                                {
                                    ws += st.Trim(',') + ",";
                                    cnt++;
                                    if (cnt >= 10)
                                        break;
                                }
                            }
                            // Pads the list to ten entries with UNDEF. Continuing the example,
                            // "A,B," gains eight UNDEF entries, and the final Trim drops the
                            // trailing comma.
                            while (cnt < 10)
                            {
                                ws += "UNDEF,";
                                cnt++;
                            }
                            WSMethods.SetUserStoreSummaryDataSources(ws.Trim(','), OnEndSave);
                            // Runs right after the request starts rather than when it completes;
                            // OnEndSave hides the message again.
                            HideBusyMessage();

                        }

			}, ToolbarItemOrder.Primary, 0)
			{
				Text = "Save"
			};
			ToolbarItems.Add(save);

			BindingContext = model;

			// The page's loading flag follows the view model's IsBusy.
			SetBinding(IsLoadingDataProperty, new Binding("IsBusy"));

			ListView dataListView = new ListView
            {
                ItemTemplate = new DataTemplate(typeof(UserSummaryDetailViewCell))
			};

			dataListView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			dataListView.SetBinding(ListView.ItemsSourceProperty, "DataObject");
			dataListView.SetBinding(ListView.IsRefreshingProperty, new Binding("IsBusy", BindingMode.OneWay));

			// With pull-to-refresh off, the list reloads only through OnAppearing or Refresh.
			dataListView.IsPullToRefreshEnabled = false;
            dataListView.IsGroupingEnabled = false;
            dataListView.HasUnevenRows = true;

            dataListView.BackgroundColor = Color.White;

            // Clears the flag on the previous pick before marking the new one, so at most one
            // source shows as selected; a null selection only clears it.
            dataListView.ItemSelected += (sender, e) =>
            {
                if (_SelectedDataSource != null)
                {
                    _SelectedDataSource.ObjectSelected = false;
                }

                if (e.SelectedItem == null)
                {
                    _SelectedDataSource = null;
                    return;
                }

                StoreSummaryDataSource dataSource = e.SelectedItem as StoreSummaryDataSource;
                if (dataSource != null)
                {
                    dataSource.ObjectSelected = true;
                    _SelectedDataSource = dataSource;
                    // The page title shows the description of the chosen source.
                    Title = dataSource.Description;
                }
            };
            InsertContent(dataListView);

        }

		protected override void OnAppearing()
		{
			// Skips the load while busy, when the model cannot load more, or once items are
			// present, so a return to this page keeps the list it has.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy ||
                ViewModel.DataObject.Count > 0)
				return;

			ViewModel.LoadDataObjectCommand.Execute(null);
		}

        public override void Refresh()
        {
            // Runs the command on the main thread; the view model's IsBusy guard ignores it while
            // a load is running.
            Device.BeginInvokeOnMainThread(() =>
            {
                // refresh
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

        /// <summary>
        /// An error takes precedence over cancellation. Every failure path shows an alert on the
        /// main thread and stays on this page.
        /// </summary>
        private void OnEndSave(object sender, SetUserStoreSummaryDataSourcesCompletedEventArgs e)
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

            HideBusyMessage();

			if (string.IsNullOrEmpty(errorMsg))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
					if (response.Parsed)
					{
						if (response.Result == false)
						{
							Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Failed", "Settings could not be saved.", "OK"));
							return;
                        }

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // The parent is refreshed before this page is popped, so the parent
                            // page starts reloading its settings before it shows again.
                            _ParentRefreshPage.Refresh();
                            ELLEDORApplication.PopSynch();
                            GC.Collect();
                        });
                    }
					else
						Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Failed", "Settings could not be saved.", "OK"));
				}
			}
			else
				Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Failed", errorMsg, "OK"));
		}
	}
}
