/*
 * Builds a Xamarin.Forms page for entering a new support case and sends it through WSMethods. The
 * constructor sets a TicketNewViewModel as binding context. LoadBottomControls then creates the
 * form and calls LoadPickers, which keeps the picker references in fields and starts
 * GetStoresAndCompanies; its callback fills those pickers and the _StoreList and
 * _allStoreUsersList fields on the main thread. The store picker handler and the Save handler both
 * depend on those lists being filled by that callback. Save resolves the assigned user, packs
 * users and notes, and calls SupportTicketInsert, whose callback replaces this page with a
 * TicketsDetailPage on success, while a hidden overlay list shown through ToggleParticipantView
 * lets extra participants be toggled into _SelectedUsers.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Xamarin.Forms;

using Syncfusion.SfAutoComplete.XForms;

namespace FenviLio
{
    using ELLEDOR.Mobile.Data;
    using ELLEDOR.Mobile.Objects;

    /// <summary>
    /// The busy message helpers, the loading flag property, content insertion and the Refresh hook
    /// used below come from BaseIsBusyContentPage; this page adds the form, the participant overlay
    /// and the web calls.
    /// </summary>
    public class TicketsNewPage : BaseIsBusyContentPage
    {
        #region Member vars
        /// <summary>
        /// View model created in BuildNewTicketPage and set as BindingContext; its GetDataStarted
        /// and GetDataCompleted events drive the busy message.
        /// </summary>
        TicketNewViewModel model;

        StackLayout _LayoutHead;
        ScrollView _ScrollView;
        StackLayout _LayoutParticipantsView;
        ListView _ParticipantView;

        /// <summary>
        /// Every store user returned by GetStoresAndCompanies, created and appended to in the load
        /// callback; the store picker handler and Save search it to map a displayed name back to a
        /// user and store.
        /// </summary>
        List<AllELLEDORStoreUsers> _allStoreUsersList;
        /// <summary>
        /// Participants toggled on in the overlay list; stays null until the first row is tapped,
        /// and Save adds one entry per member after the assigned user.
        /// </summary>
        List<AllELLEDORUsers> _SelectedUsers;
        /// <summary>
        /// Note threads collected by Save and handed to TicketsDetailPage on success; created on
        /// the first Save.
        /// </summary>
        List<SupportTicketThread> _NotesList;

        /// <summary>
        /// Stores returned by the load callback, appended alongside their names in the store
        /// picker; looked up by case-insensitive name because the picker holds only strings.
        /// </summary>
        List<Stores> _StoreList;

        /// <summary>
        /// References to the controls passed into LoadPickers, kept so the asynchronous
        /// GetStoresAndCompanies callback can fill them after the request returns.
        /// </summary>
        Picker _companyPicker;
        Picker _assignedToPicker;
        Picker _hqPicker;
        Picker _statusPicker;
        Picker _subjectPicker;
        Picker _tagsPicker;
        SfAutoComplete _tagsComplete;

        /// <summary>
        /// Typed view of BindingContext; yields null if the binding context is not a
        /// TicketNewViewModel, which OnAppearing checks before use.
        /// </summary>
        TicketNewViewModel ViewModel { get { return BindingContext as TicketNewViewModel; } }
        #endregion

        /// <summary>
        /// All controls are built synchronously here, and the picker data request is started during
        /// construction through LoadBottomControls and LoadPickers.
        /// </summary>
        public TicketsNewPage()
        {
            BuildNewTicketPage();
        }

        #region Data Retrieval
        /// <summary>
        /// Subscribed to the view model's GetDataStarted event; paired with GetDataComplete so the
        /// busy message is hidden again when loading ends.
        /// </summary>
        void GetDataStarted(object sender, EventArgs e)
        {
            ShowBusyMessage("Loading...");
        }

        void GetDataComplete(object sender, EventArgs e)
        {
            HideBusyMessage();
        }

        /// <summary>
        /// Posts the view model's load command to the main thread, so the reload of the bound
        /// DataObject starts on the UI thread whichever thread calls Refresh.
        /// </summary>
        public override void Refresh()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                ViewModel.LoadDataObjectCommand.Execute(null);
            });
        }

        /// <summary>
        /// Loads participant data only when the view model exists and the list is still empty: if
        /// the view model is busy, has nothing more to load, or already holds items, nothing
        /// happens, so coming back to the page does not reload.
        /// </summary>
        protected override void OnAppearing()
        {
            if (ViewModel == null) { return; }

            if (ViewModel.CanLoadMore && !ViewModel.IsBusy && ViewModel.DataObject.Count <= 0)
            {
                ForceLayout();
                ViewModel.LoadDataObjectCommand.Execute(null);
            }
        }
        #endregion

        void BuildNewTicketPage()
        {
            // The bindings set below resolve IsBusy, LoadDataObjectCommand and DataObject against
            // this view model through BindingContext.
            model = new TicketNewViewModel();
            model.GetDataCompleted += GetDataComplete;
            model.GetDataStarted += GetDataStarted;
            BindingContext = model;

            Title = "Enter New Case";

            // Ties the base page's loading flag to the view model's IsBusy, so loading state
            // follows the view model without manual updates.
            SetBinding(IsLoadingDataProperty, new Binding("IsBusy"));

            #region participant sets
            if (_ParticipantView == null)
            {
                // Overlay list of users; RecycleElement reuses ParticipantViewCell instances as
                // rows scroll, and pull-to-refresh is off even though RefreshCommand is bound.
                _ParticipantView = new ListView(ListViewCachingStrategy.RecycleElement)
                {
                    BackgroundColor = Color.White,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    IsPullToRefreshEnabled = false,
                };

                _ParticipantView.ItemTemplate = new DataTemplate(typeof(ParticipantViewCell));

                _ParticipantView.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
                // Rows come from the view model's DataObject collection; the selection handler
                // acts only on AllELLEDORUsers items and ignores any other type.
                _ParticipantView.SetBinding(ListView.ItemsSourceProperty, "DataObject");

                // Tapping a row toggles that user in or out of _SelectedUsers instead of keeping a
                // ListView selection.
                _ParticipantView.ItemSelected += (sender, e) =>
                {
                    // Clearing SelectedItem at the end of this handler raises ItemSelected again
                    // with null; this guard ends that second call.
                    if (e.SelectedItem == null)
                        return;

                    if (_SelectedUsers == null)
                        _SelectedUsers = new List<AllELLEDORUsers>();

                    var item = e.SelectedItem as AllELLEDORUsers;
                    if (item != null)
                    {
                        // Both IsSelected and ObjectSelected are flipped, and list membership
                        // follows ObjectSelected: the first tap sets it true and adds the user,
                        // the second sets it false and removes them, so a user is in the list at
                        // most once. Setting SelectedItem back to null lets the same row be tapped
                        // again, since ListView raises ItemSelected only when the selection
                        // changes.
                        Device.BeginInvokeOnMainThread(() =>
                            {
                                item.IsSelected = !item.IsSelected;
                                item.ObjectSelected = !item.ObjectSelected;
                                if (_SelectedUsers.Contains(item))
                                {
                                    if (!item.ObjectSelected)
                                        _SelectedUsers.Remove(item);
                                }
                                else
                                {
                                    if (item.ObjectSelected)
                                        _SelectedUsers.Add(item);
                                }
                                //deselect any selected items
                                ((ListView)sender).SelectedItem = null;
                            }
                        );
                    }
                };
            }

            // Closes the participant overlay; ToggleParticipantView hides the overlay and shows
            // the form again.
            var _ButtonOK = new Button()
            {
                Text = "OK",
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = ColorUtils.DarkNordaRoGreen,
                TextColor = ColorUtils.LightNordaRoGreen
            };
            _ButtonOK.Clicked += (sender, e) =>
                {
                    ToggleParticipantView();
                };

            if (_LayoutParticipantsView == null)
            {
                // Overlay built once; it starts hidden and semi-transparent and shares the grid
                // cell with the form, so it covers the form when shown.
                _LayoutParticipantsView = new StackLayout
                {
                    IsVisible = false,
                    BackgroundColor = Color.Gray,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Opacity = 0.6,

                    Children = {
						_ParticipantView,
                        _ButtonOK
					}
                };
            }
            #endregion

            #region head label sets

            var _LabelTicketDetail = new Label
            {
                FontSize = LabelUtils.MediumLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                Text = "Case Detail",
                HorizontalOptions = LayoutOptions.StartAndExpand,
            };
            var _LabelCreatedTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Created:",
            };

            var _LabelCreatedDateValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Empty,
            };

            var _LabelStoreCompanyValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Empty,
            };

            var _LayoutCreated = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 3,
                Spacing = 15,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,

                Children =
                {
                    _LabelCreatedTitle,
                    _LabelCreatedDateValue,
                    _LabelStoreCompanyValue
                }
            };

            var _LabelAssignedTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Assigned To:",
            };

            var _LabelAssignValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Empty,
            };

            var _LayoutAssigned = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 3,
                Spacing = 15,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,

                Children =
                {
                    _LabelAssignedTitle,
                    _LabelAssignValue
                }
            };

            var _LabelSubjectTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Subject:",
            };
            var _LabelSubjectValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Empty,
            };

            var _LayoutSubject = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 3,
                Spacing = 15,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,

                Children =
                {
                    _LabelSubjectTitle,
                    _LabelSubjectValue
                }
            };

            var _LabelStatusTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Status:",
            };
            var _LabelStatusValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Empty,
            };

            var _LayoutStatus = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 3,
                Spacing = 15,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = Color.White,

                Children =
                {
                    _LabelStatusTitle,
                    _LabelStatusValue
                }
            };

            // Summary rows for created, assigned, subject and status, stacked vertically inside
            // the header block.
            var _LayoutTypeValues = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 1,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,

                Children =
                {
                    _LayoutCreated,
                    _LayoutAssigned,
                    _LayoutSubject,
                    _LayoutStatus,
                }
            };

            var _LabelStatusTagTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = "Participants:"
            };

            var _LabelUsers = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                LineBreakMode = LineBreakMode.WordWrap,
                Text = string.Empty,
            };

            var _LayoutHQValue = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 1,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,

                Children =
                {
                    _LabelUsers,
                }
            };

            var _LayoutUserValue = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 1,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.Transparent,
            };

            var _LabelUserValue = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = string.Empty,
            };
            _LayoutUserValue.Children.Add(_LabelUserValue);

            // Header stack kept in a field because ToggleParticipantView flips its visibility
            // together with the form and the overlay.
            _LayoutHead = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 1,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = ColorUtils.LightNordaRoGreen,
                Children =
                {
                    _LabelTicketDetail,
                    _LayoutTypeValues,
                    _LabelStatusTagTitle,
                    _LayoutHQValue,
                    _LayoutUserValue,
                }
            };
            #endregion

            #region scroll sets

            // The scroll view holds the whole bottom form; building that form also starts the
            // picker data request.
            _ScrollView = new ScrollView
            {
                Orientation = ScrollOrientation.Vertical,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Content = LoadBottomControls(),
            };

            #endregion

            #region paint
            StackLayout stack = new StackLayout()
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 1,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = ColorUtils.LightNordaRoGreen,
                Children =
                {
                    _ScrollView
                }
            };

            // Single-cell grid with one star row and one star column, so every child fills the
            // same cell and later children draw over earlier ones.
            Grid layout = new Grid
            {
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                Padding = new Thickness(1, 0, 1, 0),
                RowDefinitions =
				{
					new RowDefinition { Height = new GridLength (1, GridUnitType.Star) }
				},
                ColumnDefinitions =
				{
					new ColumnDefinition {  Width = new GridLength (1, GridUnitType.Star) }
				},
                ColumnSpacing = 0
            };
            layout.Children.Add(stack);
            // Added after the form stack and placed in column 0 to 1, row 0 to 1, so the overlay
            // lies over the form when visible.
            layout.Children.Add(_LayoutParticipantsView, 0, 1, 0, 1);

            InsertContent(layout);

            #endregion
        }

        /// <summary>
        /// Flips each of the three visibilities on its own; they stay opposite only because the
        /// overlay starts hidden while the form and header start visible. Example: the first call
        /// shows the overlay and hides form and header, and the second call restores them.
        /// </summary>
        void ToggleParticipantView()
        {
            _LayoutParticipantsView.IsVisible = !_LayoutParticipantsView.IsVisible;
            _ScrollView.IsVisible = !_ScrollView.IsVisible;
            _LayoutHead.IsVisible = !_LayoutHead.IsVisible;
        }

        #region layouts
        /// <summary>
        /// Builds the assignment section, the status and tags section, the notes section and the
        /// button row, wires all their handlers, and calls LoadPickers so the controls get filled
        /// when the store and company data arrives. Handlers capture the local controls as well as
        /// the page's list fields.
        /// </summary>
        public StackLayout LoadBottomControls()
        {
            #region create controls

            var _LabelAssignmentTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = "Assignment:"
            };

            var _LabelParticipantType = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Participant Type:",
            };

            // Object initializer order matters: Items are added before SelectedIndex is set to 0,
            // so the first entry is selected. The change handler is attached later, so this
            // initial selection does not run it; the starting state of user picker shown and
            // participant button hidden comes from the controls' own settings.
            var pickerParticipantType = new Picker()
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                Items = {
                    "Assigned User",
                    "Participant"
                },
                SelectedIndex = 0,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
            };

            var _LabelCompany = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Company:",
            };

            // Filled with company names by GetStoreDetailCompletedEvent.
            var _CompanyPicker = new Picker()
            {
                Title = "Select Company",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                TextColor = Color.Black
            };

            var _LabelStore = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Store:",
            };

            var _LabelUserAssign = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "User to Assign:",
            };

            // Starts with every store user's trimmed name from the load callback and is refilled
            // with one store's users whenever a store is chosen; Save maps its selected text back
            // to a user.
            var pickerUserAssigned = new Picker()
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
            };

            // Hidden until Participant is chosen as participant type; opens the overlay list for
            // toggling users.
            var buttonLoadUserView = new Button()
            {
                IsVisible = false,
                HorizontalOptions = LayoutOptions.Start,
                FontSize = LabelUtils.SmallLabel,
                BackgroundColor = Color.Transparent,
                Text = "Add/Remove/View Users Selected",
            };
            buttonLoadUserView.Clicked += async (sender, e) =>
                {
                    ToggleParticipantView();
                };

            // Switches between choosing one assigned user and managing participants: Participant
            // hides the user picker and shows the overlay button, while Assigned User restores the
            // picker, hides the button and hides the overlay.
            pickerParticipantType.SelectedIndexChanged += (object sender, EventArgs args) =>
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
                        _LayoutParticipantsView.IsVisible = false;
                    }
                };

            // Filled with store names by the load callback; choosing one narrows the user picker
            // to that store's users.
            var _HQPicker = new Picker()
            {
                Title = "Select Store | HQ",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                TextColor = Color.Black
            };
            _HQPicker.SelectedIndexChanged += (object sender, EventArgs args) =>
                {
                    // Find store
                    Stores sl = _StoreList.Find(s => s.Name.ToLower().Equals(_HQPicker.SelectedItem.ToString().ToLower()));
                    // The selected name is matched against _StoreList case-insensitively, e.g.
                    // picker text "Main" matches a store named "MAIN"; Find returns the first
                    // match, and with no match the user picker is left as it was.
                    if (sl != null)
                    {
                        // Replaces rather than appends, so switching stores never mixes users.
                        // Names here are not trimmed, unlike the initial fill: FirstName "Ann "
                        // with LastName "Lee" appears as "Ann  Lee" here but as "Ann Lee" at
                        // start, and Save compares against both forms.
                        pickerUserAssigned.Items.Clear();
                        foreach (var item in _allStoreUsersList)
                        {
                            if (item.StoreId.Equals(sl.StoreId))
                            {
                                pickerUserAssigned.Items.Add(string.Format("{0} {1}", item.FirstName, item.LastName));
                            }
                        }
                    }
                };

            // Assignment controls in on-screen order: participant type, company, store, then
            // either the user picker or the overlay button.
            StackLayout layoutAssignmentCustomer = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 9,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                    _LabelParticipantType,
                    pickerParticipantType,
                    _LabelCompany,
                    _CompanyPicker,
                    _LabelStore,
                    _HQPicker,
                    _LabelUserAssign,
                    pickerUserAssigned,
                    buttonLoadUserView
                }
            };

            var _LabelStatusAndTagsTitle = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = "Status and Tags:"
            };

            var _LabelStatus = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Status:",
            };

            var _StatusPicker = new Picker()
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
            };

            var _LabelSubject = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Subject:",
            };

            var _SubjectPicker = new Picker()
            {
                Title = "Select Subject",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                TextColor = Color.Black
            };

            var _LabelTags = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.Bold,
                TextColor = Color.Gray,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.Start,
                Text = "Tags:",
            };

            var _TagsPicker = new Picker()
            {
                Title = "Select",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
            };

            // Hidden label that holds the latest tag text from the autocomplete; Save reads its
            // Text as the tags value.
            var invisibleLable = new Label()
            {
                IsVisible = false,
            };

            // Tag entry whose suggestion source is set to the tag pick-list values by the load
            // callback.
            var _TagAutoComplete = new SfAutoComplete()
            {
                HeightRequest = 35,
                BackgroundColor = Color.White,
                TextColor = Color.Black,
                DropDownTextColor = Color.Black,
                Watermark = "Enter Tag"
            };
            // Copies each new value into the hidden label, so Save sends whatever the field last
            // held, or an empty string if it never changed.
            _TagAutoComplete.ValueChanged += (sender, args) =>
                {
                    invisibleLable.Text = args.Value;
                };

            // Passes the controls to LoadPickers, which starts the asynchronous data request; the
            // pickers stay empty until its callback runs.
            LoadPickers(
                _CompanyPicker,
                pickerUserAssigned,
                _HQPicker,
                _StatusPicker,
                _SubjectPicker,
                _TagsPicker,
                _TagAutoComplete);

            StackLayout layoutAssignmentStatusTag = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 9,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
                Children =
                {
                    _LabelStatus,
                    _StatusPicker,
                    _LabelSubject,
                    _SubjectPicker,
                    _LabelTags,
                    _TagAutoComplete,
                    invisibleLable
                }
            };

            var _LabelNotes = new Label
            {
                FontSize = LabelUtils.SmallLabel,
                FontAttributes = FontAttributes.None,
                TextColor = Color.Black,
                VerticalTextAlignment = TextAlignment.Center,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                Text = "Notes:"
            };

            // Single-line Entry given extra height; its trimmed text becomes both the notes
            // argument and, when not empty, a new note thread.
            var entryNotes = new Entry
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                HeightRequest = 155,
                BackgroundColor = Color.White,
                TextColor = Color.Black
            };

            StackLayout layoutNotesValues = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                Padding = 3,
                Spacing = 9,
                VerticalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.White,
            };
            layoutNotesValues.Children.Add(entryNotes);

            var buttonSave = new Button()
            {
                IsEnabled = true,
                Text = "Save",
            };

            pickerUserAssigned.SelectedIndexChanged += (object sender, EventArgs args) =>
                {
                    buttonSave.IsEnabled = true;
                };

            // Gathers the chosen values, resolves the assigned user, builds the user XML and note
            // list, then sends SupportTicketInsert, whose result is handled in
            // SupportTicketInsertCompleted. Returns early with an alert when no user can be
            // resolved, so nothing is sent without an assigned user.
            buttonSave.Clicked += async (sender, e) =>
                {
                    // Unselected pickers give empty strings rather than null, so status and
                    // subject are never null when sent.
                    string status = _StatusPicker.SelectedItem == null ? string.Empty : _StatusPicker.SelectedItem.ToString();
                    string userString = pickerUserAssigned.SelectedItem == null ? string.Empty : pickerUserAssigned.SelectedItem.ToString();

                    // The IsNullOrEmpty check avoids calling Trim on a null Text.
                    string notes = string.IsNullOrEmpty(entryNotes.Text) ? string.Empty : entryNotes.Text.Trim();
                    string subject = _SubjectPicker.SelectedItem == null ? string.Empty : _SubjectPicker.SelectedItem.ToString();

                    AllELLEDORStoreUsers sl = null;
                    SupportTicketUser.CreateTable();
                    List<SupportTicketUser> tempList = new List<SupportTicketUser>();
                    // The user is looked up only when the user picker has a selection; an empty
                    // selection leaves sl null and leads to the alert below.
                    if (!string.IsNullOrEmpty(userString))
                    {
                        // When a store is selected the match is limited to that store's users;
                        // with no store chosen, the first user with a matching name in any store
                        // is taken.
                        Stores store = _HQPicker.SelectedItem == null ? null : _StoreList.Find(s => s.Name.ToLower().Equals(_HQPicker.SelectedItem.ToString().ToLower()));
                        // Compares the picker text with both the trimmed and untrimmed "First
                        // Last" forms, case-insensitively, because the picker may have been filled
                        // either way; e.g. "ann lee" matches FirstName "Ann " and LastName "Lee"
                        // through the trimmed form.
                        sl = _allStoreUsersList.Find(a => (string.Format("{0} {1}", a.FirstName.Trim(), a.LastName.Trim()).ToLower().Equals(userString.ToLower()) || string.Format("{0} {1}", a.FirstName, a.LastName).ToLower().Equals(userString.ToLower())) && (store == null || a.StoreId.Equals(store.StoreId)));
                    }

                    // No match, whether from no selection, a name not found, or a user outside the
                    // selected store, ends the handler with an alert; participants alone cannot be
                    // saved.
                    if (sl == null)
                    {
                        await DisplayAlert("No User Assigned!", "Please select a user to assign the case.", "Ok");
                        return;
                    }

                    // The assigned user is always the first entry, carrying its own StoreId and
                    // the literal "LCL" as Options.
                    tempList.Add(new SupportTicketUser
                    {
                        UserId = sl.UserId,
                        UserType = string.Empty,
                        StoreId = sl.StoreId,
                        SupportTicketHeaderId = 0,
                        Options = "LCL"
                    });

                    // Each toggled participant follows with empty Options and a StoreId built by
                    // joining the literal "000" and the user's CustomerCode with "@".
                    if (_SelectedUsers != null && _SelectedUsers.Count > 0)
                        foreach (AllELLEDORUsers s in _SelectedUsers)
                            tempList.Add(
                                new SupportTicketUser 
                                {
                                    UserId = s.UserId,
                                    UserType = string.Empty,
                                    StoreId = string.Format("{0}@{1}", "000", s.CustomerCode),
                                    SupportTicketHeaderId = 0,
                                    Options = string.Empty
                                });

                    // XML produced by CreateXmlString from the user list; newlines are stripped
                    // from it when it is passed to the service.
                    string userXml = string.Empty;
                    if (tempList.Count > 0)
                        userXml = SupportTicketUser.CreateXmlString(tempList);

                    // Kept on the page across Save presses; each non-empty note adds one thread
                    // stamped with the local time and the plain text.
                    if (_NotesList == null)
                        _NotesList = new List<SupportTicketThread>();

                    if (!string.IsNullOrEmpty(notes))
                    {
                        _NotesList.Add(new SupportTicketThread
                            {
                                SupportTicketThreadId = string.Empty,
                                SupportTicketHeaderId = 0,
                                UserName = string.Empty,
                                CreateDate = DateTime.Now,
                                Sequence = 0,
                                ThreadPlain = notes.Trim(),
                                ThreadHtml = string.Empty,
                                ThreadText = string.Empty,
                            });
                    }

                    // Tags come from the hidden label rather than from the autocomplete control
                    // directly; null text becomes an empty string.
                    string tempTags = string.IsNullOrEmpty(invisibleLable.Text) ? string.Empty : invisibleLable.Text;
                    // Sends the assigned user's id, the user XML, status, subject, tags and notes,
                    // plus an empty final string argument; the completion callback is routed to
                    // SupportTicketInsertCompleted.
                    WSMethods.SupportTicketInsert(
                        sl.UserId,
                        userXml.Replace("\n", ""),
                        status,
                        subject,
                        tempTags,
                        notes, 
                        string.Empty, 
                        (sender1, e1) => SupportTicketInsertCompleted(sender1, e1));
                };

            Button buttonCancel = new Button() { Text = "Cancel" };
            // On Android both buttons get a fixed width of 99; other platforms keep their default
            // size.
            if (Device.RuntimePlatform.Equals("Android")) { buttonCancel.WidthRequest = 99; buttonSave.WidthRequest = 99;}
            // Cancel pops this page through ELLEDORApplication.PopSynch without sending anything.
            buttonCancel.Clicked += async (sender, e) =>
                {
                    ELLEDORApplication.PopSynch();
                };

            StackLayout layoutButtons = new StackLayout
            {
                Orientation = StackOrientation.Horizontal,
                Padding = 11,
                Spacing = 39,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.StartAndExpand,
                BackgroundColor = Color.Transparent,
                Children = 
                {
                    buttonSave,
                    buttonCancel
                }
            };

            // Section order on screen: assignment title and controls, status and tags, notes, then
            // the Save and Cancel buttons.
            StackLayout layoutBottom = new StackLayout
            {
                Orientation = StackOrientation.Vertical,
                VerticalOptions = LayoutOptions.StartAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
                BackgroundColor = ColorUtils.LightNordaRoGreen,

                Children =
				{
					_LabelAssignmentTitle,
					layoutAssignmentCustomer,
					_LabelStatusAndTagsTitle,
					layoutAssignmentStatusTag,
					_LabelNotes,
					layoutNotesValues,
					layoutButtons,
				}
            };
            #endregion

            return layoutBottom;
        }
        #endregion

        /// <summary>
        /// Handles the SupportTicketInsert result. An error or cancellation skips parsing and shows
        /// the failure alert. Otherwise the response is parsed under WSMethods.WebClientLock, and
        /// on a parsed, successful response the returned tables are copied onto a SupportTicket.
        /// Then, on the main thread, the page shows success, inserts a TicketsDetailPage before
        /// itself and pops, so back navigation skips the new-case form. A parsed failure shows the
        /// alert and leaves the page in place so Save can be pressed again.
        /// </summary>
        private void SupportTicketInsertCompleted(object sender, SupportTicketInsertCompletedEventArgs e)
        {
            SupportTicket ticket = null;
            bool success = false;

            string errormsg = string.Empty;

            // An error takes precedence over cancellation; either one leaves a non-empty message
            // that routes to the failure alert at the end.
            if (e.Error != null)
            {
                errormsg = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                errormsg = "Canceled";
            }
            if (string.IsNullOrEmpty(errormsg))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsResponse = PlatformObjects.GetWSResponse(e.Result);
                    // Both flags must be true: the response has to parse and report a successful
                    // result before any table is read.
                    if (wsResponse.Parsed && wsResponse.Result)
                    {
                        //Get main results - whole ticket
                        foreach (SupportTicket st in wsResponse.GetTable("SupportTicket"))
                        {
                            // Each row overwrites ticket, so with several SupportTicket rows the
                            // last one is kept.
                            ticket = st;
                        }

                        //Get Line results
                        var list = wsResponse.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORStoreUsers");
                        // Store users go into an ObservableCollection; ElledorUserList is created
                        // only if missing and then appended to, while TagList and StatusList are
                        // replaced with new lists.
                        ObservableCollection<AllELLEDORStoreUsers> userList = new ObservableCollection<AllELLEDORStoreUsers>();
                        foreach (AllELLEDORStoreUsers ssi in list)
                        {
                            userList.Add(ssi);
                        }
                        ticket.UserList = userList;

                        //Set ElledorUser
                        var elledorUserList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORUsers");
                        if (ticket.ElledorUserList == null)
                            ticket.ElledorUserList = new List<AllELLEDORUsers>();

                        foreach (AllELLEDORUsers item in elledorUserList)
                        {
                            ticket.ElledorUserList.Add(item);
                        }

                        //Set tag
                        var tagList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketTag");
                        List<SupportTicketTag> tList = new List<SupportTicketTag>();
                        foreach (SupportTicketTag tag in tagList)
                        {
                            tList.Add(tag);
                        }
                        ticket.TagList = tList;

                        //Set status
                        var statusList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketStatus");
                        List<SupportTicketStatus> stList = new List<SupportTicketStatus>();
                        foreach (SupportTicketStatus s in statusList)
                        {
                            stList.Add(s);
                        }
                        ticket.StatusList = stList;

                        success = true;
                    }
                }

                // UI work is posted to the main thread after the lock is released; success was
                // decided inside the lock.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (success)
                    {
                        await DisplayAlert("Save Case Success", "The case was added", "OK");
                    }
                    else
                    {
                        await DisplayAlert("Save Case Failed", "Saving the Case failed, please try again later", "OK");
                        return;
                    }

                    // The detail page receives the parsed ticket and the notes collected by Save.
                    // InsertPageBefore places it under this page in the navigation stack, then
                    // PopSynch removes this page, leaving the detail page on top.
                    TicketsDetailPage tdp = new TicketsDetailPage(ticket, _NotesList);
                    Navigation.InsertPageBefore(tdp, this);
                    ELLEDORApplication.PopSynch();
                });
            }
            else
            {
                // Error or cancellation: only the generic failure alert is shown, with no
                // navigation.
                Device.BeginInvokeOnMainThread(() => DisplayAlert("Save Case Failed", "Saving the Case failed, please try again later", "OK"));
            }
        }

        #region webcall
        /// <summary>
        /// Stores the controls in fields and starts GetStoresAndCompanies;
        /// GetStoreDetailCompletedEvent adds the results later. Items are appended to whatever the
        /// pickers already hold.
        /// </summary>
        public void LoadPickers(
            Picker company,
            Picker assigned,
            Picker hq,
            Picker status,
            Picker subject,
            Picker tag,
            SfAutoComplete autoTag)
        {
            _companyPicker = company;
            _assignedToPicker = assigned;
            _hqPicker = hq;
            _statusPicker = status;
            _subjectPicker = subject;
            _tagsPicker = tag;
            _tagsComplete = autoTag;

            WSMethods.GetStoresAndCompanies(
                (sender, e) => GetStoreDetailCompletedEvent(sender, e));
        }

        /// <summary>
        /// On a clean, parsed, successful response, posts one main-thread action that fills
        /// companies, users, stores, statuses, subjects and tags in that order. An error,
        /// cancellation or unsuccessful response leaves every picker empty and shows nothing.
        /// </summary>
        private void GetStoreDetailCompletedEvent(object sender, GetStoresAndCompaniesCompletedEventArgs e)
        {
            string errorMsg = string.Empty;

            if (e.Error != null)
            {
                errorMsg = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                errorMsg = "Canceled";
            }
            if (string.IsNullOrEmpty(errorMsg))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsResponse = PlatformObjects.GetWSResponse(e.Result);
                    if (wsResponse.Parsed && wsResponse.Result)
                    {
                        // All table reads and picker updates run inside this main-thread action,
                        // which writes both the controls and the list fields; the lists are
                        // created here if still null.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            //Companies 
                            var comList = wsResponse.GetTable("ELLEDOR.Mobile.Objects", "Companies");
                            foreach (Companies co in comList)
                            {
                                _companyPicker.Items.Add(co.Name);
                            }

                            //Assigned users
                            //throw this in the assigned list also
                            if (_allStoreUsersList == null)
                                _allStoreUsersList = new List<AllELLEDORStoreUsers>();
                            var userList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORStoreUsers");
                            // Each user is added to the assigned picker as trimmed "First Last"
                            // and to _allStoreUsersList, so at first the picker lists users of
                            // every store in response order.
                            foreach (AllELLEDORStoreUsers u in userList)
                            {
                                _assignedToPicker.Items.Add(string.Format("{0} {1}", u.FirstName.Trim(), u.LastName.Trim()));
                                _allStoreUsersList.Add(u); 
                            }

                            //HQ's
                            var hqList = wsResponse.GetTable("ELLEDOR.Mobile.Objects", "Stores");
                            if (_StoreList == null)
                                _StoreList = new List<Stores>();
                            // Store names and Stores objects are appended together; later lookups
                            // still go by name rather than picker index.
                            foreach (Stores s in hqList)
                            {
                                _hqPicker.Items.Add(s.Name);
                                _StoreList.Add(s);
                            }

                            //Status
                            var statusList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketStatus");
                            foreach (SupportTicketStatus s in statusList)
                            {
                                _statusPicker.Items.Add(s.Description);
                            }

                            //Subject
                            var subjectList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketSubject");
                            foreach (SupportTicketSubject s in subjectList)
                            {
                                _subjectPicker.Items.Add(s.Description);
                            }

                            //Tags
                            var tagList = wsResponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketTag");
                            // Tag pick-list values feed both the tags picker and the autocomplete
                            // suggestions; the suggestion source is assigned once, after the loop.
                            var ac = new List<string>();
                            foreach (SupportTicketTag t in tagList)
                            {
                                _tagsPicker.Items.Add(t.PickListValue);
                                ac.Add(t.PickListValue);
                            }
                            _tagsComplete.AutoCompleteSource = ac;

                        });
                    }
                }
            }
        }

        /// <summary>
        /// Appends the StoreName of each store link of the running application to the given picker;
        /// when StoreLinks is null nothing is added.
        /// </summary>
        public void GetUserStoreList(Picker picker)
        {
            if (ELLEDORApplication.Current.StoreLinks != null)
            {
                foreach (var item in ELLEDORApplication.Current.StoreLinks)
                {
                    picker.Items.Add(item.StoreName);
                }
            }
        }
        #endregion
    }
}
