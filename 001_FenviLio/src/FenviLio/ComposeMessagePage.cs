/*
 * Builds a message-compose page whose form fields edit a MobileEmployeeMessage, with a recipient
 * picker drawn as an overlay in the same grid cell that the "To..." toolbar item shows and hides.
 * The ComposeMessageViewModel loads the recipients: GetDataStarted shows a busy message and
 * GetDataComplete copies every loaded recipient into FilteredRecipients. Tapping a group header
 * inserts or removes that group's member rows. Tapping a member toggles its ObjectSelected flag
 * and adjusts the selection count. OK copies the selected recipients into the message. Send
 * serializes the message and its recipients for a web-service call, and
 * SendMobileEmployeeMessageCompleted handles the reply.
 */
using Xamarin.Forms;

using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{

	public class ComposeMessagePage : BaseIsBusyContentPage
	{
		/// <summary>
		/// Page that gets Refresh called on it after a successful send, so it can show the new
		/// message; may be null.
		/// </summary>
		private BaseIsBusyContentPage _Parent;
		private int _NumSelectedRecipients;
		private MobileEmployeeMessage messageObject;
		/// <summary>
		/// Holds the Send button so the completion handler can re-enable it after the call returns.
		/// </summary>
		private Button _ClickedButton;

		StackLayout _GrayBox;
		StackLayout _PaddingLayout;

		ListView _RecipientsView;

		Grid _Grid;

		/// <summary>
		/// Raises a change notification so labelRecipients, whose BindingContext is this page,
		/// updates its "Recipients (n)" caption.
		/// </summary>
		public int NumSelectedRecipients 
		{ 
			get 
			{ 
				return _NumSelectedRecipients;
			}

			set
			{
				_NumSelectedRecipients = value;
				OnPropertyChanged("NumSelectedRecipients");
			}
		}

		ComposeMessageViewModel ViewModel
		{
			get { return BindingContext as ComposeMessageViewModel; }
		}

		public override string HintText
		{
			get
			{
				return "Select your recipients by clicking " +
				"the To.. menu button at the top.  Once you have completed your " +
				"message and set its priority, click the send button.";
			}
		}
		public override string HintProperty
		{
			get
			{
				return "ComposeMessagePageHint";
			}
		}

		public ComposeMessagePage (BaseIsBusyContentPage parent, MobileEmployeeMessage msgObject)
		{

			var darkLine = ColorUtils.DarkNordaRoGreen;
			var lightLine = ColorUtils.LightNordaRoGreen;

			HideBusyMessage ();
			ShowHint ();

			_Parent = parent;
			messageObject = msgObject;

			ComposeMessageViewModel myViewModel = new ComposeMessageViewModel ();


			// A null message starts a blank one. An existing message with recipients is treated as
			// a reply: its recipients seed ReplyRecipients and the count, so three prior
			// recipients give a count of 3.
			if (messageObject == null) {
				messageObject = new MobileEmployeeMessage ();
			} else {
				//Check to see if this squence starts with an old message.  If it does, load the recipients from that message.
				if (messageObject.Recipients.Count > 0) {
					myViewModel.ReplyRecipients = new List<MobileEmployeeMessageRecipient> ();
					foreach (var recipient in messageObject.Recipients) {
						myViewModel.ReplyRecipients.Add (recipient);
						NumSelectedRecipients++;
					}
				}
			}

			myViewModel.GetDataCompleted += GetDataComplete;
			myViewModel.GetDataStarted += GetDataStarted;
			BindingContext = myViewModel;

			Title = myViewModel.Title;
			// The page binds Title and IsLoadingData to the view model, while each form control
			// below sets its own BindingContext to messageObject so edits write straight into the
			// message.
			this.SetBinding (Page.TitleProperty, new Binding ("Title"));
			this.SetBinding (BaseIsBusyContentPage.IsLoadingDataProperty, new Binding ("IsBusy"));

			_Grid = new Grid () { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.FillAndExpand };
			_Grid.RowDefinitions.Add (new RowDefinition () { Height = new GridLength (1, GridUnitType.Star) });
			_Grid.ColumnDefinitions.Add (new ColumnDefinition () { Width = new GridLength (1, GridUnitType.Star) });

			var layout = new StackLayout { 
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				VerticalOptions = LayoutOptions.FillAndExpand,
				Orientation = StackOrientation.Vertical, 
				BackgroundColor = lightLine,
				Padding = new Thickness (10)
			};

			var labelTo = new Label (){Text = "To: ", HorizontalOptions = LayoutOptions.StartAndExpand, TextColor = darkLine, LineBreakMode = LineBreakMode.NoWrap};
			var labelToBinding = new Label {HorizontalOptions = LayoutOptions.FillAndExpand, LineBreakMode = LineBreakMode.WordWrap};
			labelToBinding.SetBinding (Label.TextProperty, "RecipientStringConcated");
			// RecipientStringConcated is read from the message, so this label changes only after
			// the OK handler calls RefreshBindings.
			labelToBinding.BindingContext = this.messageObject;
			var toolItem = new ToolbarItem("To...", "", () => { ToggleRecipients(); }, ToolbarItemOrder.Default, 0);
			toolItem.Order = ToolbarItemOrder.Primary;
			ToolbarItems.Add(toolItem);
			layout.Children.Add (labelTo);
			layout.Children.Add(labelToBinding);

			layout.Children.Add (new Label (){ Text = "Subject:", TextColor = darkLine });
			var textSubject = new Entry { BackgroundColor = Color.White, TextColor = Color.Black };
			textSubject.SetBinding (Entry.TextProperty, "Subject");
			textSubject.BindingContext = messageObject;
			layout.Children.Add (textSubject);

			layout.Children.Add (new Label (){ Text = "Message:", TextColor = darkLine });

			var textBody = new Editor { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, Keyboard = Keyboard.Chat };
			textBody.SetBinding (Editor.TextProperty, "Body");
			textBody.BindingContext = messageObject;
			textBody.VerticalOptions = LayoutOptions.FillAndExpand;
			layout.Children.Add (textBody);

			var checkPriority = new Switch ();
			var labelPriority = new Label (){ Text = "Priority", TextColor = darkLine, HorizontalOptions = LayoutOptions.FillAndExpand };
			checkPriority.SetBinding (Switch.IsToggledProperty, "IsPriority");
			checkPriority.BindingContext = messageObject;
			var priorityStack = new StackLayout () { HorizontalOptions = LayoutOptions.FillAndExpand, Orientation = StackOrientation.Horizontal };
			priorityStack.Children.Add (labelPriority);
			priorityStack.Children.Add (checkPriority);
			layout.Children.Add (priorityStack);

			var buttonSend = new Button{ Text = "Send", BackgroundColor = darkLine};
			// With no recipients the click does nothing, and no prompt is shown. Otherwise the
			// button is disabled and stored until the reply arrives.
			buttonSend.Clicked += (s, e) => {
				if(messageObject.Recipients.Count > 0)
				{
					ShowBusyMessage("Sending message...");
					buttonSend.IsEnabled = false;
					_ClickedButton = buttonSend;

					messageObject.Subject = textSubject.Text;
					messageObject.Body = textBody.Text;
					messageObject.SenderUserName = ELLEDORApplication.Current.CurrentUserName;
					messageObject.SentDateTime = DateTime.Now;
					// A fresh Guid is made for each send and stamped onto every recipient, so the
					// serialized recipient rows point at this message.
					messageObject.MobileEmployeeMessageId = Guid.NewGuid();
					bool isPriority = checkPriority.IsToggled;
					messageObject.Options = "ManagerMessage@";
					messageObject.IsPriority = isPriority;
					IWSData wsData = PlatformObjects.GetWSData();
					List<MobileEmployeeMessageRecipient> list = new List<MobileEmployeeMessageRecipient>();
					foreach (MobileEmployeeMessageRecipient recipient in messageObject.Recipients)
					{
						recipient.MobileEmployeeMessageId = messageObject.MobileEmployeeMessageId;
						list.Add(recipient);
					}
					WSMethods.SendMobileEmployeeMessage(wsData.GetMobileEmployeeMessageAndRecipientsDSString(messageObject, list), new EventHandler<SendMobileEmployeeMessageCompletedEventArgs>(SendMobileEmployeeMessageCompleted));
				}
			};
			layout.Children.Add (buttonSend);


			_Grid.Children.Add (layout);

			if(_GrayBox == null)
			{
				_GrayBox = new StackLayout();
				_GrayBox.IsVisible = false;
				_GrayBox.BackgroundColor = Color.Gray;
				// A semi-transparent gray layer dims the form while the picker is open. It and
				// _PaddingLayout share grid cell (0,0), and the later-added _PaddingLayout draws
				// on top.
				_GrayBox.Opacity = .6;
			}

			_RecipientsView = new ListView(ListViewCachingStrategy.RecycleElement);
			_RecipientsView.BackgroundColor = Color.White;
			_RecipientsView.VerticalOptions = LayoutOptions.FillAndExpand;
			_RecipientsView.ItemTemplate = new DataTemplate(typeof(RecipientViewCell));
			_RecipientsView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
			_RecipientsView.SetBinding(ListView.ItemsSourceProperty, "Recipients");
			_RecipientsView.BackgroundColor = Color.White;
			_RecipientsView.IsPullToRefreshEnabled = false;
			_RecipientsView.ItemSelected += (object sender, SelectedItemChangedEventArgs e) =>
			{
				if (e.SelectedItem == null) return; // don't do anything if we just de-selected the row

				var item = e.SelectedItem as MobileEmployeeMessageRecipient;
				if (item != null)
				{
					// Tapping flips the selection and keeps NumSelectedRecipients in step with it.
					// Resetting SelectedItem to null lets the same row be tapped again.
					item.ObjectSelected = !item.ObjectSelected;
					if (item.ObjectSelected)
					{
						NumSelectedRecipients += 1;
					}
					else
					{
						NumSelectedRecipients -= 1;
					}
				}
				((ListView)sender).SelectedItem = null;
			};

			var headerGesture = new TapGestureRecognizer();
			headerGesture.Tapped += OnHeaderTapped;
			FilterLines();

			// If the layout built from FilteredRecipients contains a ListView, that list replaces
			// _RecipientsView. Its rows are then handled by OnItemSelected and headerGesture, and
			// it is the list that goes into the picker.
			foreach (var item in MobileEmployeeMessageSelectRecipientLayout.BuildMobileEmployeeMessageSelectRecipientLayout (ViewModel.FilteredRecipients, OnItemSelected, headerGesture).Children)
			{
				var gotList = item as ListView;
				if (gotList != null) 
				{
					_RecipientsView = gotList;
				}
			}

			if (Device.RuntimePlatform.Equals ("iOS")) {
				// On iOS the list height is set from the row count at 40 units a row, so 12
				// filtered rows request 480.
				_RecipientsView.HeightRequest = ViewModel.FilteredRecipients.Count * 40;
			}


			//Actual Recipient selector layout
			var layoutRecipients = new StackLayout
			{ 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				HorizontalOptions = LayoutOptions.FillAndExpand, 
				Orientation = StackOrientation.Vertical, 
				BackgroundColor = lightLine,
				Padding = 3.0
			};
			//bind the label's caption to the number of selected
			var labelRecipients = new Label
			{
				FontSize = LabelUtils.MediumLabel,
				TextColor = darkLine,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				BindingContext = this
			};
			// The format string turns a count of 2 into "Recipients (2)".
			labelRecipients.SetBinding (Label.TextProperty, "NumSelectedRecipients", Xamarin.Forms.BindingMode.Default, null, "Recipients ({0:0})");
			layoutRecipients.Children.Add (labelRecipients);

			layoutRecipients.Children.Add (_RecipientsView);


			var buttonOK = new Button {
				Text = "OK",
				HorizontalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = darkLine,
				TextColor = lightLine
			};
			buttonOK.Clicked += (s, e) => {
				// Rebuilds the message's recipients from scratch from the view model's selected
				// items. Deselected ones are dropped, and the order follows ViewModel.Recipients.
				// The method then refreshes the "To" label and closes the overlay.
				messageObject.Recipients.Clear();
				foreach (var recipient in ViewModel.Recipients)
				{
					if (recipient.ObjectSelected)
					{
						messageObject.Recipients.Add(recipient);
					}
				}
				messageObject.RefreshBindings();
				ToggleRecipients();
			};


			layoutRecipients.Children.Add (buttonOK);


			_PaddingLayout = new StackLayout { 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				IsVisible = false,
				Orientation = StackOrientation.Vertical,
				Padding = new Thickness(10,10)
			};
			_PaddingLayout.Children.Add (layoutRecipients);

			_Grid.Children.Add (_GrayBox, 0, 1, 0, 1);
			_Grid.Children.Add (_PaddingLayout, 0, 1, 0, 1);
			InsertContent (_Grid);
		}

		/// <summary>
		/// Turns an error or cancellation into alert text. Otherwise it parses the reply under
		/// WSMethods.WebClientLock. UI changes are posted to the main thread with
		/// BeginInvokeOnMainThread.
		/// </summary>
		private void SendMobileEmployeeMessageCompleted(object sender, SendMobileEmployeeMessageCompletedEventArgs e)
		{
			string text = null;
			if (e.Error != null)
			{
				text = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				text = "Canceled";
			}
			HideBusyMessage();
			if (String.IsNullOrEmpty(text))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse wsresponse = PlatformObjects.GetWSResponse(e.Result);
					if (wsresponse.Parsed)
					{
						// Only a parsed, successful reply refreshes the parent and calls
						// ELLEDORApplication.PopSynch. A failed or unparsed reply just re-enables
						// Send, so the user can retry without seeing any message.
						if (wsresponse.Result)
						{
							Device.BeginInvokeOnMainThread(() => {	
								if(_ClickedButton != null)
								{
									_ClickedButton.IsEnabled = true;
								}
								if(_Parent != null)
								{
									_Parent.Refresh();
								}
								ELLEDORApplication.PopSynch();
							});
						}
						else
						{
							Device.BeginInvokeOnMainThread(() => {	
								if(_ClickedButton != null)
								{
									_ClickedButton.IsEnabled = true;
								}
							});
						}
					}
					else
					{
						Device.BeginInvokeOnMainThread(() => {	
							if(_ClickedButton != null)
							{
								_ClickedButton.IsEnabled = true;
							}
						});
					}
				}
			}
			else
			{
				Device.BeginInvokeOnMainThread(() => {
					if(_ClickedButton != null)
					{
						_ClickedButton.IsEnabled = true;
					}
					DisplayAlert("Error", text, "OK");
				});
			}
		}

		/// <summary>
		/// Fills FilteredRecipients with a flat copy of every loaded recipient, headers and members
		/// alike, creating the collection on first use. Reset replaces any earlier contents.
		/// </summary>
		private void FilterLines()
		{

			Dictionary<string, string> currentDisplay = new Dictionary<string, string>();
			if(ViewModel.FilteredRecipients == null)
			{
				ViewModel.FilteredRecipients = new ObservableCollectionEx<MobileEmployeeMessageRecipient>();
			}

			List<MobileEmployeeMessageRecipient> expandedItems = new List<MobileEmployeeMessageRecipient>();
			foreach(var item in ViewModel.Recipients)
			{
				expandedItems.Add(item);
			}
			ViewModel.FilteredRecipients.Reset(expandedItems);
		}
		/// <summary>
		/// Removes only member rows of the group, so the header row stays and can be tapped again
		/// to expand.
		/// </summary>
		private void RemoveLines(string groupKey)
		{
			List<MobileEmployeeMessageRecipient> RowsToRemove = new List<MobileEmployeeMessageRecipient>();
			foreach(var item in ViewModel.FilteredRecipients)
			{
				if(item.GroupByValue == groupKey && item.IsGroupLine == false)
				{
					RowsToRemove.Add(item);
				}
			}
			ViewModel.FilteredRecipients.RemoveRange(RowsToRemove);
		}
		/// <summary>
		/// Finds the group's header in FilteredRecipients. If there is none, nothing is added. The
		/// group's members are gathered from the full Recipients list in its order and inserted
		/// just after the header: a header at index 4 with three members places them at 5, 6 and 7.
		/// </summary>
		private void AddLines(string groupKey)
		{
			List<MobileEmployeeMessageRecipient> lines = new List<MobileEmployeeMessageRecipient>();
			int idx = -1;
			int counter = 0;
			foreach(var line in ViewModel.FilteredRecipients)
			{
				if(idx == -1 && line.IsGroupLine && line.GroupByValue == groupKey)
				{
					idx = counter;
					break;
				}
				counter++;
			}
			if(idx != -1)
			{
				foreach(var item in ViewModel.Recipients)
				{
					if(item.IsGroupLine == false && item.GroupByValue == groupKey )
					{
						lines.Add(item);
					}
				}
				// The insert is posted to the main thread because FilteredRecipients backs the
				// visible list.
				Device.BeginInvokeOnMainThread(() =>
					{
						ViewModel.FilteredRecipients.InsertRange(lines,idx+1); 
					});
			}
		}
		private void ToggleRecipients()
		{
			_GrayBox.IsVisible = !_GrayBox.IsVisible;
			_PaddingLayout.IsVisible = !_PaddingLayout.IsVisible;
		}
		protected override void OnAppearing ()
		{
			// Loads recipients only once. A missing view model, nothing more to load, a load in
			// progress or an already filled list skips the command, so returning to the page does
			// not reload.
			if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.Recipients.Count > 0)
				return;

			ViewModel.LoadDataObjectCommand.Execute(null);
		}
		/// <summary>
		/// Runs when the view model finishes loading. It rebuilds the filtered rows, resizes the
		/// iOS list to match and refreshes the message's bindings before clearing the busy message.
		/// </summary>
		private void GetDataComplete(Object sender, EventArgs e)
		{
			FilterLines();
			if (Device.RuntimePlatform.Equals ("iOS")) {
				_RecipientsView.HeightRequest = ViewModel.FilteredRecipients.Count * 40;
			}
			if (messageObject != null)
			{
				messageObject.RefreshBindings();
			}
			HideBusyMessage();
		}
		private void GetDataStarted(Object sender, EventArgs e)
		{
			ShowBusyMessage("Loading Recipients");
		}
		void OnHeaderTapped (object sender, EventArgs e)
		{
			// The tapped label's Tag holds the row itself, because RecipientHeaderCell binds
			// TagProperty to "Self". IsExpanded is flipped before rows are removed or added, so
			// the header reflects the new state.
			ELLEDORLabel gotsender = sender as ELLEDORLabel;
			if (gotsender != null) 
			{
				MobileEmployeeMessageRecipient item = gotsender.Tag as MobileEmployeeMessageRecipient; 
				if (item != null) 
				{
					if (item.IsExpanded) 
					{
						item.IsExpanded = false;
						RemoveLines (item.GroupByValue);
					} 
					else 
					{
						item.IsExpanded = true;
						AddLines (item.GroupByValue);
					}
				}
			}
		}
		private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			if (e.SelectedItem == null) return; // don't do anything if we just de-selected the row

			var item = e.SelectedItem as MobileEmployeeMessageRecipient;
			// Clearing the selection first lets a row be tapped again. Group header rows are
			// ignored here, since header taps go through OnHeaderTapped.
			_RecipientsView.SelectedItem = null;

			if (item != null && item.IsGroupLine == false) {
				item.ObjectSelected = !item.ObjectSelected;
				if (item.ObjectSelected) {
					NumSelectedRecipients += 1;
				} else {
					NumSelectedRecipients -= 1;
				}
			}
		}
	}
}
