/*
 * Shows a list of employee messages in three modes (in-box, sent items, deleted items), bound to a
 * view model whose load command fills the list. Tapping a message in the in-box or sent items
 * fetches its recipients from the web service, copies them onto the message, marks in-box messages
 * read and then opens a read page. In deleted items, tapping asks whether to restore the message.
 * Changing mode sets the view model's Mode and then calls Refresh. Work on the UI from the
 * web-service callbacks is sent to the main thread, and responses are read while holding
 * WSMethods.WebClientLock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;


namespace FenviLio
{
	public class EmployeeMessagingPage : BaseIsBusyContentPage
	{
		/// <summary>
		/// The recipients callback reads this list's SelectedItem to learn which message was
		/// tapped, so in the in-box and sent modes the selection stays set until that callback
		/// clears it.
		/// </summary>
		Xamarin.Forms.ListView _View;

		/// <summary>
		/// Is null if the BindingContext is anything other than an EmployeeMessagingViewModel,
		/// which is why OnAppearing checks it.
		/// </summary>
		private EmployeeMessagingViewModel ViewModel
		{
			get
			{
				return this.BindingContext as EmployeeMessagingViewModel;
			}
		}

		public override string HintText
		{
			get
			{
				// This default is kept on any platform other than Android and iOS.
				string act = "long press";
				switch (Device.RuntimePlatform)
				{
					case global::Xamarin.Forms.Device.Android:
						act = "long pressing";
						break;
					case global::Xamarin.Forms.Device.iOS:
						act = "swiping";
						break;
				}
				return "From the menu at the top you may view your In-box, Sent Items, and Delete Items.  Click New Message to compose a blank new message. When viewing your In-box or Sent items you may click on the message to view it, from deleted items it will ask if you wish to restore this message.  The message may be replied to, forwarded, or deleted from within." + Environment.NewLine + Environment.NewLine + "From the In-box or Deleted Items view you can view context actions by " + act + " the message.  Use these context actions to delete a message from the in-box or restore it from deleted items.";
			}
		}

		public override string HintProperty
		{
			get
			{
				return "EmployeeMessagingPageHint";
			}
		}

		public EmployeeMessagingPage ()
		{
			this.ShowHint();

			EmployeeMessagingViewModel tempViewModel = new EmployeeMessagingViewModel ();
			// These handlers show and hide the "Loading Messages" busy message around each load
			// the view model runs.
			tempViewModel.GetDataCompleted += this.GetDataComplete;
			tempViewModel.GetDataStarted += this.GetDataStarted;

			this.BindingContext = tempViewModel;

			this.Title = tempViewModel.Title;
			this.SetBinding (ContentPage.TitleProperty, new Binding ("Title"));

			this.SetBinding (BaseIsBusyContentPage.IsLoadingDataProperty, new Binding ("IsBusy"));

			_View = new Xamarin.Forms.ListView (Xamarin.Forms.ListViewCachingStrategy.RetainElement);
			_View.BindingContext = tempViewModel;
			_View.SetBinding (Xamarin.Forms.ListView.ItemTemplateProperty, "ItemTemplate");
			_View.SetBinding (Xamarin.Forms.ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			_View.SetBinding (Xamarin.Forms.ListView.ItemsSourceProperty, "DataObject");
			// TwoWay lets the pull-to-refresh spinner and the view model's IsBusy update each
			// other, so the spinner stops when loading ends.
			_View.SetBinding (Xamarin.Forms.ListView.IsRefreshingProperty, "IsBusy", BindingMode.TwoWay);

			_View.IsPullToRefreshEnabled = true;
			_View.HasUnevenRows = true;
			_View.BackgroundColor = Color.White;

			_View.ItemSelected += delegate(object sender, SelectedItemChangedEventArgs e) {
				// Clearing the selection elsewhere raises this event again with a null item, and
				// this return ignores that event.
				if (e.SelectedItem == null)
					return;
				MobileEmployeeMessage message = e.SelectedItem as MobileEmployeeMessage;
				if (message != null) {
					// Already pushing a page, so don't do anything.
					if (ELLEDORApplication.IsPushing)
						return;
					// In the in-box and sent modes the selection is left set on purpose for the
					// recipients callback. In deleted items it is cleared at once, without waiting
					// for the restore alert, which runs asynchronously.
					switch (this.ViewModel.Mode) {
						case MessagePageMode.Inbox:
						case MessagePageMode.SentItems:
							ShowBusyMessage("Refreshing Message Data");
							WSMethods.GetMobileMessageRecipientsForMessage(message.MobileEmployeeMessageId, this.RefreshMobileMessageRecipientsCompleted);
							break;
						case MessagePageMode.DeletedItems:
							Device.BeginInvokeOnMainThread( async () => {
								bool ok = await DisplayAlert ("Restore", "Would you like to restore this message?", "Yes", "No");
								if (ok) {
									// The restore is sent as a DeleteMobileEmployeeMessage call
									// with false as the second argument. If the response parses,
									// the callback refreshes the list.
									WSMethods.DeleteMobileEmployeeMessage(message.MobileEmployeeMessageId, false, this.DeleteMobileEmployeeMessageCompleted);
								}
							});
							((ListView)sender).SelectedItem = null;
							break;
					}
				}
			};

			StackLayout MainContainer = new StackLayout ();
			MainContainer.HorizontalOptions = LayoutOptions.FillAndExpand;
			MainContainer.VerticalOptions = LayoutOptions.FillAndExpand;
			MainContainer.Orientation = StackOrientation.Vertical;
			MainContainer.Padding = new Thickness (0);


			StackLayout MenusLayout;

			// On iOS the three mode buttons sit in a row above the list, inside MainContainer. On
			// other platforms the list alone becomes the content and the modes go in the secondary
			// toolbar.
			if (Device.RuntimePlatform == Device.iOS) {

				MenusLayout = new StackLayout ();
				MenusLayout.HorizontalOptions = LayoutOptions.FillAndExpand;
				MenusLayout.Orientation = StackOrientation.Horizontal;
				MenusLayout.Padding = new Thickness (1);

				ELLEDORButton inboxButton = new ELLEDORButton () {
					HorizontalOptions = LayoutOptions.FillAndExpand,
					CornerRadius = 0,
					Opacity = 0.5,
					BackgroundColor = ColorUtils.LightNordaRoGreen
				};
				inboxButton.Text = "In-Box";
				inboxButton.Clicked += delegate(object sender, EventArgs e) {
					this.ViewModel.Mode = MessagePageMode.Inbox;
					this.Refresh ();
				};
				MenusLayout.Children.Add (inboxButton);

				ELLEDORButton sentButton = new ELLEDORButton () {
					HorizontalOptions = LayoutOptions.FillAndExpand,
					CornerRadius = 0,
					Opacity = 0.5,
					BackgroundColor = ColorUtils.LightNordaRoGreen
				};
				sentButton.Text = "Sent Items";
				sentButton.Clicked += delegate(object sender, EventArgs e) {
					this.ViewModel.Mode = MessagePageMode.SentItems;
					this.Refresh ();
				};
				MenusLayout.Children.Add (sentButton);

				ELLEDORButton deletedButton = new ELLEDORButton () {
					HorizontalOptions = LayoutOptions.FillAndExpand,
					CornerRadius = 0,
					Opacity = 0.5,
					BackgroundColor = ColorUtils.LightNordaRoGreen
				};
				deletedButton.Text = "Deleted Items";
				deletedButton.Clicked += delegate(object sender, EventArgs e) {
					this.ViewModel.Mode = MessagePageMode.DeletedItems;
					this.Refresh ();
				};
				MenusLayout.Children.Add (deletedButton);

				MainContainer.Children.Add (MenusLayout);

			} else {

				// Android and Windows don't care about horizontal space as much, lets display in toolbar
				ToolbarItem inboxButton = new ToolbarItem ("In-Box", "", () => {
					this.ViewModel.Mode = MessagePageMode.Inbox;
					this.Refresh ();
				});
				inboxButton.Order = ToolbarItemOrder.Secondary;
				this.ToolbarItems.Add (inboxButton);

				ToolbarItem sentButton = new ToolbarItem ("Sent Items", "", () => {
					this.ViewModel.Mode = MessagePageMode.SentItems;
					this.Refresh ();
				});
				sentButton.Order = ToolbarItemOrder.Secondary;
				this.ToolbarItems.Add (sentButton);

				ToolbarItem deletedButton = new ToolbarItem ("Deleted Items", "", () => {
					this.ViewModel.Mode = MessagePageMode.DeletedItems;
					this.Refresh ();
				});
				deletedButton.Order = ToolbarItemOrder.Secondary;
				this.ToolbarItems.Add (deletedButton);

			}

			ToolbarItem newMessageButton = new ToolbarItem ("New Message", "", () => {
				ELLEDORApplication.PushSynch(new ComposeMessagePage(this, null));
			});
			newMessageButton.Order = ToolbarItemOrder.Primary;
			this.ToolbarItems.Add (newMessageButton);

			if (Device.RuntimePlatform == Device.iOS) {
				MainContainer.Children.Add (_View);
				this.InsertContent (MainContainer);
			} else {
				this.InsertContent (_View);
			}


		}

		/// <summary>
		/// An exception or a cancellation is turned into an error text and shown in an alert. If
		/// there is no error, the list is refreshed only when the response parses. An unparsed
		/// response gives neither an alert nor a refresh.
		/// </summary>
		private void DeleteMobileEmployeeMessageCompleted(object sender, DeleteMobileEmployeeMessageCompletedEventArgs e)
		{
			string error = null;
			if (e.Error != null) {
				error = e.Error.Message;
			} else if (e.Cancelled) {
				error = "Canceled";
			}
			if (String.IsNullOrEmpty (error)) {
				lock (WSMethods.WebClientLock) {
					IWSResponse response = e.Result.GetWSResponse ();
					if (response.Parsed) {
						Device.BeginInvokeOnMainThread (() => {
							this.Refresh();
						});
					}
				}
			} else {
				Device.BeginInvokeOnMainThread (() => DisplayAlert ("Error", error, "OK"));
			}
		}

		/// <summary>
		/// Fills the tapped message's recipients and opens the read page only when the response
		/// both parses and reports success.
		/// </summary>
		private void RefreshMobileMessageRecipientsCompleted(object sender, GetMobileMessageRecipientsByMessageIdCompletedEventArgs e)
		{
			string error = null;
			if (e.Error != null) {
				error = e.Error.Message;
			} else if (e.Cancelled) {
				error = "Canceled";
			}
			if (String.IsNullOrEmpty (error)) {
				lock (WSMethods.WebClientLock) {
					IWSResponse response = e.Result.GetWSResponse ();
					if (response.Parsed && response.Result) {

						// The message is taken from the current list selection, which the
						// item-selected handler left set.
						MobileEmployeeMessage message = this._View.SelectedItem as MobileEmployeeMessage;
						if (message != null) {
							List<BaseObject> items = response.GetTable ("MobileEmployeeMessageRecipient");
							// Clearing first keeps recipients from an earlier open of the same
							// message from being listed twice.
							message.Recipients.Clear();
							switch (this.ViewModel.Mode) {
								case MessagePageMode.Inbox:
									// The same timestamp goes to the local read mark and to the
									// server call so that both record one time. The null callback
									// means the outcome of that call is not handled here.
									DateTime now = DateTime.Now;
									message.MarkRead(now, ELLEDORApplication.Current.CurrentUserName);
									WSMethods.MarkMobileEmployeeMessageRead(message.MobileEmployeeMessageId, now, null);
									foreach (MobileEmployeeMessageRecipient recipient in items) {
										message.Recipients.Add(recipient);
									}
									break;
								case MessagePageMode.SentItems:
									foreach (MobileEmployeeMessageRecipient recipient in items) {
										// Sent items leave out the current user. The names are
										// compared after ToLower, so "JSmith" and "jsmith" count
										// as the same user.
										if (recipient.UserName.ToLower () != ELLEDORApplication.Current.CurrentUserName.ToLower ()) {
											message.Recipients.Add(recipient);
										}
									}
									break;;
							}
						}

						// The page is opened first and then the selection is cleared, which raises
						// an item-selected event that is ignored. The refresh lets the list pick
						// up the new read state.
						Device.BeginInvokeOnMainThread (() => {
							ELLEDORApplication.PushSynch(new ReadMessagePage(message));
							_View.SelectedItem = null;
							this.Refresh();
						});
					}
				}
			} else {
				Device.BeginInvokeOnMainThread (() => {
					_View.SelectedItem = null;
					DisplayAlert ("Error", error, "OK");
				});
			}
			// Runs on every path through this method, which undoes the "Refreshing Message Data"
			// busy message shown when the message was tapped.
			HideBusyMessage ();
		}

		/// <summary>
		/// Runs the load command on the main thread, because it is called both from mode buttons
		/// and from web-service callbacks.
		/// </summary>
		public override void Refresh()
		{
			Device.BeginInvokeOnMainThread (() => {
				this.ViewModel.LoadDataObjectCommand.Execute(null);
			});
		}

		protected override void OnAppearing ()
		{
			// Loads only when the list is empty and no load is running. So coming back to a page
			// that already lists messages does not reload it.
			if (this.ViewModel == null || !this.ViewModel.CanLoadMore || this.ViewModel.IsBusy || this.ViewModel.DataObject.Count > 0)
				return;
			this.ViewModel.LoadDataObjectCommand.Execute (null);
		}

		private void GetDataComplete (object sender, EventArgs e)
		{
			HideBusyMessage ();
		}
		
		private void GetDataStarted (object sender, EventArgs e)
		{
			ShowBusyMessage ("Loading Messages");
		}

	}
}
