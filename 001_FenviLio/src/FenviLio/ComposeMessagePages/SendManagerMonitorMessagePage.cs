/*
 * Builds a Xamarin.Forms page for writing a new manager monitor message to stores, or for editing
 * or deleting an existing one. The constructor builds a form grid and a hidden recipient overlay
 * that share one cell of a root grid; the "To..." toolbar item and the overlay's OK button switch
 * between them. Chosen stores collect in _SelectedStore, seeded from the existing message and
 * toggled from the list. On Send they become a comma-joined id string, or "ALL", for a WSMethods
 * call. Each web-service callback parses the response under WSMethods.WebClientLock, shows an
 * alert and pops the page on success.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using System.Text;
using System.Collections.Generic;

namespace FenviLio
{
    public class SendManagerMonitorMessagePage : BaseIsBusyContentPage
    {
        /// <summary>
        /// Typed view of BindingContext; it is null if anything other than a
        /// ComposeManagerMessageViewModel is bound.
        /// </summary>
        ComposeManagerMessageViewModel ViewModel { get { return BindingContext as ComposeManagerMessageViewModel; } }
        /// <summary>
        /// Root grid with one star cell; _ViewGrid and _LayoutParticipantsView are stacked in that
        /// cell, and only one of them is visible at a time.
        /// </summary>
        Grid _Grid;
        Grid _ViewGrid;
        /// <summary>
        /// Recipient overlay holding the store list and its OK button. It starts hidden.
        /// </summary>
        StackLayout _LayoutParticipantsView;
        ListView _ParticipantView;
        /// <summary>
        /// Stores chosen as recipients. It stays null until the first store is added. Null or empty
        /// makes Send address "ALL".
        /// </summary>
        List<Store> _SelectedStore;

        /// <summary>
        /// A null message opens the page for a new message. A non-null message opens it for editing
        /// and enables Update and Delete.
        /// </summary>
        public SendManagerMonitorMessagePage(MobileAppMessage mobileAppMessage)
        {

            ComposeManagerMessageViewModel viewModel = null;
            if (mobileAppMessage == null)
            {
                viewModel = new ComposeManagerMessageViewModel();
            }
            else
            {
                // When editing, the view model is given the message's store list, so the recipient
                // list can start from those stores.
                viewModel = new ComposeManagerMessageViewModel(mobileAppMessage.StoreList);
            }
            // These handlers show and hide the busy message while the view model loads recipients.
            viewModel.GetDataCompleted += GetDataComplete;
            viewModel.GetDataStarted += GetDataStarted;
            BindingContext = viewModel;
            Title = viewModel.Title;
            this.SetBinding(TitleProperty, "Title");
            // IsLoadingDataProperty follows the view model's IsBusy.
            this.SetBinding(IsLoadingDataProperty, "IsBusy");

            Title = "Send Manager Monitor Message";


            _ViewGrid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(5),
                BackgroundColor = ColorUtils.LightNordaRoGreen,
            };

			// Seven rows are added here. The fifth one is the only star row, and it later holds
			// the message editor.
			_ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			_ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			_ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
            _ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
            _ViewGrid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });

            // Two columns in a 2:3 star ratio. Rows that hold a label and an input use column 0
            // for the label and column 1 for the input.
            _ViewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
            _ViewGrid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(3, GridUnitType.Star) });
            _ViewGrid.ColumnSpacing = 0;

            var labelStore = "Stores";

            var labelSendMessage = new Label
            {
                HorizontalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                FontSize = LabelUtils.LargeLabel,
                FontAttributes = FontAttributes.Bold,
                Text = string.Format("Send message to {0}", labelStore)
            };
            // Children.Add takes left, right, top, bottom. Here "column" is used as the bottom row
            // and always stays one above "row". Each ++row, ++column pair moves to the next row
            // and spans one row. For example, row 0 to 1, then row 1 to 2.
            int row = 0;
            int column = 1;
            _ViewGrid.Children.Add(labelSendMessage, 0, 2, row, column);

            var pickerStartDate = new DatePicker { Format = "MM/dd/yyyy", HorizontalOptions = LayoutOptions.FillAndExpand, MinimumDate = DateTime.Now, BackgroundColor = Color.White, TextColor = Color.Black };
            var pickerStartTime = new TimePicker { Time = DateTime.Now.TimeOfDay, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, TextColor = Color.Black };
            var pickerEndDate = new DatePicker { Format = "MM/dd/yyyy", HorizontalOptions = LayoutOptions.FillAndExpand, MinimumDate = DateTime.Now, Date = DateTime.Now.AddDays(1), BackgroundColor = Color.White, TextColor = Color.Black };
            var pickerEndTime = new TimePicker { Time = DateTime.Now.TimeOfDay, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, TextColor = Color.Black };

			// Three more auto rows are inserted at the top, giving ten rows. The star row moves
			// from index 4 to index 7. That is the row the message Editor lands in: header 0, To
			// 1, Start 2, End 3, Category 4, Subject 5, Message label 6, Editor 7, Send 8, Delete
			// 9.
			_ViewGrid.RowDefinitions.Insert(0, new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			_ViewGrid.RowDefinitions.Insert(1, new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });
			_ViewGrid.RowDefinitions.Insert(2, new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) });

            // Plain "To:" is shown when the message has no store list.
            string storeRecipients = "To:";
            if (mobileAppMessage != null && mobileAppMessage.StoreList != null)
            {
                var localRecipients = new StringBuilder("To: ");
                // Builds the recipient text and seeds _SelectedStore from the message's stores.
                // For stores A and B this gives "To: A,B,".
                foreach (var store in mobileAppMessage.StoreList)
                {
                    localRecipients.Append(store.Name);
                    localRecipients.Append(",");
                    if (_SelectedStore == null)
                    {
                        _SelectedStore = new List<Store>();
                    }
                    _SelectedStore.Add(store);
                }
                // Drops the trailing comma, so "To: A,B," becomes "To: A,B". With an empty list it
                // removes the space after "To:".
                localRecipients.Length--;
                storeRecipients = localRecipients.ToString();
            }

            // NoWrap keeps a long recipient list on one line.
            var labelEmms = new Label { Text = storeRecipients, HorizontalOptions = LayoutOptions.StartAndExpand, LineBreakMode = LineBreakMode.NoWrap };
            var labelChange = new Label { Text = string.Empty, IsVisible = false, HorizontalOptions = LayoutOptions.Start };

            // Shows the recipient overlay and hides the form, or the reverse.
            var toggleRecpientsToolBarItem = new ToolbarItem("To...", "", () => { ToggleRecipients(); }, 0, 0) { Order = ToolbarItemOrder.Primary };
            ToolbarItems.Add(toggleRecpientsToolBarItem);

			_ViewGrid.Children.Add(labelEmms, 0, 2, ++row, ++column);

            var startLabel = new Label() { Text = "Start", HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center };
            // Start row: a label, then a date picker and a time picker in a 3:4 star split.
            var startGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = { new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) } },
                ColumnDefinitions = { new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Auto) }, 
                                      new ColumnDefinition() { Width = new GridLength(3, GridUnitType.Star) }, 
                                      new ColumnDefinition() { Width = new GridLength(4, GridUnitType.Star) } },
                ColumnSpacing = 5,
                IsVisible = true
            };
            startGrid.Children.Add(startLabel, 0, 1, 0, 1);
            startGrid.Children.Add(pickerStartDate, 1, 2, 0, 1);
            startGrid.Children.Add(pickerStartTime, 2, 3, 0, 1);
            _ViewGrid.Children.Add(startGrid, 0, 2, ++row, ++column);

            var endLabel = new Label() { Text = "End  ", HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center };
            var endGrid = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                RowDefinitions = { new RowDefinition() { Height = new GridLength(1, GridUnitType.Auto) } },
                ColumnDefinitions = { new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Auto) }, 
                                      new ColumnDefinition() { Width = new GridLength(3, GridUnitType.Star) }, 
                                      new ColumnDefinition() { Width = new GridLength(4, GridUnitType.Star) } },
                ColumnSpacing = 5,
                IsVisible = true
            };
            endGrid.Children.Add(endLabel, 0, 1, 0, 1);
            endGrid.Children.Add(pickerEndDate, 1, 2, 0, 1);
            endGrid.Children.Add(pickerEndTime, 2, 3, 0, 1);
            _ViewGrid.Children.Add(endGrid, 0, 2, ++row, ++column);

            var labelCategory = new Label { Text = "Message Category:", HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.Center };
            // Category picker with three fixed entries. It defaults to the first entry, and when
            // editing it is reset below to match the message's category.
            var msgCategory = new Picker { HorizontalOptions = LayoutOptions.FillAndExpand, Title = "Message Category" };
            msgCategory.Items.Add("prevent or fix issues");
            msgCategory.Items.Add("stay informed");
            msgCategory.Items.Add("plan for change");

			msgCategory.SelectedIndex = 0;
            msgCategory.BackgroundColor = Color.White;
            msgCategory.TextColor = Color.Black;
            _ViewGrid.Children.Add(labelCategory, 0, 1, ++row, ++column);
            _ViewGrid.Children.Add(msgCategory, 1, 2, row, column);

            var subjectLabel = new Label { Text = "Subject:", HorizontalOptions = LayoutOptions.FillAndExpand, HorizontalTextAlignment = TextAlignment.Start, VerticalTextAlignment = TextAlignment.End };
            var subject = new Entry() { HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, TextColor = Color.Black };
            _ViewGrid.Children.Add(subjectLabel, 0, 1, ++row, ++column);
            _ViewGrid.Children.Add(subject, 1, 2, row, column);

            var messageLabel = new Label { Text = "Message:" };
            var message = new Editor() { HorizontalOptions = LayoutOptions.FillAndExpand, VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.White, TextColor = Color.Black };
            // The button text records the mode. The click handler checks it later to choose
            // between Update and Send.
            var buttonSend = new Button() { Text = mobileAppMessage == null ? "Send" : "Update" };
            buttonSend.Clicked += async (object sender, EventArgs e) =>
            {
                // Subject is checked before body, so an empty subject is reported even when the
                // body is empty too.
                if (string.IsNullOrEmpty(subject.Text))
                {
                    await DisplayAlert("Message Not Sent", "This message has no subject", "OK");
                }
                else if (string.IsNullOrEmpty(message.Text))
                {
                    await DisplayAlert("Message Not Sent", "This message has no body", "OK");
                }
                else
                {
                    // The busy message is hidden in the Send and Update completion callbacks.
                    ShowBusyMessage("Sending...");
                    var storeListIDs = new StringBuilder();
                    // Builds the recipient id list. No chosen stores gives "ALL". Stores with ids
                    // 12 and 40 give "12,40" once the trailing comma is removed.
                    if (_SelectedStore == null || _SelectedStore.Count == 0)
                    {
                        storeListIDs.Append("ALL");
                    }
                    else
                    {
                        foreach (var store in _SelectedStore)
                        {
                            storeListIDs.Append(store.StoreId);
                            storeListIDs.Append(",");
                        }
                        storeListIDs.Length--;
                    }

                    // Update only happens in edit mode, where mobileAppMessage is not null, so its
                    // id is available here.
                    if (buttonSend.Text.Equals("Update"))
                    {
                        // The category is passed as the picker's text, not its index. Start and
                        // end combine each date picker with its time picker.
                        WSMethods.UpdateManagerMonitorMessage(mobileAppMessage.MobileAppMessageId,
                            storeListIDs.ToString(),
                            msgCategory.Items[msgCategory.SelectedIndex],
                            subject.Text,
                            message.Text,
                            CombineDateTime(pickerStartDate.Date, pickerStartTime.Time),
                            CombineDateTime(pickerEndDate.Date, pickerEndTime.Time),
                            UpdateManagerMonitorMessageCompleted
                        );
                    }
                    else
                    {
                        // Send passes the current time as an extra argument. The start and end
                        // come from the pickers.
                        WSMethods.SendManagerMonitorMessage(
                            storeListIDs.ToString(),
                            msgCategory.Items[msgCategory.SelectedIndex],
                            subject.Text,
                            message.Text,
                            DateTime.Now,
                            CombineDateTime(pickerStartDate.Date, pickerStartTime.Time),
                            CombineDateTime(pickerEndDate.Date, pickerEndTime.Time),
                            SendManagerMonitorMessageCompleted
                        );
                    }
                }
            };
            // The message label and Send button use both columns. The Editor takes the star row,
            // so it fills the leftover height.
            _ViewGrid.Children.Add(messageLabel, 0, 2, ++row, ++column);
            _ViewGrid.Children.Add(message, 0, 2, ++row, ++column);
            _ViewGrid.Children.Add(buttonSend, 0, 2, ++row, ++column);

            // Delete exists only in edit mode. It asks for confirmation before calling the
            // service.
            if (mobileAppMessage != null)
            {
                var buttonDelete = new Button() { Text = "Delete" };
                buttonDelete.Clicked += async (object sender, EventArgs e) =>
                {
                    var result = await DisplayAlert("Delete Message", "Are you sure you want to delete this message?", "Yes", "No");
                    if (result)
                    {
                        WSMethods.DeleteManagerMonitorMessage(mobileAppMessage.MobileAppMessageId, DeleteManagerMonitorMessageCompleted);
                    }
                };
                _ViewGrid.Children.Add(buttonDelete, 0, 2, ++row, ++column);
            }

            _Grid = new Grid
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
			};
			_Grid.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(1, GridUnitType.Star) });
			_Grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });

            _Grid.Children.Add(_ViewGrid);

            // The overlay is built once. The null checks leave existing instances in place.
            if (_ParticipantView == null)
            {
                // RecycleElement reuses cells while scrolling. Cells come from
                // MMRecipientViewCell, and items come from the view model's DataObject.
                _ParticipantView = new ListView(ListViewCachingStrategy.RecycleElement) { BackgroundColor = Color.White, VerticalOptions = LayoutOptions.FillAndExpand };
                _ParticipantView.IsPullToRefreshEnabled = false;
                _ParticipantView.ItemTemplate = new DataTemplate(typeof(MMRecipientViewCell));
                _ParticipantView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
                _ParticipantView.SetBinding(ListView.ItemsSourceProperty, "DataObject");

                // Tapping a store toggles it in and out of the recipients.
                _ParticipantView.ItemSelected += (sender, e) =>
                {
                    // Setting SelectedItem back to null below raises this event again with null;
                    // this early return ignores it.
                    if (e.SelectedItem == null)
                    {
                        return;
                    }

                    if (_SelectedStore == null)
                    {
                        _SelectedStore = new List<Store>();
                    }
                    var store = e.SelectedItem as Store;
                    if (store != null)
                    {
                        // Both flags are flipped. ObjectSelected then decides whether the store is
                        // added to or removed from _SelectedStore.
                        store.IsSelected = !store.IsSelected;
                        store.ObjectSelected = !store.ObjectSelected;

                        // The store is matched by StoreId, not by reference. This lets stores
                        // seeded from the message match list items that are different objects.
                        var foundStore = _SelectedStore.Find((s) => s.StoreId.Equals(store.StoreId));
                        if (foundStore != null)
                        {
                            if (!store.ObjectSelected)
                            {
                                _SelectedStore.Remove(foundStore);
                            }
                        }
                        else
                        {
                            if (store.ObjectSelected)
                            {
                                _SelectedStore.Add(store);
                            }
                        }

                        ((ListView)sender).SelectedItem = null;
                    }
                };

                var okButton = new Button { Text = "OK", HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = ColorUtils.DarkNordaRoGreen, TextColor = ColorUtils.LightNordaRoGreen };
			    // Closes the overlay and rebuilds the "To:" text from _SelectedStore.
			    okButton.Clicked += (object sender, EventArgs e) => {
                    ToggleRecipients();
                    var storeNames = new StringBuilder("To: ");
                    if (_SelectedStore != null)
                    {
                        foreach (var store in _SelectedStore)
                        {
                            storeNames.Append(store.Name);
                            storeNames.Append(",");
                        }
                    }
                    // Removes the last character: the trailing comma when stores are chosen ("To:
                    // A,B" for A and B), or the space of "To: " when none are, which leaves "To:".
                    storeNames.Length--;

                    // The label update is posted to the main thread.
                    Device.BeginInvokeOnMainThread(() =>
                        {
                            labelEmms.Text = storeNames.ToString();
                        });
			    };

                if (_LayoutParticipantsView == null)
                {
                    // The overlay is semi-transparent and gray, with the list filling the height
                    // above the OK button.
                    _LayoutParticipantsView = new StackLayout
				    {
					    IsVisible = false,
					    BackgroundColor = Color.Gray,
					    VerticalOptions = LayoutOptions.FillAndExpand,
					    Opacity = .6,
					    Children = { _ParticipantView, okButton },
				    };
                }
            }

			// The overlay shares cell 0,0 with _ViewGrid. ToggleRecipients decides which one is
			// visible.
			_Grid.Children.Add(_LayoutParticipantsView, 0, 1, 0, 1);

            // Fills the form from the existing message after all controls exist.
            if (mobileAppMessage != null)
            {
                // MinimumDate starts at now. It is lowered to the message's start date so an
                // earlier start can still be shown.
                if (mobileAppMessage.StartDate < pickerStartDate.MinimumDate)
                {
                    pickerStartDate.MinimumDate = mobileAppMessage.StartDate.Date;
                }
                pickerStartDate.Date = mobileAppMessage.StartDate;
                pickerStartTime.Time = mobileAppMessage.StartDate.TimeOfDay;
                pickerEndDate.Date = mobileAppMessage.ExpirationDate;
                pickerEndTime.Time = mobileAppMessage.ExpirationDate.TimeOfDay;

                // Compares categories without regard to case. If none match, the first category
                // stays selected.
                for (int i = 0; i <= msgCategory.Items.Count - 1; i++)
                {
                    if (msgCategory.Items[i].ToLower().Equals(mobileAppMessage.Category.ToLower()))
                    {
                        msgCategory.SelectedIndex = i;
                        break;
                    }
                }
                // Subject and body are trimmed before they are shown.
                subject.Text = mobileAppMessage.Subject.Trim();
                message.Text = mobileAppMessage.Message.Trim();
            }

			// InsertContent puts the root grid into the page's content.
			InsertContent(_Grid);
        }

        /// <summary>
        /// Handles the delete result. Error or cancellation takes priority over the response.
        /// Otherwise the response is parsed under WSMethods.WebClientLock.
        /// </summary>
        void DeleteManagerMonitorMessageCompleted(object sender, DeleteManagerMonitorMessageCompletedEventArgs e)
        {
            string error = string.Empty;

            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            if (string.IsNullOrEmpty(error))
            {
                lock (WSMethods.WebClientLock)
                {
                    var wsResponse = PlatformObjects.GetWSResponse(e.Result);
                    if (wsResponse.Parsed)
                    {
                        if (wsResponse.Result)
                        {
                            // On success, the alert is awaited before PopSynch, so the page closes
                            // only after the user dismisses it.
                            Device.BeginInvokeOnMainThread(async() =>
                                {
                                    await DisplayAlert("Delete Message Success", "The message was deleted", "OK");
                                    ELLEDORApplication.PopSynch();
                                });
                        }
                        else
                        {
                            Device.BeginInvokeOnMainThread(async() =>
                                {
                                    await DisplayAlert("Delete Message Failure", "The message could not be deleted. Please try again later.", "OK");
                                });
                        }
                    }
                }
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                    {
                        await DisplayAlert("Delete Message Failure", error, "OK");
                    });
            }
        }

		/// <summary>
		/// Handles the update result the same way as delete. It first hides the busy message shown
		/// by the Update click.
		/// </summary>
		void UpdateManagerMonitorMessageCompleted(object sender, UpdateManagerMonitorMessageCompletedEventArgs e)
		{
			// Posted to the main thread because this callback can come from the web client's
			// thread.
			Device.BeginInvokeOnMainThread(() => HideBusyMessage());
			string error = string.Empty;

			if (e.Error != null)
			{
				error = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				error = "Canceled";
			}

			if (string.IsNullOrEmpty(error))
			{
				// The shared lock is held while PlatformObjects parses the result.
				lock (WSMethods.WebClientLock)
				{
					var wsResponse = PlatformObjects.GetWSResponse(e.Result);
					if (wsResponse.Parsed)
					{
						if (wsResponse.Result)
						{
							Device.BeginInvokeOnMainThread(async() =>
								{
									await DisplayAlert("Update Success", "The message was updated", "OK");
									ELLEDORApplication.PopSynch();
								});
						}
						else
						{
							Device.BeginInvokeOnMainThread(async() =>
								{
									await DisplayAlert("Update Failure", "The message could not be updated. Please try again later.", "OK");
								});
						}
					}
				}
			}
			else
			{
				Device.BeginInvokeOnMainThread(async () =>
					{
						await DisplayAlert("Update Failure", error, "OK");
					});
			}
		}

		/// <summary>
		/// Handles the send result. Unlike the other two callbacks, an unparsed response is turned
		/// into an error message and reported through the block at the end.
		/// </summary>
		void SendManagerMonitorMessageCompleted(object sender, SendManagerMonitorMessageCompletedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() => HideBusyMessage());
            string error = string.Empty;

            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            if (string.IsNullOrEmpty(error))
            {
                lock (WSMethods.WebClientLock)
                {
                    var wsResponse = PlatformObjects.GetWSResponse(e.Result);
                    if (wsResponse.Parsed)
                    {
                        if (wsResponse.Result)
                        {
                            Device.BeginInvokeOnMainThread(async() =>
                                {
                                    await DisplayAlert("Send Message Success", "The message was sent", "OK");
                                    ELLEDORApplication.PopSynch();
                                });
                        }
                        else
						{
							Device.BeginInvokeOnMainThread(async () =>
								{
									await DisplayAlert("Send Message Failure", "The message could not be sent. Please try again later.", "OK");
								});
                        }
                    }
                    else
                    {
                        // Reported by the check below, after the lock is released.
                        error = "The message could not be sent. Please try again later.";
                    }
                }
            }

            // Shows every failure path with one alert: a service error, cancellation, or an
            // unparsed response.
            if (!string.IsNullOrEmpty(error))
            {
                Device.BeginInvokeOnMainThread(async () =>
                    {
                        await DisplayAlert("Send Message Failure", error, "OK");
                    });
            }
		}

		/// <summary>
		/// Joins a calendar date and a time of day. A date of 03/14 with a time of 09:30 gives
		/// 09:30 on that day. Any time part of dateval is dropped.
		/// </summary>
		DateTime CombineDateTime(DateTime dateval, TimeSpan span)
		{
		    var tempDate = new DateTime(dateval.Date.Year, dateval.Date.Month, dateval.Date.Day);
		    // Round-trips the span through its string form before adding it to midnight of the
		    // date.
		    var tempTime = TimeSpan.Parse(span.ToString());
		    return tempDate + tempTime;
		}

        /// <summary>
        /// Flips both visibilities. The overlay starts hidden and the form starts visible, so
        /// exactly one of them shows after each call.
        /// </summary>
        void ToggleRecipients()
        {
            _LayoutParticipantsView.IsVisible = !_LayoutParticipantsView.IsVisible;
            _ViewGrid.IsVisible = !_ViewGrid.IsVisible;
        }

		/// <summary>
		/// Loads recipients each time the page appears. It skips the load when there is no view
		/// model, when CanLoadMore is false, or when a load is already running.
		/// </summary>
		protected override void OnAppearing()
		{
		    if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy)
			{
				return;
			}
			ViewModel.LoadDataObjectCommand.Execute(null);
		}

        /// <summary>
        /// Hides the busy message shown by GetDataStarted.
        /// </summary>
        private void GetDataComplete(object sender, EventArgs e)
        {
            HideBusyMessage();
        }

        private void GetDataStarted(object sender, EventArgs e)
        {
            ShowBusyMessage("Loading Recipients");
        }

		#region implemented abstract members of BaseIsBusyContentPage

		/// <summary>
		/// Help text shown for this page. It points the user to the "To..." toolbar item.
		/// </summary>
		public override string HintText
		{
			get
			{
                return "Select your recipients by clicking the To.. menu button at the top.  Once you have completed your message and set its priority, click the send button.";
			}
		}

		/// <summary>
		/// Key string identifying this page's hint to the base page.
		/// </summary>
		public override string HintProperty
		{
			get { return "SendManagerMonitorMessagePageHint"; }
		}

		#endregion
    }
}
