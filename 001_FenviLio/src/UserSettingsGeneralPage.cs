/*
 * Shows the signed-in user's general settings as an editable list and saves them through the web
 * service. The constructor builds a two-row grid, with the settings list above and a token legend
 * below. It wires the view model's load events to the busy overlay and adds a Save toolbar item.
 * Save serializes the bound DataObject to XML, checks the email inside it, then calls
 * SetUserGeneralSettings with OnEndSave as the callback. A successful save calls Refresh, which
 * reloads this list and the application's cached general settings.
 */
using System;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;

namespace FenviLio
{
	public class UserSettingsGeneralPage : BaseIsBusyContentPage
	{
		UserSettingsGeneralViewModel ViewModel { get { return BindingContext as UserSettingsGeneralViewModel; } }

		public UserSettingsGeneralPage() : base()
		{
			Title = $"{ELLEDORApplication.Current.CurrentUserName} - General";

			UserSettingsGeneralViewModel model = new UserSettingsGeneralViewModel();
			model.GetDataCompleted += GetDataComplete;
			model.GetDataStarted += GetDataStarted;

			// Row 0 takes all remaining height for the list; row 1 is a fixed 120 units for the
			// token legend.
			Grid grid = new Grid()
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions =
				{
					new RowDefinition() { Height = new GridLength(1, GridUnitType.Star)  },
					new RowDefinition() { Height = new GridLength(120, GridUnitType.Absolute)  },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) },
				},
			};

			Label lblReportDate = new Label()
			{
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalTextAlignment = Xamarin.Forms.TextAlignment.Center,
				VerticalTextAlignment = Xamarin.Forms.TextAlignment.End,
				Text = @"When choosing store name structure you may use the following tokens. " + Environment.NewLine
				+ @"Alternate Store Name = {AltStoreName}" + Environment.NewLine
				+ @"Alternate Store Number = {AltStoreNumber}" + Environment.NewLine
				+ @"Store Name = {StoreName}" + Environment.NewLine
				+ @"Three digit Store Number = {StoreNumber}"
			};
			// The arguments are left, right, top and bottom, so the label fills column 0 of row 1.
			grid.Children.Add(lblReportDate, 0, 1, 1, 2);

			ToolbarItem tlbrSave = new ToolbarItem("tlbrSave", "", () =>
			{
				ShowBusyMessage("Saving Settings");
				// The XML is built from the current list items, so edits bound into DataObject are
				// what get validated and sent.
				String xmlString = PlatformObjects.GetWSData().GetGeneralSettingsDTString(ViewModel.DataObject);
				// When validation fails, only an alert is shown and no request is made.
				if (Validations.ValidateEmailWithXml(xmlString))
					WSMethods.SetUserGeneralSettings(xmlString, new EventHandler<SetUserGeneralSettingsCompletedEventArgs>(OnEndSave));
				else
					DisplayAlert("Invalid Email", "The email entered is not valid, please enter again and resubmit.", "OK");
				HideBusyMessage();
            }, ToolbarItemOrder.Default, 0);
			tlbrSave.Text = "Save";
			tlbrSave.Order = ToolbarItemOrder.Primary;
			ToolbarItems.Add(tlbrSave);

			BindingContext = model;

			// Ties the base page's loading flag to the view model's IsBusy.
			SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, new Binding("IsBusy"));

			var listView = new ListView();
			listView.ItemTemplate = new DataTemplate(typeof(MobileWSUserParameterItemTextViewCell));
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

			grid.Children.Add(listView, 0, 1, 0, 1);
			InsertContent(grid);
		}

		protected override void OnAppearing()
		{
			// Loads only on the first appearance with an empty list; appearing again with items,
			// or while a load is running, does nothing.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject.Count > 0)
				return;

			ForceLayout();
			ViewModel.LoadDataObjectCommand.Execute(null);
		}

		public override void Refresh()
		{
			Device.BeginInvokeOnMainThread(() =>
			{
				ViewModel.LoadDataObjectCommand.Execute(null);
				// Also reloads the application-wide copy so other screens see the saved values.
				ELLEDORApplication.Current.ReloadGeneralSettings();
			});
		}

		void GetDataComplete(object sender, EventArgs e)
		{
			HideBusyMessage();
		}

		void GetDataStarted(object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Settings");
		}

		void OnEndSave(object sender, SetUserGeneralSettingsCompletedEventArgs e)
		{
			// error stays null only when the call neither failed nor was cancelled; an exception
			// message takes precedence over cancellation.
			String error = null;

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
				// The reply is parsed while holding the shared web client lock, the same lock the
				// view models hold when reading results.
				lock (WSMethods.WebClientLock)
				{
					IWSResponse resp = PlatformObjects.GetWSResponse(e.Result);

					// An unparsed reply and a parsed reply whose Result is false both end in the
					// same message.
					if (resp.Parsed)
					{
                        if (resp.Result)
                        {
                            Refresh();
                        }
                        else
                            error = "Settings could not be saved.";
					}
					else
						error = "Settings could not be saved.";
				}
			}

			// The alert is posted to the main thread because this handler is a service callback.
			if (!String.IsNullOrEmpty(error))
				Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Failed", error, "OK"));
		}
	}
}
