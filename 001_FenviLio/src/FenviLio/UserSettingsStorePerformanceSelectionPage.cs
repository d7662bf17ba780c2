/*
 * Lists the store performance types and starts a three-step edit of one slot in the user's
 * performance settings. Choosing a type stores its code in slot idx of the performance array. It
 * then pushes the graph page with the type's PerformanceType and the same three arrays, which the
 * graph and detail pages fill in before the detail page saves them.
 */
using System;

using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class UserSettingsStorePerformanceSelectionPage : BaseIsBusyContentPage
	{
		#region Private Members
		private UserSettingsStorePerformancePage _ParentRefreshPage = null;
		private string[] _CurrentPerfSettings = null;
		private string[] _CurrentDetailSettings = null;
		private string[] _CurrentGraphSettings = null;

		private UserSettingsStorePerformanceSelectionViewModel ViewModel
		{
			get { return BindingContext as UserSettingsStorePerformanceSelectionViewModel; }
		}
		#endregion

		/// <summary>
		/// The type, graph and detail pages all write at this index.
		/// </summary>
		private int _IndexToReplace = -1;

		#region Constructors.
		public UserSettingsStorePerformanceSelectionPage(int idx, UserSettingsStorePerformancePage parentPage, string[] currentPerformanceSettings, string[] curDetSettings, string[] curGraphSettings)
		{
			this.Title = "Select Store Performance Type";
			_ParentRefreshPage = parentPage;
			_CurrentPerfSettings = currentPerformanceSettings;
			_CurrentDetailSettings = curDetSettings;
			_CurrentGraphSettings = curGraphSettings;
			_IndexToReplace = idx;

			UserSettingsStorePerformanceSelectionViewModel viewModel = new UserSettingsStorePerformanceSelectionViewModel();
			// EventHandler
			viewModel.GetDataCompleted += GetDataComplete;
			viewModel.GetDataStarted += GetDataStarted;

			this.BindingContext = viewModel;
			this.SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, "IsBusy");

			// Unlike on the other two pages, the list is the whole page content, with no header
			// row.
			ListView lstSummaryData = new ListView() { ItemTemplate = new DataTemplate(typeof(UserPerformanceViewCell)) };
			// Of all the magic involved with ListView and Xamarin, this is the key one. 
			// This correctly fires the Command for both Real Devices and the iOS Simulator.
			lstSummaryData.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			lstSummaryData.SetBinding(ListView.ItemsSourceProperty, "DataObject");
			lstSummaryData.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.TwoWay);
			lstSummaryData.IsPullToRefreshEnabled = false;
			lstSummaryData.IsGroupingEnabled = false;
			lstSummaryData.HasUnevenRows = true;
			lstSummaryData.BackgroundColor = Color.White;
			lstSummaryData.ItemSelected += (sender, e) => {
				if (e.SelectedItem == null)
				{
					return;
				}
				StoreSummaryDataSource ds = e.SelectedItem as StoreSummaryDataSource;
				// Taps are ignored while ELLEDORApplication.IsPushing is true, so a tap during a
				// push opens no extra page. Either way, the selection is cleared afterwards so the
				// same row can be picked again.
				if (ds != null && !ELLEDORApplication.IsPushing)
				{
					_CurrentPerfSettings[_IndexToReplace] = ds.DetailCode;
					// The text "Performance - " plus the type's description becomes the first line
					// of the graph page's header.
					ELLEDORApplication.PushSynch(new UserSettingsStorePerformanceGraphSelectionPage(_IndexToReplace, string.Format("Performance - {0}", ds.Description), ds.PerformanceType, _ParentRefreshPage, _CurrentPerfSettings, _CurrentDetailSettings, _CurrentGraphSettings));
				}
				((ListView)sender).SelectedItem = null;
			};

			InsertContent(lstSummaryData);
		}
		#endregion

		#region Overrides
		protected override void OnAppearing()
		{
			// As on the other pages, data loads only when the list is still empty.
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
			ShowBusyMessage("Loading User Store Performance Types");
		}
		#endregion
	}
}
