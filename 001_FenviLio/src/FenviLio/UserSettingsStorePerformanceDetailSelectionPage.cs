/*
 * Shows a list of detail items for one performance type and, on Save, sends the user's
 * performance, graph and detail choices to a web service. The three settings arrays are the same
 * array objects that the type and graph pages already wrote into at slot idx, so this page fills
 * only the detail slot before joining all three. The view model loads the list and raises start
 * and end events that show and hide the busy message. OnEndSave then either shows an alert or
 * hands control to ELLEDORApplication.PopMultiSynch.
 */
using System;

using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class UserSettingsStorePerformanceDetailSelectionPage : BaseIsBusyContentPage
	{
		#region Private Members
		private UserSettingsStorePerformancePage _ParentRefreshPage = null;
		private string[] _CurrentPerfSettings = null;
		private string[] _CurrentDetailSettings = null;
		private string[] _CurrentGraphSettings = null;
		/// <summary>
		/// This is the item currently marked as selected. It stays null until a row is picked, and
		/// Save needs it.
		/// </summary>
		private StoreSummaryDataSource _SelectedDataSource = null;

		private UserSettingsStorePerformanceDetailSelectionViewModel ViewModel
		{
			get { return BindingContext as UserSettingsStorePerformanceDetailSelectionViewModel; }
		}
		#endregion

		/// <summary>
		/// The header text passed in is kept here so that each new selection rebuilds the label
		/// from it instead of adding to an earlier Detail line.
		/// </summary>
		private string _DescriptionPerfGraph = "";
		/// <summary>
		/// This is the slot to overwrite in each settings array. A value of -1 means no slot was
		/// given, and Save then does nothing.
		/// </summary>
		private int _IndexToReplace = -1;

		#region Constructors.
		public UserSettingsStorePerformanceDetailSelectionPage(int idx, string description, string perfType, UserSettingsStorePerformancePage parentPage, string[] currentPerformanceSettings, string[] curDetSettings, string[] curGraphSettings)
		{
			this.Title = "Select Performance Detail";
			_ParentRefreshPage = parentPage;
			_CurrentPerfSettings = currentPerformanceSettings;
			_CurrentDetailSettings = curDetSettings;
			_CurrentGraphSettings = curGraphSettings;
			_IndexToReplace = idx;
			_DescriptionPerfGraph = description;

			UserSettingsStorePerformanceDetailSelectionViewModel viewModel = new UserSettingsStorePerformanceDetailSelectionViewModel(perfType);
			// EventHandler
			viewModel.GetDataCompleted += GetDataComplete;
			viewModel.GetDataStarted += GetDataStarted;

			Grid grdListContainer = new Grid { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
			// A fixed 60-unit row holds the two-line header, and the list takes the rest of the
			// height.
			grdListContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(60, GridUnitType.Absolute) });
			grdListContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			grdListContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

			#region ToolBarButton
			ToolbarItem saveToolBarItem = new ToolbarItem("tlbrSave", "", new Action(() => {
				// Save does nothing unless a row is chosen, all three arrays exist and an index
				// was given.
				if(_SelectedDataSource != null && _CurrentPerfSettings != null && _CurrentGraphSettings != null && _CurrentDetailSettings != null && _IndexToReplace != -1)
				{
					ShowBusyMessage("Saving Performance Settings");
					// Only the detail slot is written here. The type and graph slots were filled
					// by the earlier pages on these same arrays.
					_CurrentDetailSettings[_IndexToReplace] = _SelectedDataSource.ReplaceDetailCode;
					string sDataSourceTypes = "";
					string sGraphSourceTypes = "";
					string sDetailsSourceTypes = "";
					int iCount = 0;
					// All three arrays are joined the same way. Empty entries are skipped, each
					// kept entry has its leading and trailing commas trimmed and one comma
					// appended, and at most three entries are taken. For example, {"A", "", "B,"}
					// gives "A,B," with a count of 2.
					foreach(string ds in _CurrentPerfSettings)
					{
						if (ds != "")
						{
							sDataSourceTypes += ds.Trim(',') + ",";
							if(++iCount >= 3)
							{
								break; // We don't need more than 3 about are selected or just advance to next available.
							}
						}
					}
					// This pads the list to three entries. Continuing the example, one UNDEF is
					// added to give "A,B,UNDEF,", which becomes "A,B,UNDEF" after the final Trim.
					while(iCount++ < 3)
					{
						sDataSourceTypes += "UNDEF,";
					}

					iCount = 0;
					foreach (string gs in _CurrentGraphSettings)
					{
						if (gs != "")
						{
							sGraphSourceTypes += gs.Trim(',') + ",";
							if (++iCount >= 3)
							{
								break; // We don't need more than 3 about are selected or just advance to next available.
							}
						}
					}
					while (iCount++ < 3)
					{
						sGraphSourceTypes += "UNDEF,";
					}

					iCount = 0;
					foreach (string ds in _CurrentDetailSettings)
					{
						if (ds != "")
						{
							sDetailsSourceTypes += ds.Trim(',') + ",";
							if (++iCount >= 3)
							{
								break; // We don't need more than 3 about are selected or just advance to next available.
							}
						}
					}
					while (iCount++ < 3)
					{
						sDetailsSourceTypes += "UNDEF,";
					}

					// Each list loses its trailing comma here. The reply arrives later in
					// OnEndSave, which also hides the busy message shown above.
					WSMethods.SetUserStorePerformanceDataSources(sDataSourceTypes.Trim(','), sGraphSourceTypes.Trim(','), sDetailsSourceTypes.Trim(','), OnEndSave);
				}
			}))
			{
				Text = "Save",
				Order = ToolbarItemOrder.Primary
			};
			this.ToolbarItems.Add(saveToolBarItem);
			#endregion

			Label lblHeader = new Label() { FontSize = LabelUtils.MediumLabel, TextColor = ColorUtils.DarkNordaRoGreen };
			lblHeader.Text = description;
			grdListContainer.Children.Add(lblHeader, 0, 1, 0, 1);

			this.BindingContext = viewModel;
			this.SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, "IsBusy");

			ListView lstSummaryData = new ListView() { ItemTemplate = new DataTemplate(typeof(UserSummaryDetailViewCell)) };
			// Of all the magic involved with ListView and Xamarin, this is the key one. 
			// This correctly fires the Command for both Real Devices and the iOS Simulator.
			lstSummaryData.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			lstSummaryData.SetBinding(ListView.ItemsSourceProperty, "DataObject");
			lstSummaryData.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.TwoWay);
			lstSummaryData.IsPullToRefreshEnabled = false;
			lstSummaryData.IsGroupingEnabled = false;
			lstSummaryData.HasUnevenRows = true;
			lstSummaryData.BackgroundColor = Color.White;
			// Only one item is marked at a time: the previous item's ObjectSelected flag is
			// cleared before the new one is set. A null selection clears the choice, so Save stops
			// working again.
			lstSummaryData.ItemSelected += (sender, e) => {
				if (_SelectedDataSource != null) _SelectedDataSource.ObjectSelected = false;
				if (e.SelectedItem == null)
				{
					_SelectedDataSource = null;
					return;
				}
				StoreSummaryDataSource ds = e.SelectedItem as StoreSummaryDataSource;
				if (ds != null)
				{
					ds.ObjectSelected = true;
					_SelectedDataSource = ds;
					lblHeader.Text = _DescriptionPerfGraph + Environment.NewLine + string.Format("Detail - {0}", ds.Description);
				}
			};
			grdListContainer.Children.Add(lstSummaryData, 0, 1, 1, 2);
			InsertContent(grdListContainer);
		}
		#endregion

		#region Overrides
		protected override void OnAppearing()
		{
			// Data loads only when the list is empty, the view model allows more and no load is
			// running, so returning to this page keeps the rows already loaded.
			if (ViewModel != null && ViewModel.CanLoadMore && !ViewModel.IsBusy && ViewModel.DataObject.Count <= 0)
			{
				this.ForceLayout();
				ViewModel.LoadDataObjectCommand.Execute(null);
			}
		}
		#endregion

		#region Private Functions
		public override void Refresh()
		{
			// The load command is queued on the main thread instead of running on the caller's
			// thread.
			Device.BeginInvokeOnMainThread(() => {
				ViewModel.LoadDataObjectCommand.Execute(null);
			});
		}
		private void GetDataComplete(object sender, EventArgs e)
		{
			HideBusyMessage();
		}
		private void GetDataStarted(object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Available Detail");
		}
		private void OnEndSave(object sender, SetUserStorePerformanceDataSourcesCompletedEventArgs e)
		{
			// A null value means success. A service error or cancellation fills it, and so can a
			// later parse failure, so the single alert at the end covers every failure path.
			string sErrorString = null;
			if (e.Error != null)
			{
				sErrorString = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				sErrorString = "Cancelled";
			}
			HideBusyMessage();
			if (String.IsNullOrEmpty(sErrorString))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse response = PlatformObjects.GetWSResponse(e.Result);

					// Success needs both a parsed response and a true Result. If either fails, the
					// generic save message is used.
					if (response.Parsed)
					{
						if (response.Result)
						{
							// Go get the new data from the web server before going back.
							Xamarin.Forms.Device.BeginInvokeOnMainThread(() => {
								// This call runs on the main thread and passes 4 and a new
								// UserSettingsStorePerformancePage to
								// ELLEDORApplication.PopMultiSynch.
								ELLEDORApplication.PopMultiSynch(4,new UserSettingsStorePerformancePage());
								GC.Collect();
							});
						}
						else
							sErrorString = "Settings could not be saved.";
					}
					else
						sErrorString = "Settings could not be saved.";

				}
			}

			if (!String.IsNullOrEmpty(sErrorString))
				Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Failed", sErrorString, "OK"));
		}
		#endregion
	}
}
