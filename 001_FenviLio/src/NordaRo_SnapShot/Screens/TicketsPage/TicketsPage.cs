/*
 * Shows the list of support tickets from TicketsViewModel, with pull-to-refresh, a busy state that
 * follows the model's IsBusy and its GetDataStarted/GetDataCompleted events, and a New Case action
 * placed differently per platform. Tapping a row stores the ticket in _selectedItem and requests
 * its thread from WSMethods. GetSupportTicketThreadByHeaderIdComplete later gathers the returned
 * SupportTicketThread rows and pushes TicketsDetailPage with that stored ticket. Data loads when
 * the page appears with an empty list, and again on pull-to-refresh or Refresh.
 */
using System;
using System.Collections.Generic;

using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

using System.Resources;



namespace FenviLio
{
    public class TicketsPage : BaseIsBusyContentPage
    {
        /// <summary>
        /// This is null whenever BindingContext is not a TicketsViewModel, and OnAppearing checks
        /// for that.
        /// </summary>
        TicketsViewModel ViewModel
        {
            get { return BindingContext as TicketsViewModel; }
        }

        /// <summary>
        /// Set when a row is tapped and read later by the thread-request callback, which passes it
        /// to the detail page.
        /// </summary>
        ELLEDOR.Mobile.Objects.SupportTicket _selectedItem;
        ListView _View;

        public override string HintText
        {
            get 
            {
                // The platform picks the gesture wording; any platform other than Android or iOS
                // keeps the default "long press".
                string interactionName = "long press";
                switch (Xamarin.Forms.Device.RuntimePlatform)
                {
                    case "Android":
                        interactionName = "long pressing";
                        break;
                    case "iOS":
                        interactionName = "swiping";
                        break;
                }
                return "Case page  The case page stuff is here." + Environment.NewLine + Environment.NewLine + "context text is " + interactionName + ".  Use these context actions for something.";
            }
        }

        public override string HintProperty
        {
            get { return "TicketsPageHint"; }
        }

        /// <summary>
        /// The constructor.
        /// </summary>
        public TicketsPage()
            : base()
        {
            // The hint is shown before the view model or the content exists.
            ShowHint();

            var viewModel = new TicketsViewModel();

            // Handlers are attached before the model becomes the binding context, so they are in
            // place before the page can start any load.
            viewModel.GetDataCompleted += GetDataComplete;
            viewModel.GetDataStarted += GetDataStarted;

            BindingContext = viewModel;
            Title = viewModel.Title;

            // The page's loading state follows the view model's IsBusy.
            SetBinding(BaseIsBusyContentPage.IsLoadingDataProperty, new Binding("IsBusy"));

            // RetainElement makes one cell per item instead of recycling cells; the row template
            // comes from viewModel.GetViewCell().
            _View = new ListView(ListViewCachingStrategy.RetainElement)
            {
                ItemTemplate = new DataTemplate(viewModel.GetViewCell()),
                BindingContext = viewModel
            };

            _View.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");
            _View.SetBinding(ListView.ItemsSourceProperty, "DataObject");
            // The binding is two-way, so pulling down sets IsBusy, and the spinner stops when the
            // model clears IsBusy.
            _View.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.TwoWay);
            _View.IsPullToRefreshEnabled = true;
            _View.HasUnevenRows = true;
            _View.IsGroupingEnabled = false;
            _View.BackgroundColor = Color.White;

            _View.ItemSelected += (sender, e) =>
            {
                // Setting SelectedItem to null below raises ItemSelected again with a null item,
                // and this return ignores that second event. Clearing the selection lets the same
                // row be tapped again.
                if (e.SelectedItem == null)
                {
                    return;
                }

                _selectedItem = e.SelectedItem as ELLEDOR.Mobile.Objects.SupportTicket;
                // The tapped ticket's TicketNumber is sent as the header id; the detail page opens
                // only when the reply is handled.
                WSMethods.GetSupportTicketThreadByHeaderId(_selectedItem.TicketNumber, GetSupportTicketThreadByHeaderIdComplete);

                ((ListView)sender).SelectedItem = null;
            };
        
            // On iOS the New Case button sits in a full-width strip above the list; on other
            // platforms it is a toolbar item.
            if (Device.RuntimePlatform.Equals("iOS"))
            {
                var verticalStackLayout = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Vertical,
                    Padding = new Thickness(0)
                };

                var horizontalStackLayout = new StackLayout()
                {
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    Orientation = StackOrientation.Horizontal,
                    Padding = new Thickness(1)
                };

                var btnNew = new ELLEDORButton
                    {
                        HorizontalOptions = LayoutOptions.FillAndExpand,
                        Text = "New Case",
                        CornerRadius = 0,
                        Opacity = .5,
                        BackgroundColor = ColorUtils.LightNordaRoGreen
                    };

                btnNew.Clicked += delegate
                    {
                        ELLEDORApplication.PushSynch(new TicketsNewPage());
                    };

                horizontalStackLayout.Children.Add(btnNew);
                verticalStackLayout.Children.Add(horizontalStackLayout);
                verticalStackLayout.Children.Add(_View);

                InsertContent(verticalStackLayout);
            }
            else
            {
                // The Default order passed to the constructor is replaced on the next line by
                // Secondary.
                var btnNew = new ToolbarItem("New Case", "add.png", new System.Action(() =>
                    {
                        ELLEDORApplication.PushSynch(new TicketsNewPage());
                    }), ToolbarItemOrder.Default, 0);

                btnNew.Order = ToolbarItemOrder.Secondary;
             
                ToolbarItems.Add(btnNew);

                InsertContent(_View);
            }
        }

        /// <summary>
        /// Pushes the detail page only when the call neither failed nor was cancelled and the
        /// response is both parsed and successful. Every other outcome is dropped without any
        /// message.
        /// </summary>
        void GetSupportTicketThreadByHeaderIdComplete(object sender, GetSupportTicketThreadByHeaderIdCompletedEventArgs e)
        {
            string errorstring = string.Empty;

            if (e.Error != null)
            {
                errorstring = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                errorstring = "Canceled";
            }

            if (string.IsNullOrEmpty(errorstring))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsresponse = e.Result.GetWSResponse();

                    if (wsresponse.Parsed && wsresponse.Result)
                    {
                        List<BaseObject> ticketTables = wsresponse.GetTable("SupportTicketThread");
                        List<ELLEDOR.Mobile.Objects.SupportTicketThread> notesList = new List<ELLEDOR.Mobile.Objects.SupportTicketThread>();

                        // Each row of the SupportTicketThread table is cast to SupportTicketThread
                        // as it is copied into the typed list handed to the detail page.
                        foreach (ELLEDOR.Mobile.Objects.SupportTicketThread aTicketThreadHeader in ticketTables)
                        {
                            notesList.Add(aTicketThreadHeader);
                        }

                        // Navigation is queued on the main thread, and _selectedItem is read when
                        // that code runs, not when the request was made.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ELLEDORApplication.PushSynch(new TicketsDetailPage(_selectedItem, notesList));
                        });
                    }
                }
            }
        }

        protected override void OnAppearing()
        {
            // Loads only when the list is still empty and the model exists, is idle and can load
            // more, so returning to this page with data already present does not reload.
            if (ViewModel == null || !ViewModel.CanLoadMore || ViewModel.IsBusy || ViewModel.DataObject.Count > 0)
            {
                return;
            }
            // The layout is forced before the load command runs.
            ForceLayout();
            ViewModel.LoadDataObjectCommand.Execute(null);

        }

        public override void Refresh()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                // Runs the same command as pull-to-refresh, queued on the main thread so callers
                // on other threads can use it.
                ViewModel.LoadDataObjectCommand.Execute(null);
            });
        }

        void GetDataStarted(object sender, EventArgs e)
        {
            // Shown when the view model raises GetDataStarted and hidden again by GetDataComplete.
            ShowBusyMessage("Loading Cases");
        }

        void GetDataComplete(object sender, EventArgs e)
        {
            HideBusyMessage();
        }
    }
}
