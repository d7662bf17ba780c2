/*
 * Shows one support case on a Xamarin.Forms page and lets the user change its assignment,
 * participants, status and tag, add a note, and send the changes to the web service. The
 * constructor passes the ticket and its note list to BuildControls. BuildControls makes a
 * TicketDetailsViewModel the binding context and builds a one-cell grid: a scrolling column with
 * the summary and the edit form, plus a hidden participant overlay in the same cell that
 * ToggleParticipantView switches with that column. BuildTicketView builds the form and calls
 * LoadTags, whose web callback later refills the tag autocomplete through _tagsComplete. Save
 * calls WSMethods.UpdateSupportTicket; UpdateSupportTicketCompleted rebuilds the ticket from the
 * response, puts a fresh page before this one and pops this one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using System.Collections.ObjectModel;
using Syncfusion.SfAutoComplete.XForms;


namespace FenviLio
{
    /// <summary>
    /// This is a details within the ticket in the CommLynX Phone App
    /// </summary>
    public class TicketsDetailPage : BaseIsBusyContentPage
    {
        /// <summary>
        /// Summary block above the form. ToggleParticipantView hides it while the participant
        /// overlay is shown.
        /// </summary>
        StackLayout _LayoutHead;
        /// <summary>
        /// Scrolls the edit form from BuildTicketView. It is toggled together with _LayoutHead,
        /// opposite to the overlay.
        /// </summary>
        ScrollView _ScrollView;
        /// <summary>
        /// Overlay with the participant list and an OK button. It is created only while null, so
        /// calling BuildControls again on this instance reuses it.
        /// </summary>
        StackLayout _LayoutParticipantsView;
        /// <summary>
        /// Lists ticket.ElledorUserList. Tapping a row toggles that user's selection and keeps
        /// _SelectedUsers in step.
        /// </summary>
        ListView _ParticipantView;
        /// <summary>
        /// View model built in BuildControls. It is also assigned to BindingContext, so ViewModel
        /// returns the same object.
        /// </summary>
        TicketDetailsViewModel model;
        /// <summary>
        /// Users sent as extra participants on Save. BuildControls seeds it with the case creator,
        /// and the participant list adds or removes users as rows are tapped.
        /// </summary>
        List<AllELLEDORUsers> _SelectedUsers;
        SupportTicket _SelectedTicket;
        /// <summary>
        /// Same list reference the caller passed in. Save appends the new note to it, and the page
        /// rebuilt after a successful save receives it.
        /// </summary>
        List<SupportTicketThread> _NotesList;

        /// <summary>
        /// Returns BindingContext cast with "as", so it is null whenever the binding context is not
        /// a TicketDetailsViewModel.
        /// </summary>
        TicketDetailsViewModel ViewModel
        {
            get { return BindingContext as TicketDetailsViewModel; }
        }

        /// <summary>
        /// Holds the autocomplete created in BuildTicketView so the asynchronous
        /// GetStoreDetailCompletedEvent can replace its source later.
        /// </summary>
        SfAutoComplete _tagsComplete;

        /// <summary>
        /// The constructor for the detailed CommLynX Ticket 
        /// </summary>
        public TicketsDetailPage (SupportTicket supportTicket, List<SupportTicketThread> notes)
		{
            // This is used to setup the page and objects
            BuildControls(supportTicket, notes);
		}

        /// <summary>
        /// If loaded again load the data.
        /// </summary>
        protected override void OnAppearing () {
            // Loads only when a view model exists, it can load more, no load is running and it
            // holds no data yet. For example, returning to the page after data arrived leaves
            // Count above zero, so nothing reloads.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject.Count > 0) {
                // In the case of having a list already same as having a list, dont do anything
                return;
            }
            this.ForceLayout(); //HACK FORCE LAYOUT BACK in CONTENT BY INIT CONTROLS 
            // Starts the model's load. The handlers subscribed in BuildControls show and hide the
            // busy message around the model's data events.
            ViewModel.LoadDataObjectCommand.Execute(null);
        }


        /// <summary>
        /// Subscribed to the model's GetDataCompleted in BuildControls; clears the busy message
        /// shown by GetDataStarted.
        /// </summary>
        void GetDataComplete(object sender, EventArgs e) {
            HideBusyMessage();
        }

        /// <summary>
        /// Subscribed to the model's GetDataStarted in BuildControls; the message stays until
        /// GetDataComplete hides it.
        /// </summary>
        void GetDataStarted(object sender, EventArgs e)
        {
            // Start Loading spinner
            ShowBusyMessage("Loading Case Details");
        }

        #region Messaging
        // Over writes the base method to refresh [Once more in parent view cell to end]
        public override void Refresh ()
        {
            // Posting to the main thread lets a caller on any thread start the reload. Unlike
            // OnAppearing, ViewModel is not null-checked here.
            Device.BeginInvokeOnMainThread (() => {
                ViewModel.LoadDataObjectCommand.Execute (null);
            });
        }
        #endregion

        #region Build Controls

        /// <summary>
        /// Builds the whole page once from the ticket and notes. Steps: seed the selected users,
        /// create and bind the view model, build the participant overlay, build the read-only
        /// summary, wrap the BuildTicketView form in a scroll view, then stack everything in one
        /// grid cell.
        /// </summary>
        public void BuildControls(SupportTicket ticket, List<SupportTicketThread> notesList)
        { 

            // Created only when missing, so users already chosen on this instance are kept if the
            // method runs again.
            if (_SelectedUsers == null)
            {
                _SelectedUsers = new List<AllELLEDORUsers>();
            }

            try
            {
                // Single throws when ElledorUserList is null or when zero or several users match
                // CreatedBy. The empty catch then leaves the creator out, and Save sends only
                // users picked in the overlay. With exactly one match, that user starts out
                // selected.
                _SelectedUsers.Add(ticket.ElledorUserList.Single(u => u.UserId.Equals(ticket.CreatedBy)));

            }
            catch { }


            // Setup the object
            _SelectedTicket = ticket;
            _NotesList = notesList;
            // The view model receives the same ticket and note list the page keeps. The next two
            // lines subscribe to its load events before it becomes the binding context.
            model = new TicketDetailsViewModel(ticket,notesList);
            model.GetDataCompleted += GetDataComplete;
            model.GetDataStarted += GetDataStarted;
            BindingContext = model;

            // Set the title
            Title = string.Format("CommLynX Case {0}", ticket.TicketNumber);



            // Binds the base page's IsLoadingData to the view model's IsBusy, so the base page's
            // loading state follows the model.
            SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, new Binding("IsBusy"));

            
            // Participant List



            if (_ParticipantView == null)
            {


                // RecycleElement reuses cells while scrolling. Pull-to-refresh is off, so the
                // refresh command bound below is never triggered by a pull.
                _ParticipantView = new ListView(ListViewCachingStrategy.RecycleElement)
                {
                    BackgroundColor = Color.White,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    IsPullToRefreshEnabled = false
                };

                // The list binds to the ticket, not the page's view model, so both binding paths
                // below resolve against SupportTicket properties.
                _ParticipantView.BindingContext = ticket;
                _ParticipantView.ItemTemplate = new DataTemplate(typeof(ParticipantViewCell));
                _ParticipantView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
                _ParticipantView.SetBinding(ListView.ItemsSourceProperty, "ElledorUserList");
                // Each tap flips the user's selection. Resetting SelectedItem to null afterwards
                // lets the same row be tapped again; the null check below handles the ItemSelected
                // event that reset raises.
                _ParticipantView.ItemSelected += (sender, e) =>
                {
                    if (e.SelectedItem == null)
                        return;

                    var selectedUser = e.SelectedItem as AllELLEDORUsers;

                    if (selectedUser != null)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Both flags are flipped together. ObjectSelected alone decides list
                            // membership below, and the click handler on the add/remove users
                            // button in BuildTicketView also sets it.
                            selectedUser.IsSelected = !selectedUser.IsSelected;
                            selectedUser.ObjectSelected = !selectedUser.ObjectSelected;

                            // Keeps _SelectedUsers matching ObjectSelected without duplicates. A
                            // user already in the list is removed only when deselected, and one
                            // not in the list is added only when selected. For example, a seeded
                            // creator tapped once becomes unselected and is removed.
                            if (_SelectedUsers.Contains(selectedUser))
                            {
                                if (!selectedUser.ObjectSelected)
                                    _SelectedUsers.Remove(selectedUser);
                            }
                            else
                            {
                                if (selectedUser.ObjectSelected)
                                    _SelectedUsers.Add(selectedUser);
                            }

                            ((ListView)sender).SelectedItem = null;
                        });

                    }
                };

            }

            var buttonOk = new Button {
                Text = "OK",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = ColorUtils.DarkNordaRoGreen,
                TextColor = ColorUtils.LightNordaRoGreen
            };
            // Closes the overlay and shows the summary and form again. The selections made stay in
            // _SelectedUsers.
            buttonOk.Clicked += (sender, e) => 
            {                       
                ToggleParticipantView();
            };

            // This acts as an overlay that shows the users participants
            if (_LayoutParticipantsView == null)
            {
                // Starts hidden, so the first ToggleParticipantView call shows it and hides the
                // other two views. The 0.6 opacity lets the form show faintly underneath.
                _LayoutParticipantsView = new StackLayout()
                {
                    IsVisible = false,
                    BackgroundColor = Color.Gray,                    
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Opacity = 0.6
                };
                _LayoutParticipantsView.Children.Add(_ParticipantView);
                _LayoutParticipantsView.Children.Add(buttonOk);
            }
  




            var labelHeadTicketLabel = new Label()
            {
                Text = "Case Detail",
                FontSize = LabelUtils.MediumLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };

            var labelCreated = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Created:"
            };

            // "H:mm" is a 24-hour clock without a leading zero on the hour.
            var labelCreatedValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Format("{0:MM/dd/yyyy H:mm}", ticket.CreateDate)
            };

            var labelCreatedUserValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Format("{0}", ticket.DisplayName)
            };

            var stack2 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                Padding = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,                
                BackgroundColor = Color.White,
                Children = {
                    labelCreated,labelCreatedValue,labelCreatedUserValue                    
                }
            };

            var labelAssigned = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Assigned To:"
            };

            // The "Assigned To" value is taken from ticket.CreatedBy, the same field used to seed
            // _SelectedUsers and preselect the user picker.
            var labelAssignedValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Format("{0}", ticket.CreatedBy)
            };

            var stack3 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                Padding = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children = {
                    labelAssigned, labelAssignedValue,
                }
            };

            var labelSubject = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Subject:"
            };

            var labelSubjectValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Format("{0}", ticket.Subject)
            };

            var stack4 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                Padding = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children = {
                    labelSubject,labelSubjectValue,
                }
            };

            var labelStatus = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Status:"
            };

            var labelStatusValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Format("{0}", ticket.Status)
            };

            var stack5 = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 15,
                Padding = 3,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,
                Children = {
                    labelStatus,labelStatusValue
                }
            };

            // Stacks the created, assigned, subject and status rows vertically inside the summary.
            var stack1 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 1,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children = {
                    stack2,stack3,stack4,stack5
                }
            };





            var labelTabsHeader = new Label()
            {
                Text = "Participants:",
                TextColor = Color.Black,
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };


            // split into a new line for display purposes
            string[] pts = ticket.CurrentParticipants.Split('|');
            // Each '|'-separated participant goes on its own line, each followed by a newline. For
            // example "a|b" becomes "a", newline, "b", newline. CurrentParticipants must not be
            // null here, since Split is called on it directly.
            var sb = new StringBuilder();
            for (int i = 0; i <= pts.Length - 1; i++)
            {



                sb.Append(pts[i]);
                sb.Append(Environment.NewLine);
            }

            var labelTabsText = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.WordWrap,
                Text = sb.ToString()
            };

            var stack6 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 1,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children = {
                    labelTabsText
                }
            };

            // Tag Section

            var stackTags = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 1,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.Transparent
            };

            // Empty or null CurrentTags gives a single empty label instead of tag rows, so the tag
            // section keeps a placeholder child.
            if (!string.IsNullOrEmpty(ticket.CurrentTags))
            {
                // One gray label per '|'-separated tag, each with its own TapGestureRecognizer.
                string[] tags = ticket.CurrentTags.Split('|');

                foreach (string t in tags)
                {
                    var tagName = new Label
                    {
                        FontSize = LabelUtils.SmallLabel,
                        FontAttributes = FontAttributes.None,
                        TextColor = Color.Gray,
                        VerticalTextAlignment = TextAlignment.Center,
                        HorizontalOptions = LayoutOptions.Start,
                        Text = t
                    };

                    var tapTags = new TapGestureRecognizer();

                    tapTags.Tapped += (s, e) => {};

                    tagName.GestureRecognizers.Add(tapTags);


                    stackTags.Children.Add(tagName);
                }
            }
            else
            {
                stackTags.Children.Add(new Label
                {
                    FontSize = LabelUtils.SmallLabel,
                    FontAttributes = FontAttributes.None,
                    TextColor = Color.Gray,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = string.Empty
                });
            }

            // End


            

            // 2
            _LayoutHead = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 1,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = ColorUtils.LightNordaRoGreen,
                Children = {
                    labelHeadTicketLabel, stack1, labelTabsHeader,  stack6, stackTags
                }
            };

            
            // 3
            _ScrollView = new ScrollView()
            {
                Orientation = ScrollOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Content = BuildTicketView(ticket,notesList)
            };

            // The summary sits above the scrolling form. Both are hidden together while the
            // participant overlay is open.
            var stackCombined = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 1,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,                
                BackgroundColor = ColorUtils.LightNordaRoGreen,
                Children = {
                    _LayoutHead,
                    _ScrollView
                }
            };

            // A single star row and column, so every child added below fills the same cell.
            var grid = new Grid()
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(1,0,1,0),
                RowDefinitions = 
				{
					new RowDefinition {Height = new GridLength (1, GridUnitType.Star)},
				},
                ColumnDefinitions = 
				{
					new ColumnDefinition {Width = new GridLength (1, GridUnitType.Star)},
				},
                ColumnSpacing = 0,
            };

            // Added without a position, so it lands in column 0, row 0.
            grid.Children.Add(stackCombined);
            // Spans column 0 to 1 and row 0 to 1, the same cell as stackCombined. Because it is
            // added later it is drawn on top, which makes it an overlay.
            grid.Children.Add(_LayoutParticipantsView, 0, 1, 0, 1);


            // Hands the finished grid to the base page's InsertContent.
            InsertContent(grid);
        }

        /// <summary>
        /// Builds the editable form: assignment type, company and store, user picker or participant
        /// button, status picker, tag autocomplete, existing notes with a new-note entry, and Save
        /// and Cancel. Save reads the controls' current values when clicked.
        /// </summary>
        private StackLayout BuildTicketView (SupportTicket ticket, List<SupportTicketThread> notesList) 
        {
            // Picker Items
            Dictionary<string, string> MyPContents = new Dictionary<string, string>();
            MyPContents.Add("Assigned User", "assigned");
            MyPContents.Add("Participant", "participant");

            var labelAssignment = new Label
            {
                Text = "Assignment:",
                TextColor = Color.Black,
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };

            var labelPTypeValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Participant Type:"
            };


            var pickerParticipantType = new Picker
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,

            };
            // The item texts matter: the SelectedIndexChanged handler compares against
            // "Participant", and Save sends the selected text as the participant type.
            pickerParticipantType.Items.Add("Assigned User");
            pickerParticipantType.Items.Add("Participant");
            // Index 0 starts the form in "Assigned User" mode, with the user picker visible and
            // the participant button hidden.
            pickerParticipantType.SelectedIndex = 0;

            pickerParticipantType.BackgroundColor = Color.White;
            pickerParticipantType.TextColor = Color.Black;

            var labelStore = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Company:"
            };

            var labelStoreValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = ticket.CompanyName
            };

            var labelStoreName = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Store:"
            };

            var labelStoreNameValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = ticket.StoreName
            };

            var labelStoreUser = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "User to Assign:"
            };

            


            var pickerUserAssigned = new Picker
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,

            };

            pickerUserAssigned.BackgroundColor = Color.White;
            pickerUserAssigned.TextColor = Color.Black;

            // Items are the UserId strings of ticket.UserList. Save matches the picked string back
            // to a user with an exact, case-sensitive Equals.
            foreach (AllELLEDORStoreUsers user in ticket.UserList) { pickerUserAssigned.Items.Add(user.UserId); }

            // Preselects the creator. Setting SelectedItem may raise SelectedIndexChanged, but the
            // handler that enables Save is attached after this line.
            pickerUserAssigned.SelectedItem = ticket.CreatedBy;

            // Shown only in "Participant" mode. It opens the overlay after marking the currently
            // picked user as selected.
            var buttonLoadUserView = new Button()
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.Start,
                BackgroundColor = Color.Transparent,
                FontSize = LabelUtils.SmallLabel,
                Text = "Add/Remove/View Users Selected"
            };

            buttonLoadUserView.Clicked += async (sender, e) =>
            {
                // Reads the user picker even while it is hidden in "Participant" mode; the picker
                // keeps its last selection.
                string userId = pickerUserAssigned.SelectedItem.ToString();

                

                // Case-insensitive match by lowercasing both IDs. Every matching entry gets
                // ObjectSelected set, but IsSelected and _SelectedUsers are left unchanged.
                for (int j = 0; j <= ticket.ElledorUserList.Count - 1; j++)
                {
                    if (userId.ToLower().Equals(ticket.ElledorUserList[j].UserId.ToLower()))
                    {
                        ticket.ElledorUserList[j].ObjectSelected = true;
                        
                    }
                }

                ToggleParticipantView();
            };

            // Switches between assigning one user through the picker and editing participants
            // through the overlay button.
            pickerParticipantType.SelectedIndexChanged += (sender, args) =>
            {
                if (pickerParticipantType.SelectedItem.ToString().Equals("Participant"))
                {
                    pickerUserAssigned.IsVisible = false;
                    buttonLoadUserView.IsVisible = true;
                }
                else
                {
                    pickerUserAssigned.IsVisible = true;
                    buttonLoadUserView.IsVisible = false;
                    // Leaving "Participant" mode sets the overlay's visibility directly instead of
                    // calling ToggleParticipantView, so _ScrollView and _LayoutHead keep whatever
                    // visibility they already had.
                    _LayoutParticipantsView.IsVisible = false;
                }
            };

            var stackP = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 9,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                    labelPTypeValue,pickerParticipantType,labelStore,labelStoreValue,labelStoreName,labelStoreNameValue,labelStoreUser,pickerUserAssigned,buttonLoadUserView
                }
            };

            var labelStatusTags = new Label
            {
                Text = "Status and Tags:",
                TextColor = Color.Black,
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };

            var labelStatusHeader = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Status:"
            };

            var labelStatusHeaderValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = ticket.Status
            };

            



            var pickerStatus = new Picker
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                
            };

            pickerStatus.BackgroundColor = Color.White;
            pickerStatus.TextColor = Color.Black;

            // Items are status descriptions, and ticket.Status is preselected. Save sends the
            // selected description text as the status.
            foreach (SupportTicketStatus status in ticket.StatusList) { pickerStatus.Items.Add(status.Description); }

            pickerStatus.SelectedItem = ticket.Status;

            var labelSubjectHeader = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Subject:"
            };

            var labelSubjectHeaderValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = ticket.Subject
            };

            
            var labelTagsText = new Label
            {

                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Tags:"
            };

            
            var pickerTags = new Picker
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,

            };

            // Never shown. It only stores the autocomplete's latest value, which Save reads as the
            // extra tag.
            var invisibleLable = new Label
            {
                IsVisible = false,
            };

            
            // The initial autocomplete suggestions are the ticket's tag descriptions; LoadTags
            // replaces them when its web call succeeds.
            List<string> p = new List<string>();

            foreach (SupportTicketTag tag in ticket.TagList) 
            {
                
                p.Add(tag.Description);
                pickerTags.Items.Add(tag.Description); 
            
            }

            var autoComplete = new SfAutoComplete()
            {
                HeightRequest = 35,
                AutoCompleteSource = p,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
                Watermark = "Enter Tag" 
            };

            // Copies each value change into the hidden label, so Save sees the last typed or
            // chosen text.
            autoComplete.ValueChanged += (sender, args) =>
            {
            invisibleLable.Text = args.Value;
            };

            // Starts the asynchronous tag load. Until GetStoreDetailCompletedEvent runs, and if it
            // fails, the suggestions stay as the descriptions in p.
            LoadTags(autoComplete);





            var stack8 = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 9,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                    labelStatusHeader,
                    pickerStatus,
                    labelSubjectHeader,
                    labelSubjectHeaderValue,
                    labelTagsText,                    
                    autoComplete,
                    invisibleLable
                }
            };

            // Notes Section

            var labelNotesHeader = new Label
            {
                Text = "Notes:",
                TextColor = Color.Black,
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };

            // Single-line Entry for the new note. Its text is both appended locally and sent to
            // the service on Save.
            var entryNotes = new Entry
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 155,
                BackgroundColor = Color.White,
                TextColor = Color.Black
            };

            var stackNotes = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Spacing = 9,
                Padding = 3,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                    entryNotes
                }
            };

            // Adds one name-and-date label plus a note-text label per existing thread, in list
            // order, under the new-note entry.
            foreach (SupportTicketThread thread in notesList)
            {
                // The format "MM/dd/yyyy tt" prints the month, day and year followed by only the
                // AM/PM designator, with no hour or minute.
                string s = string.Format("{0} {1:MM/dd/yyyy tt}", thread.UserName, thread.CreateDate);

                var nameDate = new Label
                {
                    FontSize = LabelUtils.SmallLabel,
                    FontAttributes = FontAttributes.None,
                    TextColor = Color.Gray,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = s
                };

                // Null or empty note text shows as an empty label; any other text is trimmed.
                var noteText = new Label
                {
                    FontSize = LabelUtils.SmallLabel,
                    FontAttributes = FontAttributes.None,
                    TextColor = Color.Gray,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalOptions = LayoutOptions.Start,
                    Text = string.IsNullOrEmpty(thread.ThreadPlain) ? string.Empty : thread.ThreadPlain.Trim()
                };

                var stackNote = new StackLayout
                {
                    Orientation = StackOrientation.Vertical,
                    Spacing = 3,
                    Padding = 9,
                    VerticalOptions = LayoutOptions.StartAndExpand,
                    Children = {nameDate,noteText}                     
                };
                stackNotes.Children.Add(stackNote);
            } 

                // Starts disabled. Only changing the user picker or the status picker enables it;
                // typing a note or tag alone does not.
                var buttonSend = new Button {
                    Text = "Save",                    
                    IsEnabled = false
                };

            // Collects the picked status, the extra tag and the note, builds the participant XML
            // and sends one update request. The result arrives in UpdateSupportTicketCompleted.
            buttonSend.Clicked += async (sender, e) => {
                // A missing selection becomes an empty string instead of a null dereference.
                string status = pickerStatus.SelectedItem == null ? string.Empty : pickerStatus.SelectedItem.ToString();
                string tags = pickerTags.SelectedItem == null ? string.Empty : pickerTags.SelectedItem.ToString();
                // Empty or null hidden-label text is sent as an empty string.
                string extranTag = string.IsNullOrEmpty( invisibleLable.Text) ? string.Empty : invisibleLable.Text;

                // The note is appended to the shared list before the request is sent. It therefore
                // stays in the list even when the save fails, and on success it is passed to the
                // rebuilt page.
                _NotesList.Add(new SupportTicketThread
                {
                    SupportTicketThreadId = "0",
                    SupportTicketHeaderId = ticket.TicketNumber,
                    UserName = ELLEDORApplication.Current.CurrentUserName,
                    CreateDate = DateTime.Now,
                    ThreadPlain = entryNotes.Text
                });


                // The picked user ID, or empty when nothing is picked. An empty ID skips the
                // assigned-user entry below.
                string userName = pickerUserAssigned.SelectedItem == null ? string.Empty : pickerUserAssigned.SelectedItem.ToString();
                List<AllELLEDORStoreUsers> UserSelection = new List<AllELLEDORStoreUsers>();
                List<SupportTicketUser> stUsersList = new List<SupportTicketUser>();
                string xmlParticipants;
                if (!string.IsNullOrEmpty(userName))
                {
                    foreach (AllELLEDORStoreUsers user in ticket.UserList)
                    {
                        // Exact, case-sensitive ID comparison. The break keeps at most one
                        // assigned-user entry even if UserList repeats an ID.
                        if (userName.Equals(user.UserId))
                        {
                            stUsersList.Add(
                                new SupportTicketUser()
                                {
                                    UserId = user.UserId,
                                    UserType = string.Empty,
                                    StoreId = user.StoreId,
                                    SupportTicketHeaderId = ticket.TicketNumber,
                                    Options = "LCL"
                                });

                            break;
                        }
                    }
                }




                if (_SelectedUsers != null && _SelectedUsers.Count > 0)
                {
                    foreach (AllELLEDORUsers user in _SelectedUsers)
                    {
                        // Overlay participants carry a StoreId built as "000@" plus their customer
                        // code, a header id of 0 and empty Options. The assigned user instead gets
                        // the ticket number and "LCL".
                        stUsersList.Add(
                            new SupportTicketUser
                            {
                                UserId = user.UserId,
                                UserType = string.Empty,
                                StoreId = string.Format("000@{0}",user.CustomerCode),
                                SupportTicketHeaderId = 0,
                                Options = string.Empty
                            });
                    }
                }

                // An empty string is sent when no assigned user and no participants were
                // collected, because CreateXmlString runs only for a non-empty list.
                xmlParticipants = string.Empty;

                if (stUsersList.Count > 0)
                {
                    xmlParticipants = SupportTicketUser.CreateXmlString(stUsersList);
                }

                // Sends the selected participant-type text, participant XML, status, extra tag and
                // note text for this ticket. UpdateSupportTicketCompleted is passed as the
                // completion handler.
                WSMethods.UpdateSupportTicket(ticket.TicketNumber,pickerParticipantType.SelectedItem.ToString(),xmlParticipants,status,extranTag,entryNotes.Text,UpdateSupportTicketCompleted);
                  
            };

            // Picking a user, or the preselection of the creator once the handler is attached,
            // enables Save.
            pickerUserAssigned.SelectedIndexChanged += (sender, args) =>
            {
                buttonSend.IsEnabled = true;
            };

            // Changing the status also enables Save.
            pickerStatus.SelectedIndexChanged += (sender, args) =>
            {
                buttonSend.IsEnabled = true;
            };

            

            var buttonCancel = new Button { Text = "Cancel"};

            // On Android both buttons get a fixed width of 99; other platforms keep their default
            // sizing.
            if (Device.RuntimePlatform.Equals("Android"))
            {
                buttonCancel.WidthRequest = 99;
                buttonSend.WidthRequest = 99;
            }

            // Leaves the page through the application's synchronous pop and discards unsaved
            // edits. A note appended by an earlier failed Save stays in the shared list.
            buttonCancel.Clicked += async (sender, e) => {
                ELLEDORApplication.PopSynch();
            };

            var stackButtons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Spacing = 39,
                Padding = 11,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,                
                BackgroundColor = Color.Transparent,
                Children =
                {
                    buttonSend,buttonCancel
                }
            };


            // Order of the form from top to bottom: assignment, status and tags, notes, then the
            // Save and Cancel buttons.
            var stackHead = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = ColorUtils.LightNordaRoGreen,
                Children = {
                    labelAssignment,stackP,labelStatusTags,stack8,labelNotesHeader,stackNotes,stackButtons
                }
            };

           


            return stackHead;
        }

        /// <summary>
        /// The autocomplete must be stored in the field before the web call starts, because the
        /// completion handler reads _tagsComplete.
        /// </summary>
        private void LoadTags(SfAutoComplete autoComplete)
        {
            _tagsComplete = autoComplete;

            WSMethods.GetStoresAndCompanies(GetStoreDetailCompletedEvent);
        }

        /// <summary>
        /// Completion handler for the store and company request. Only on success does it replace
        /// the tag suggestions; errors, cancellation or an unparsed or false response leave the
        /// current source unchanged, with no message shown.
        /// </summary>
        private void GetStoreDetailCompletedEvent(object sender, GetStoresAndCompaniesCompletedEventArgs e)
        {
            IWSResponse response;

            string error = string.Empty;


            // An exception message is used before the cancelled flag; either one makes error
            // non-empty and skips parsing.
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
                // Parsing happens under the shared WebClientLock. The UI update below is only
                // queued from inside the lock and runs later on the main thread.
                lock (WSMethods.WebClientLock)
                {
                    response = PlatformObjects.GetWSResponse(e.Result);

                    if (response.Parsed)
                    {
                        if (response.Result)
                        {                            

                            Device.BeginInvokeOnMainThread(() =>
                            {

                                // Reads the SupportTicketTag table and uses each row's
                                // PickListValue, not its Description, as the new suggestion text.
                                List<BaseObject> owners = response.GetTable("ELLEDOR.Mobile.Data", "SupportTicketTag");
                                List<string> l = new List<string>();
                                foreach (SupportTicketTag t in owners)
                                {
                                    l.Add(t.PickListValue);
                                }

                                // Assigned on the main thread because the autocomplete is a UI
                                // control.
                                _tagsComplete.AutoCompleteSource = l;

                            });
                        }
                    }
                }
            }
        }

        // Participants is a user list but labeled different 
        void ToggleParticipantView() {
            // Each call flips all three views. The overlay starts hidden and the other two
            // visible, so they stay opposite as long as only this method changes them.
            _LayoutParticipantsView.IsVisible = !_LayoutParticipantsView.IsVisible;
            _ScrollView.IsVisible = !_ScrollView.IsVisible;
            _LayoutHead.IsVisible = !_LayoutHead.IsVisible;
           

        }

        #endregion

        /// <summary>
        /// Completion handler for the Save request. On success it rebuilds a SupportTicket from the
        /// response tables, shows a confirmation, inserts a new detail page for it in front of this
        /// one and pops this page; otherwise it shows a failure alert and stays.
        /// </summary>
        private void UpdateSupportTicketCompleted (object sender, 
                                                          UpdateSupportTicketCompletedEventArgs e)
        {
            SupportTicket ticket = null;

            bool success = false;

            string error = string.Empty;

            // A service exception takes priority over cancellation when setting the error text.
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            // On a transport error or cancellation only the failure alert at the end runs. A parse
            // failure or false Result still reaches the main-thread block below with success
            // false.
            if (string.IsNullOrEmpty (error)) {
                lock (WSMethods.WebClientLock) {
                    IWSResponse response = PlatformObjects.GetWSResponse (e.Result);
                    if (response.Parsed == true) {
                        if (response.Result == true) {

                            // If several SupportTicket rows are present, the last one wins. The
                            // lines below dereference ticket, so the response must hold at least
                            // one such row.
                            foreach (SupportTicket st in response.GetTable("SupportTicket"))
                            {
                                ticket = st;
                            }

                            // Store users replace the ticket's UserList with a new
                            // ObservableCollection built from this response.
                            List<BaseObject> storeUsers = response.GetTable ("ELLEDOR.Mobile.Data", "AllELLEDORStoreUsers");
                            ObservableCollection<AllELLEDORStoreUsers> stor = new ObservableCollection<AllELLEDORStoreUsers> ();
                            foreach (AllELLEDORStoreUsers w in storeUsers) {
                                stor.Add (w);
                            }
                            ticket.UserList = stor;

                            List<BaseObject> elledorUsers = response.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORUsers");

                            List<AllELLEDORUsers> stk = new List<AllELLEDORUsers>();
                            
                             // Unlike the other lists, ElledorUserList is not replaced. Users from
                             // the response are appended to any list the parsed ticket already
                             // has.
                             if (ticket.ElledorUserList == null)
                            {
                                ticket.ElledorUserList = new List<AllELLEDORUsers>();
                            }
   

                            foreach (AllELLEDORUsers w in elledorUsers)
                            {
                                stk.Add(w);
                                ticket.ElledorUserList.Add(w);
                            }

                            List<BaseObject> tags = response.GetTable("ELLEDOR.Mobile.Data", "SupportTicketTag");

                            List<SupportTicketTag> tag = new List<SupportTicketTag>();

                            foreach (SupportTicketTag t in tags)
                            {
                                tag.Add(t);
                            }

                            // Tags and statuses below replace the ticket's lists. The rebuilt page
                            // fills its pickers and autocomplete from them.
                            ticket.TagList = tag;

                            List<BaseObject> statuses = response.GetTable("ELLEDOR.Mobile.Data", "SupportTicketStatus");

                            List<SupportTicketStatus> stat = new List<SupportTicketStatus>();

                            foreach (SupportTicketStatus s in statuses)
                            {
                                stat.Add(s);
                            }

                            ticket.StatusList = stat;

                            success = true;
                        }
                    }
                }

                // Alerts and navigation must run on the main thread. The awaited alert completes
                // before navigation, so the user dismisses it first.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (success)
                    {
                        await DisplayAlert("Save Case Success", "The Case was updated", "OK");

                    }
                    else
                    {
                        // On failure the page stays open with its edits, but the note appended by
                        // Save remains in _NotesList.
                        await DisplayAlert("Save Case Failed", "Saving the Case failed, please try again later", "OK");
                        return;
                    }

                    if (ticket != null)
                    {
                        TicketsDetailPage pg = new TicketsDetailPage(ticket,_NotesList);

                        // The new page is inserted before this one, so popping this page next
                        // leaves the rebuilt page on top with the saved data and note list.
                        Navigation.InsertPageBefore(pg, this);
                    }
                    // Runs after a success even if no ticket was parsed, in which case the page
                    // before this one shows again.
                    ELLEDORApplication.PopSynch();
                });
            }
            else
            {
                // Transport error or cancellation: only the failure alert is shown, on the main
                // thread, and the page stays open.
                Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Case Failed", "Saving the Case failed, please try again later", "OK"));
            }
        }
    }
}
