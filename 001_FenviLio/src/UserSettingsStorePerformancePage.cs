/*
 * Shows the user's store performance entries in a list and opens an editor for the tapped one. The
 * view model loads the entries and raises events that drive the busy overlay. A tap passes
 * UserSettingsStorePerformanceSelectionPage the entry's Index, this page, and the model's current
 * performance, detail and graph settings.
 */
using System;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;

namespace FenviLio
{
	public class UserSettingsStorePerformancePage : BaseIsBusyContentPage
	{
		UserSettingsStorePerformanceViewModel ViewModel { get { return BindingContext as UserSettingsStorePerformanceViewModel; } }

		public UserSettingsStorePerformancePage() : base()
		{
			Title = $"{ELLEDORApplication.Current.CurrentUserName} - Performance";

			UserSettingsStorePerformanceViewModel model = new UserSettingsStorePerformanceViewModel();
			model.GetDataCompleted += GetDataComplete;
			model.GetDataStarted += GetDataStarted;

			BindingContext = model;

			SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, new Binding("IsBusy"));

			var listView = new ListView();
			listView.VerticalOptions = LayoutOptions.FillAndExpand;
			listView.ItemTemplate = new DataTemplate(typeof(UserPerformanceDetailViewCell));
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

				// Items of other types open nothing, but the selection is still cleared below.
				StorePerformanceCompleteDataSource item = e.SelectedItem as StorePerformanceCompleteDataSource;
				if (item != null)
				{
					// IsPushing prevents a second push while a navigation is already in progress,
					// such as on a double tap.
					if (!ELLEDORApplication.IsPushing)
						ELLEDORApplication.PushSynch(new UserSettingsStorePerformanceSelectionPage(item.Index, this,
							model.CurrentPerformanceSettings, model.CurrentPerformanceDetailSettings, model.CurrentPerformanceGraphSettings));
				}

				((ListView)sender).SelectedItem = null;
			};

			InsertContent(listView);
		}

		protected override void OnAppearing()
		{
			// Loads only on the first appearance with an empty list, and not while busy.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject.Count > 0)
				return;

			ForceLayout();
			ViewModel.LoadDataObjectCommand.Execute(null);
		}

		public override void Refresh()
		{
			// Posted to the main thread, so callers on other threads can use it.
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
			ShowBusyMessage("Loading User Store Performance");
		}
	}
}
