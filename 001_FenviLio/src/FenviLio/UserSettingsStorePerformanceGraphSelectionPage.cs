/*
 * Lists the chart choices for one performance type and records the chosen one before moving on to
 * the detail page. Tapping a row writes that row's code into the graph settings array at slot idx.
 * It then pushes UserSettingsStorePerformanceDetailSelectionPage with the same three arrays, so
 * that page's Save sees this choice. While the list loads, the view model's start and end events
 * show and hide the busy message.
 */
using System;

using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class UserSettingsStorePerformanceGraphSelectionPage : BaseIsBusyContentPage
	{
		#region Private Members
		/// <summary>
		/// This is kept only to pass on to the detail page.
		/// </summary>
		private UserSettingsStorePerformancePage _ParentRefreshPage = null;
		private string[] _CurrentPerfSettings = null;
		private string[] _CurrentDetailSettings = null;
		private string[] _CurrentGraphSettings = null;

		private UserSettingsStorePerformanceGraphSelectionViewModel ViewModel
		{
			get { return BindingContext as UserSettingsStorePerformanceGraphSelectionViewModel; }
		}
		#endregion

		/// <summary>
		/// This is the shared slot index. The type, graph and detail pages all write their choices
		/// at this position.
		/// </summary>
		private int _IndexToReplace = -1;

		#region Constructors.
		public UserSettingsStorePerformanceGraphSelectionPage(int idx, string selectedPerfDescription, string perfType, UserSettingsStorePerformancePage parentPage, string[] currentPerformanceSettings, string[] curDetSettings, string[] curGraphSettings)
		{
			this.Title = "Select Performance Graph";
			_ParentRefreshPage = parentPage;
			_CurrentPerfSettings = currentPerformanceSettings;
			_CurrentDetailSettings = curDetSettings;
			_CurrentGraphSettings = curGraphSettings;
			_IndexToReplace = idx;

			UserSettingsStorePerformanceGraphSelectionViewModel viewModel = new UserSettingsStorePerformanceGraphSelectionViewModel(perfType);
			// EventHandler
			viewModel.GetDataCompleted += GetDataComplete;
			viewModel.GetDataStarted += GetDataStarted;

			Grid grdListContainer = new Grid { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
			// A 30-unit header row shows the description from the type page, and the list fills
			// the rest.
			grdListContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(30, GridUnitType.Absolute) });
			grdListContainer.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			grdListContainer.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
			Label lblHeader = new Label() { FontSize = LabelUtils.MediumLabel, TextColor = ColorUtils.DarkNordaRoGreen };
			lblHeader.Text = selectedPerfDescription;
			grdListContainer.Children.Add(lblHeader, 0, 1, 0, 1);

			this.BindingContext = viewModel;
			this.SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, "IsBusy");

			ListView lstSummaryData = new ListView() { ItemTemplate = new DataTemplate(typeof(UserPerformanceGraphViewCell)) };
			// Of all the magic involved with ListView and Xamarin, this is the key one. 
			// This correctly fires the Command for both Real Devices and the iOS Simulator.
			lstSummaryData.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			lstSummaryData.SetBinding(ListView.ItemsSourceProperty, "DataObject");
			lstSummaryData.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.TwoWay);
			lstSummaryData.IsPullToRefreshEnabled = false;
			lstSummaryData.IsGroupingEnabled = false;
			lstSummaryData.HasUnevenRows = true;
			lstSummaryData.BackgroundColor = Color.White;
			// The handler clears the selection after each tap so the same row can be tapped again.
			// The null selection that this causes returns at once.
			lstSummaryData.ItemSelected += (sender, e) => {
				if (e.SelectedItem == null)
				{
					return;
				}
				StorePerformanceCompleteDataSource ds = e.SelectedItem as StorePerformanceCompleteDataSource;
				if (ds != null)
				{
					// The next page's header extends this one. For example, "Performance - X"
					// gains a second line, "Graph - Y".
					string sDescription = lblHeader.Text + Environment.NewLine + string.Format("Graph - {0}", ds.Description);
					// The value is written before the push, so it stays in the shared array even
					// if the user backs out of the detail page.
					_CurrentGraphSettings[_IndexToReplace] = ds.DetailCode;
					ELLEDORApplication.PushSynch(new UserSettingsStorePerformanceDetailSelectionPage(_IndexToReplace, sDescription, perfType, _ParentRefreshPage, _CurrentPerfSettings, _CurrentDetailSettings, _CurrentGraphSettings));
				}
				((ListView)sender).SelectedItem = null;
			};



			grdListContainer.Children.Add(lstSummaryData, 0, 1, 1, 2);
			InsertContent(grdListContainer);
		}
		#endregion

		#region Overrides
		protected override void OnAppearing()
		{
			// Data loads only when the list is empty, the view model allows more and no load is
			// running.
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
			// The load command is queued on the main thread.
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
			ShowBusyMessage("Loading Available Charts");
		}
		#endregion
	}
}
