/*
 * Builds a view of one employee message and the actions that can be taken on it. Whether the
 * current user sent the message decides the layout: sent messages show the date below the body and
 * a recipients list bound to the message's Recipients, while received ones show a From/To header
 * and offer Reply, Reply All, Forward and Delete, as a row of buttons on iOS and as secondary
 * toolbar items elsewhere. Reply and Forward open a compose page at once; Reply All and Delete
 * call the web service and continue in the completion callbacks, which hide the busy message,
 * re-enable the stored button and then navigate or show an error. The message is also the page's
 * BindingContext, which is how the Reply All callback gets it back.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
    /// <summary>
    /// This page shows a message from an employee
    /// </summary>
    public class ReadMessagePage : BaseIsBusyContentPage
    {
        /// <summary>
        /// True when the current user is the sender; set once in the constructor and used to choose
        /// between the sent and received layouts.
        /// </summary>
        private bool _IsSentMessage;
        /// <summary>
        /// The button whose click started the pending web call, kept so the callback can re-enable
        /// it; only the iOS buttons set it, so with toolbar items it stays null and the callbacks'
        /// null checks skip it.
        /// </summary>
        private Button _ClickedButton;
        /// <summary>
        /// Added to the layout only for sent messages.
        /// </summary>
        private ListView _RecipientsView;

        /// <summary>
        /// This constructor is called when the user clicks on an individual message item
        /// </summary>
        /// <param name="message"></param>
        public ReadMessagePage(MobileEmployeeMessage message)
        {
            Color DarkGreenColor = ColorUtils.DarkNordaRoGreen;
            Color LightGreenColor = ColorUtils.LightNordaRoGreen;

            // Lower-casing both names makes the match case-insensitive, so a sender "ABC" and
            // current user "abc" count as a sent message.
            _IsSentMessage = message.SenderUserName.ToLower() == ELLEDORApplication.Current.CurrentUserName.ToLower();

            //  Show the hint
            ShowHint();

            // Both the Recipients binding below and RefreshMobileMessageRecipientsCompleted read
            // the message from here.
            this.BindingContext = message;
            this.Title = "Read Message";

            StackLayout MainStackLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(10)
            };

            //  Main
            Label SentDateLabel = new Label()
            {
                Text = "Sent: " + message.DisplayDate,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                HorizontalTextAlignment = TextAlignment.End,
                TextColor = DarkGreenColor,
                FontSize = LabelUtils.SmallLabel,
                LineBreakMode = LineBreakMode.NoWrap
            };

            // Received messages get a header row with sender and date, then a To line listing the
            // recipients as text.
            if (!_IsSentMessage)
            {
                Label FromLabel = new Label()
                {
                    Text = "From: " + message.SenderDisplayName,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    TextColor = DarkGreenColor,
                    FontSize = LabelUtils.LargeLabel,
                    LineBreakMode = LineBreakMode.WordWrap
                };

                StackLayout SentDateRowStackLayout = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(0)
                };

                SentDateRowStackLayout.Children.Add(FromLabel);
                SentDateRowStackLayout.Children.Add(SentDateLabel);

                MainStackLayout.Children.Add(SentDateRowStackLayout);

                //  To
                Label ToStringLabel = new Label()
                {
                    Text = "To: " + message.RecipientString,
                    HorizontalOptions = LayoutOptions.StartAndExpand,
                    TextColor = DarkGreenColor,
                    FontSize = LabelUtils.SmallLabel,
                    LineBreakMode = LineBreakMode.WordWrap
                };

                MainStackLayout.Children.Add(ToStringLabel);
            }

            MainStackLayout.Children.Add(new Label()
            {
                Text = "Subject:",
                TextColor = DarkGreenColor
            });

            Label SubjectLabel = new Label()
            {
                Text = message.Subject
            };

            MainStackLayout.Children.Add(SubjectLabel);

            MainStackLayout.Children.Add(new Label()
            {
                Text = "Message:",
                TextColor = DarkGreenColor
            });

            Label BodyLabel = new Label()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Text = message.Body
            };

            MainStackLayout.Children.Add(BodyLabel);

            // Sent messages have no header row, so the date goes below the body instead.
            if (_IsSentMessage)
            {
                MainStackLayout.Children.Add(SentDateLabel);
            }

            //  Recipients ListView
            _RecipientsView = new ListView(ListViewCachingStrategy.RecycleElement)
            {
                BackgroundColor = Color.White,
                VerticalOptions = LayoutOptions.FillAndExpand,
                //The layout for each row
                ItemTemplate = new DataTemplate(typeof(RecipientReadViewCell)),
                IsPullToRefreshEnabled = false
            };

            // The path is resolved against the BindingContext, so the list shows the message's
            // Recipients.
            _RecipientsView.SetBinding(ListView.ItemsSourceProperty, "Recipients");

            // On iOS this panel holds the button row above the scrolling content; on other
            // platforms it is left unused.
            StackLayout ButtonsPanelStackLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
                Orientation = StackOrientation.Vertical,
                Padding = new Thickness(0)
            };

            // Sent messages show only who received them and get no reply, forward or delete
            // actions.
            if (_IsSentMessage)
            {
                MainStackLayout.Children.Add(_RecipientsView);
            }
            else
            {
                //  Buttons
                //  Reply, Reply to All

                StackLayout ButtonsStackLayout = null;

                // iOS shows the actions as a row of buttons; other platforms put them in the
                // toolbar's secondary menu.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    ButtonsStackLayout = new StackLayout()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Orientation = StackOrientation.Horizontal,
                        Padding = new Thickness(1)
                    };

                    //  Reply
                    ELLEDORButton ReplyButton = new ELLEDORButton()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        CornerRadius = 0,
                        Opacity = 0.5,
                        BackgroundColor = ColorUtils.LightNordaRoRed,
                        Text = "Reply"
                    };

                    // Reply needs no service call: the reply is built locally from the message and
                    // pushed straight away.
                    ReplyButton.Clicked += (sender, e) =>
                    {
                        MobileEmployeeMessage Reply = message.GetReply(ELLEDORApplication.Current.CurrentUserName);

                        ELLEDORApplication.PushSynch(new ComposeMessagePage(this, Reply));
                    };

                    ButtonsStackLayout.Children.Add(ReplyButton);

                    //  Reply All
                    ELLEDORButton ReplyAllButton = new ELLEDORButton()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        CornerRadius = 0,
                        Opacity = 0.5,
                        BackgroundColor = ColorUtils.LightNordaRoRed,
                        Text = "Reply All"
                    };

                    ReplyAllButton.Clicked += (sender, e) =>
                    {
                        // Disabling the button keeps a second tap from starting another request;
                        // the callback re-enables it whatever the outcome.
                        var btn = (Button)sender;
                        btn.IsEnabled = false;
                        _ClickedButton = btn;

                        (this as IIsBusy).ShowBusyMessage("Refreshing Message Data");

                        // The recipient list is fetched fresh from the service, and the compose
                        // page is opened later in RefreshMobileMessageRecipientsCompleted.
                        WSMethods.GetMobileMessageRecipientsForMessage(message.MobileEmployeeMessageId, RefreshMobileMessageRecipientsCompleted);
                    };

                    ButtonsStackLayout.Children.Add(ReplyAllButton);

                    //  Forward
                    ELLEDORButton ForwardButton = new ELLEDORButton()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        CornerRadius = 0,
                        Opacity = 0.5,
                        BackgroundColor = ColorUtils.LightNordaRoRed,
                        Text = "Forward"
                    };

                    // Forward, like Reply, builds the new message locally and pushes the compose
                    // page without a service call.
                    ForwardButton.Clicked += (sender, e) =>
                    {
                        MobileEmployeeMessage Forward = message.GetForward(ELLEDORApplication.Current.CurrentUserName);

                        ELLEDORApplication.PushSynch(new ComposeMessagePage(this, Forward));
                    };

                    ButtonsStackLayout.Children.Add(ForwardButton);

                    //  Delete
                    ELLEDORButton DeleteButton = new ELLEDORButton()
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        CornerRadius = 0,
                        Opacity = 0.5,
                        BackgroundColor = ColorUtils.LightNordaRoRed,
                        Text = "Delete"
                    };

                    DeleteButton.Clicked += (sender, e) =>
                    {
                        // Same pattern as Reply All: disable, remember the button and show the
                        // busy message until DeleteMobileEmployeeMessageCompleted runs.
                        var btn = (Button)sender;
                        btn.IsEnabled = false;
                        _ClickedButton = btn;

                        (this as IIsBusy).ShowBusyMessage("Processing...");

                        WSMethods.DeleteMobileEmployeeMessage(message.MobileEmployeeMessageId, true, DeleteMobileEmployeeMessageCompleted);
                    };

                    ButtonsStackLayout.Children.Add(DeleteButton);

                    // Added before the scroll view so the buttons sit above the message content.
                    ButtonsPanelStackLayout.Children.Add(ButtonsStackLayout);
                }
                else
                {
                    //  Reply
                    this.ToolbarItems.Add(new ToolbarItem("Reply", "", () =>
                        {
                            MobileEmployeeMessage Reply = message.GetReply(ELLEDORApplication.Current.CurrentUserName);

                            ELLEDORApplication.PushSynch(new ComposeMessagePage(this, Reply));

                        }, ToolbarItemOrder.Default, 0) { Order = ToolbarItemOrder.Secondary });

                    //  Reply All
                    this.ToolbarItems.Add(new ToolbarItem("Reply All", "", () =>
                        {
                            (this as IIsBusy).ShowBusyMessage("Refreshing Message Data");

                            WSMethods.GetMobileMessageRecipientsForMessage(message.MobileEmployeeMessageId, RefreshMobileMessageRecipientsCompleted);

                        }, ToolbarItemOrder.Default, 0) { Order = ToolbarItemOrder.Secondary });

                    //  Forward
                    this.ToolbarItems.Add(new ToolbarItem("Forward", "", () =>
                    {
                        (this as IIsBusy).ShowBusyMessage("Processing...");

                        MobileEmployeeMessage Forward = message.GetForward(ELLEDORApplication.Current.CurrentUserName);

                        ELLEDORApplication.PushSynch(new ComposeMessagePage(this, Forward));

                        (this as IIsBusy).HideBusyMessage();

                    }, ToolbarItemOrder.Default, 0) { Order = ToolbarItemOrder.Secondary });

                    //  Delete
                    this.ToolbarItems.Add(new ToolbarItem("Delete", "", () =>
                    {
                        (this as IIsBusy).ShowBusyMessage("Processing...");

                        WSMethods.DeleteMobileEmployeeMessage(message.MobileEmployeeMessageId, true, DeleteMobileEmployeeMessageCompleted);

                    }, ToolbarItemOrder.Default, 0) { Order = ToolbarItemOrder.Secondary });
                }
            }

            ScrollView ContentScrollView = new ScrollView()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            ContentScrollView.Content = MainStackLayout;

            // On iOS the scroll view goes under the button row inside one panel; elsewhere the
            // scroll view is the whole content and the actions live in the toolbar.
            if (Xamarin.Forms.Device.RuntimePlatform == Xamarin.Forms.Device.iOS)
            {
                ButtonsPanelStackLayout.Children.Add(ContentScrollView);

                this.InsertContent(ButtonsPanelStackLayout);
            }
            else
            {
                this.InsertContent(ContentScrollView);
            }
        }

        /// <summary>
        /// This is the callback method when DeleteMobileEmployeeMessage has completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeleteMobileEmployeeMessageCompleted(object sender, DeleteMobileEmployeeMessageCompletedEventArgs e)
        {
            // A null ex means the call neither failed nor was cancelled.
            string ex = null;
            //The Result property will be null in case of an error
            if (e.Error != null)
            {
                ex = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                ex = "Canceled";
            }

            // The busy message is hidden before the result is checked, so it goes away on every
            // path.
            HideBusyMessage();

            if (!string.IsNullOrEmpty(ex))
            {
                // The alert and the button update touch UI, so they run on the main thread.
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (_ClickedButton != null)
                    {
                        _ClickedButton.IsEnabled = true;
                    }

                    DisplayAlert("Error", ex, "OK");
                });
            }

            if (string.IsNullOrEmpty(ex))
            {
                lock (WSMethods.WebClientLock)
                {
                    //  Get the Compact Result
                    var WSResponse = PlatformObjects.GetWSResponse(e.Result);

                    // Here success only requires that the response parsed; the page is then closed
                    // with PopSynch.
                    if (WSResponse.Parsed)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (_ClickedButton != null)
                            {
                                _ClickedButton.IsEnabled = true;
                            }

                            //  Close this page
                            ELLEDORApplication.PopSynch();
                        });
                    }
                    else
                    {
                        // When parsing fails the button is re-enabled so the user can try again,
                        // and the page stays open.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (_ClickedButton != null)
                            {
                                _ClickedButton.IsEnabled = true;
                            }
                        });
                    }
                }
            }
        }

        /// <summary>
        /// This is the callback method when GetMobileMessageRecipientsForMessage has completed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RefreshMobileMessageRecipientsCompleted(object sender, GetMobileMessageRecipientsByMessageIdCompletedEventArgs e)
        {
            string ex = null;
            //The Result property will be null in case of an error
            if (e.Error != null)
            {
                ex = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                ex = "Canceled";
            }

            HideBusyMessage();

            if (!string.IsNullOrEmpty(ex))
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (_ClickedButton != null)
                    {
                        _ClickedButton.IsEnabled = true;
                    }

                    DisplayAlert("Error", ex, "OK");
                });
            }

            if (string.IsNullOrEmpty(ex))
            {
                lock (WSMethods.WebClientLock)
                {
                    //  Get the Response
                    var WSResponse = PlatformObjects.GetWSResponse(e.Result);

                    if (WSResponse.Parsed)
                    {
                        if (WSResponse.Result)
                        {
                            // The message is read back from the BindingContext set in the
                            // constructor; if it is not a MobileEmployeeMessage nothing is opened
                            // and only the button is re-enabled.
                            MobileEmployeeMessage Message = this.BindingContext as MobileEmployeeMessage;

                            if (Message != null)
                            {
                                var Recipients = WSResponse.GetTable("MobileEmployeeMessageRecipient");

                                // The reply starts from GetReply and then gets the refreshed
                                // recipients added to it.
                                MobileEmployeeMessage Reply = Message.GetReply(ELLEDORApplication.Current.CurrentUserName);

                                foreach (MobileEmployeeMessageRecipient Recipient in Recipients)
                                {
                                    // The current user is left out so they don't reply to
                                    // themselves; for example, with recipients "ABC" and "DEF" and
                                    // current user "def", only "ABC" is added.
                                    if (Recipient.UserName.ToLower() != ELLEDORApplication.Current.CurrentUserName.ToLower())
                                    {
                                        Reply.Recipients.Add(Recipient);
                                    }
                                }

                                // Navigation and the button update run on the main thread because
                                // this callback may arrive on another thread.
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    if (_ClickedButton != null)
                                    {
                                        _ClickedButton.IsEnabled = true;
                                    }

                                    //  Open the Page
                                    ELLEDORApplication.PushSynch(new ComposeMessagePage(this, Reply));
                                });                                
                            }
                            else
                            {
                                Device.BeginInvokeOnMainThread(() =>
                                {
                                    if (_ClickedButton != null)
                                    {
                                        _ClickedButton.IsEnabled = true;
                                    }
                                });
                            }
                        }
                        else
                        {
                            // The service answered but reported no success, so only the button is
                            // restored and no compose page opens.
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                if (_ClickedButton != null)
                                {
                                    _ClickedButton.IsEnabled = true;
                                }
                            });
                        }
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            if (_ClickedButton != null)
                            {
                                _ClickedButton.IsEnabled = true;
                            }
                        });
                    }

                    HideBusyMessage();
                }
            }
        }

        /// <summary>
        /// This is the hint specific to this page
        /// </summary>
        public override string HintText
        {
            get
            {
                // Two blank lines separate the part about replying from the part about sent items.
                return "After reading your message the menu at the top will allow you to reply, reply all, forward, or delete your message." + Environment.NewLine + Environment.NewLine + "When viewing sent items you can see who has read your message and when it was read, in the list below the message itself.";
            }
        }

        /// <summary>
        /// This is the hint property associated with the hint text (returning a Unique Name)
        /// </summary>
        public override string HintProperty
        {
            get
            {
                // Must stay unique per page, because it is the key this page's hint is stored
                // under.
                return "ReadMessagePageHint";
            }
        }
    }

    public class CustomSwich : SwitchCell
    {
    }
}
