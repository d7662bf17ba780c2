/*
 * Shows the user's notifications as a list grouped by store, with pull-to-refresh and a Clear All
 * button. The page creates its view model, binds the list to the view model's DataObject groups
 * and IsBusy flag, and starts the first load from OnAppearing. The view model calls the web
 * service for notification details and, in the completion callback, rebuilds the groups on the
 * main thread. Tapping a row removes it, reports it as received and may open a detail page. Clear
 * All marks every notification received on the server, then calls Refresh, which clears and
 * reloads the list.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class NotificationDetailPage : BaseIsBusyContentPage
	{
		/// <summary>
		/// Null until the constructor assigns the view model as BindingContext, which is why
		/// OnAppearing and Refresh check it first.
		/// </summary>
		NotificationDetailViewModel ViewModel {
			get{ return BindingContext as NotificationDetailViewModel; }
		}

		public NotificationDetailPage ()
		{
			var viewModel = new NotificationDetailViewModel ();
			// These two events drive the busy message: GetDataStarted shows it and
			// GetDataCompleted hides it.
			viewModel.GetDataCompleted += GetDataComplete;
			viewModel.GetDataStarted += GetDataStarted;

			// Row 0 takes all remaining height for the list; row 1 is a fixed 40-unit strip for
			// the Clear All button.
			var parent = new Grid {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions ={
					new RowDefinition { Height = new GridLength (1, GridUnitType.Star) },
					new RowDefinition{ Height = new GridLength (40, GridUnitType.Absolute) }
				},
				ColumnDefinitions={
					new ColumnDefinition{ Width = new GridLength (1, GridUnitType.Star) }
				}
			};

			var clearAllBtn = new Button {
				BackgroundColor = ColorUtils.LightNordaRoGreen,
				Text = "Clear All"
			};
			// The badge is set to zero at once, before the server answers; the list itself reloads
			// only after ClearAllNotificationsComplete sees a successful reply.
			clearAllBtn.Clicked += (sender, e) => {
				WSMethods.MarkAllNotificationAsReceived (ClearAllNotificationsComplete);
				PlatformObjects.SetBadgeNumber (0);
			};
			// Left 0, right 1, top 1, bottom 2 puts the button in the single column of row 1.
			parent.Children.Add (clearAllBtn, 0, 1, 1, 2);

			// Set before the list's bindings so their paths resolve against this view model;
			// IsLoadingDataProperty then follows IsBusy.
			BindingContext = viewModel;
			SetBinding (IsLoadingDataProperty, new Binding ("IsBusy"));

			var listView = new ListView {
				ItemTemplate = new DataTemplate (viewModel.GetViewCell ()),
			};

			listView.SetBinding (ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			listView.SetBinding (ListView.ItemsSourceProperty, "DataObject");
			// Two-way so the pull-to-refresh spinner and the view model's IsBusy stay in step in
			// both directions.
			listView.SetBinding (ListView.IsRefreshingProperty, new Binding("IsBusy",BindingMode.TwoWay));

			// Each group is a NotificationDetailGroup whose StoreName is shown by
			// NotificationDetailHeaderCell.
			listView.GroupDisplayBinding = new Binding ("StoreName");
			listView.GroupHeaderTemplate = new DataTemplate (typeof(NotificationDetailHeaderCell));
			listView.HasUnevenRows = true;
			listView.IsGroupingEnabled = true;
			listView.IsPullToRefreshEnabled = true;
			listView.BackgroundColor = Color.White;
			listView.ItemSelected += (sender, e) => {
				// Clearing SelectedItem at the end raises ItemSelected again with null, which this
				// check ignores.
				if (e.SelectedItem == null)
					return;

				var item = e.SelectedItem as NotificationDetailItem;
				// Opening a row removes it from its group, reports it through
				// MarkNotificationAsReceived and lowers the badge by one. DetailCode APPMSGDTL
				// opens the messages page, NONE opens nothing, and any other code opens the store
				// detail carousel, which needs DetailObj to be an IStoreDetailHeader.
				viewModel.RemoveItem (item);
				PlatformObjects.AlterBadgeNumber (false, 1);
				if (item.DetailCode == "APPMSGDTL") {
					ELLEDORApplication.PushSynch (new MobileAppMessagesPage ());
				} else if (item.DetailCode != "NONE") {
					ELLEDORApplication.PushSynch (new BaseStoreDetailCarouselPage (item.StorePerformanceShell, (IStoreDetailHeader)item.DetailObj, item.BusinessDate, true));
				}

				//Deselect Item
				((ListView)sender).SelectedItem = null;
			};

			parent.Children.Add (listView, 0, 1, 0, 1);

			InsertContent (parent);
		}

		protected override void OnAppearing ()
		{
			// Loads only when the list is empty; a page that already holds groups, is loading, or
			// cannot load more is left as is, so coming back to the page does not refetch.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject.Count > 0) {
				return;
			}

			ForceLayout ();
			ViewModel.LoadDataObjectCommand.Execute (null);
		}

		/// <summary>
		/// Runs when the mark-all call finishes; a transport error takes precedence over
		/// cancellation, and any error leaves the list untouched.
		/// </summary>
		private void ClearAllNotificationsComplete(object sender, MarkAllNotificationsAsReceivedCompletedEventArgs e){
			string error = null;
			if (e.Error != null) {
				error = e.Error.Message;
			} else if(e.Cancelled) {
				error = "Cancelled";
			}

			if (string.IsNullOrEmpty (error)) {
				// The reply is parsed under the shared web client lock, and the list reloads only
				// when it both parsed and reported success.
				lock (WSMethods.WebClientLock) {
					var result = PlatformObjects.GetWSResponse (e.Result);
					if (result.Parsed && result.Result) {
						Refresh ();
					}
				}
			}
		}

		public override void Refresh()
		{
			// Posted to the main thread because it is reached from the web-service callback and
			// touches the bound collection and command.
			Device.BeginInvokeOnMainThread (()=>{
				if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy) {
					return;
				}

				// Emptying first makes the old rows vanish at once; the load callback clears again
				// before refilling.
				if (ViewModel.DataObject.Count > 0) {
					ViewModel.DataObject.Clear();
				}

				ViewModel.LoadDataObjectCommand.Execute(null);
			});
		}

		private void GetDataComplete(object sender, EventArgs e)
		{
			HideBusyMessage();
		}

		private void GetDataStarted(object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Notifications");
		}
	}

	public class NotificationDetailViewModel:BaseViewModel
	{
		public ObservableCollection<NotificationDetailGroup> DataObject { get; set; }

		/// <summary>
		/// True only when the collection exists and holds at least one group.
		/// </summary>
		public override bool HasData 
		{
			get {
				bool hasData = false;
				if (DataObject != null && DataObject.Count > 0) {
					hasData = true;
				}
				return hasData;
			}
		}

		public NotificationDetailViewModel(ObservableCollection<NotificationDetailGroup> list)
		{
			Title = "Notifications";
			DataObject = list;
		}

		public NotificationDetailViewModel():this(new ObservableCollection<NotificationDetailGroup>())
		{
		}

		/// <summary>
		/// Starts the web request and returns; IsBusy stays true until
		/// GetNotificationDetailCompleted runs. If starting the request throws, the catch undoes
		/// the busy state and signals completion so the busy message and command are not left
		/// stuck.
		/// </summary>
		public async override Task ExecuteLoadDataObjectCommand()
		{
			if (IsBusy) {
				return;
			}

			LoadDataObjectCommand.ChangeCanExecute ();
			IsBusy = true;

			try
			{
				WSMethods.GetNotificationDetail (GetNotificationDetailCompleted);
			} catch {
				IsBusy = false;
				OnGetDataCompleted (this);
				LoadDataObjectCommand.ChangeCanExecute ();
			}
		}

		public void RemoveItem(NotificationDetailItem obj)
		{
			var list = DataObject;
			if (list != null) {
				// The removal runs on the main thread since DataObject is bound to the list view.
				Device.BeginInvokeOnMainThread (() => {
					foreach (var group in list) {
						// Remove returns true only in the group holding the item, so each removal
						// is reported once. The break after removing an emptied group also stops
						// the foreach from continuing over the collection it just changed;
						// otherwise the loop goes on through the other groups.
						if (group.Remove (obj)) {
							WSMethods.MarkNotificationAsReceived (obj.GCMMessageQueueId, null);
							if (group.Count == 0) {
								list.Remove (group);
								break;
							}
						}
					}
				});
			}
		}

		public override Type GetViewCell (){
			return typeof(NotificationDetailViewCell);
		}

		private void GetNotificationDetailCompleted(object sender,GetNotificationDetailCompletedEventArgs e)
		{
			string error = null;
			if (e.Error != null) {
				error = e.Error.Message;
			} else if(e.Cancelled) {
				error = "Cancelled";
			}

			if (string.IsNullOrEmpty (error)) {
				lock (WSMethods.WebClientLock) {
					var result = PlatformObjects.GetWSResponse (e.Result);
					if (result.Parsed) {
						var data = result.GetTable ("NotificationDetail");
						Device.BeginInvokeOnMainThread (()=>{
							DataObject.Clear();
							string storeName = "";
							NotificationDetailGroup group = null;
							// Groups are built from runs of equal StoreName, so rows need to
							// arrive sorted by store: stores A, A, B, A give three groups A(2),
							// B(1), A(1). Each group is added when the next store starts, and the
							// last one after the loop.
							foreach(NotificationDetail obj in data)
							{
								if(storeName != obj.StoreName)
								{
									if(group != null)
										DataObject.Add(group);

									group = new NotificationDetailGroup(obj.StoreName);
									storeName = obj.StoreName;
								}
								if(group != null)
									group.Add(new NotificationDetailItem(obj));
							}
							if(group != null)
								DataObject.Add(group);
						});
					}
				}
			}

			// Called on every path, including errors, cancellation and unparsed replies, so the
			// busy message is hidden; only the command refresh is posted to the main thread.
			OnGetDataCompleted (this);
			IsBusy = false;
			Device.BeginInvokeOnMainThread(()=>{
				LoadDataObjectCommand.ChangeCanExecute ();
			});
		}
	}

	public class NotificationDetailHeaderCell : ViewCell {
		public NotificationDetailHeaderCell(){
			var storeLabel = new Label{
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = ColorUtils.DarkNordaRoGreen, 
				VerticalTextAlignment = TextAlignment.Center,
				FontAttributes = FontAttributes.Bold,
				FontSize = LabelUtils.LargeLabel,
				TextColor = Color.White
			};

			// TwoWay mode and the plain {0} format leave the text as the group's StoreName.
			storeLabel.SetBinding(Label.TextProperty,new Binding("StoreName", BindingMode.TwoWay, null, null, "{0}"));

			View = storeLabel;
		}
	}

	public class NotificationDetailViewCell: ViewCell {
		public NotificationDetailViewCell()
		{
			var titleLbl = new Label {
				FontSize = LabelUtils.LargeLabel,
				TextColor = Color.Black,
				VerticalTextAlignment = TextAlignment.Center
			};
			titleLbl.SetBinding (Label.TextProperty, new Binding ("Title"));

			var messageLbl = new Label {
				HorizontalOptions = LayoutOptions.FillAndExpand,
				FontSize = LabelUtils.MediumLabel,
				TextColor = Color.FromRgb(96,96,96),
				VerticalTextAlignment = TextAlignment.Center
			};
			messageLbl.SetBinding (Label.TextProperty, new Binding ("Message"));

			var dateLbl = new Label{
				HorizontalOptions = LayoutOptions.Start,
				FontSize = LabelUtils.MediumLabel,
				TextColor = ColorUtils.NordaRoGreen,
				VerticalTextAlignment = TextAlignment.Center
			};
			dateLbl.SetBinding (Label.TextProperty, new Binding ("DisplayDate"));

			var bodyStack = new StackLayout {
				Orientation = StackOrientation.Vertical,
				Spacing = 0,
				Padding = 3,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Children = {
					titleLbl,
					messageLbl,
					dateLbl
				}
			};

			var arrowImg = ImageUtils.ActionNextImage;
			// The arrow is visible only for items whose HasDetailCode is true.
			arrowImg.SetBinding (Image.IsVisibleProperty, new Binding ("HasDetailCode"));
			arrowImg.VerticalOptions = LayoutOptions.CenterAndExpand;

			// Column 0 takes all spare width for the text stack; column 1 is sized to the arrow
			// image.
			var parent = new Grid {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(1,0,1,0),
				RowDefinitions ={
					new RowDefinition{ Height = new GridLength (1, GridUnitType.Star) }
				},
				ColumnDefinitions = {
					new ColumnDefinition{ Width = new GridLength (1, GridUnitType.Star) },
					new ColumnDefinition{ Width = new GridLength (1, GridUnitType.Auto) }
				},
				ColumnSpacing = 0
			};
			parent.Children.Add (bodyStack, 0, 1, 0, 1);
			parent.Children.Add (arrowImg, 1, 2, 0, 1);

			View = parent;
		}
	}
}
