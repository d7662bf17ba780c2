/*
 * Loads the detail record for one support ticket into a single-item collection for display. A load
 * starts an asynchronous web service call for stores and companies. Its completion callback builds
 * a SupportTicketDetails from the ticket and notes given to the constructor, then adds the user
 * and tag tables read from the response. The assigned user is matched case-insensitively so it can
 * be marked selected and its position recorded. The collection is replaced on the main thread.
 * IsBusy and the command's can-execute state block overlapping loads until the callback resets
 * them.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.ServiceModel;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;
using Plugin.DeviceInfo;


namespace FenviLio
{
    public class TicketDetailsViewModel : BaseViewModel
    {
        /// <summary>
        /// Basic constructor.
        /// </summary>
        public TicketDetailsViewModel(ObservableCollection<SupportTicketDetails> list, SupportTicket selectedTickets, List<SupportTicketThread> notesList)
            : base()
        {
            Title = "Case Details";
            DataObject = list;
            _SelectedTicket = selectedTickets;
            _NotesList = notesList;
        }

        /// <summary>
        /// Starts with an empty collection, which the load callback fills later.
        /// </summary>
        public TicketDetailsViewModel(SupportTicket selectedTickets, List<SupportTicketThread> notesList) : this(new ObservableCollection<SupportTicketDetails>(), selectedTickets, notesList) { }

        /// <summary>
        /// DataObject to add in a DataPage that inherits from this ViewModel.
        /// </summary>
        public ObservableCollection<SupportTicketDetails> DataObject { get; set; }
        public SupportTicket _SelectedTicket { get; set; }
        public List<SupportTicketThread> _NotesList { get; set; }

        /// <summary>
        /// Returns as soon as the call is started; the data arrives in
        /// GetStoresAndCompaniesCompleted, which is also where IsBusy is cleared on the normal
        /// path.
        /// </summary>
        public override async Task ExecuteLoadDataObjectCommand()
        {
            //Do not allow bind and not busy execute.
            if (IsBusy)
            {
                return;
            }

            //Avoid the user to be able to execute refresh again.
            LoadDataObjectCommand.ChangeCanExecute();

            IsBusy = true;

            try
            {
                WSMethods.GetStoresAndCompanies(GetStoresAndCompaniesCompleted);
            }
            catch (Exception)
            {
                // If starting the call throws, the callback never runs, so the busy state, the
                // completion notice and the command state are reset here instead.
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        private void GetStoresAndCompaniesCompleted(object sender, GetStoresAndCompaniesCompletedEventArgs e)
        {
            // An empty string marks success; an error message or "Canceled" skips building the
            // details but still runs the completion steps at the end.
            string strError = string.Empty;

            if (e.Error != null)
                strError = e.Error.Message;
            else if (e.Cancelled)
                strError = "Canceled";
            // This if governs only the lock block, so OnGetDataCompleted and the IsBusy reset
            // below run whether or not the call failed.
            if (string.IsNullOrEmpty(strError))

                //Method has been completed successfully.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);

                    // Details are built only for a parsed, successful response; otherwise
                    // DataObject keeps whatever it held before.
                    if (response.Parsed && response.Result)
                    {
                        SupportTicketDetails TicketDetails = new SupportTicketDetails()
                        {
                            Company = _SelectedTicket.CompanyName,
                            Store = _SelectedTicket.StoreName,
                            UserAssigned = _SelectedTicket.CreatedBy,
                            Status = _SelectedTicket.Status,
                            Subject = _SelectedTicket.Subject,
                            NotesList = _NotesList
                        };

                        var userList = response.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORStoreUsers");

                        List<AllELLEDORStoreUsers> userItemSourceList = new List<AllELLEDORStoreUsers>();
                        int index = 0;
                        foreach (AllELLEDORStoreUsers c in userList)
                        {
                            // Case-insensitive comparison of each user id with the ticket's
                            // CreatedBy, so "JDoe" matches "jdoe". If several users match, all are
                            // flagged and the last one's index wins; if none match, SelectedIndex
                            // is not assigned here.
                            if (c.UserId.ToLower().Equals(TicketDetails.UserAssigned.ToLower()))
                            {
                                c.IsSelected = true;
                                c.ObjectSelected = true;
                                TicketDetails.SelectedIndex = index;
                            }
                            userItemSourceList.Add(c);
                            // The index counts every user, so SelectedIndex is the matching user's
                            // position in userItemSourceList.
                            index++;
                        }
                        var tagList = response.GetTable("ELLEDOR.Mobile.Data", "SupportTicketTag");

                        List<SupportTicketTag> tagItemSourceList = new List<SupportTicketTag>();
                        foreach (SupportTicketTag c in tagList)
                        {
                            tagItemSourceList.Add(c);
                        }
                        TicketDetails.UserList = userItemSourceList;
                        TicketDetails.TagList = tagItemSourceList;
                        

                        // The update is queued on the main thread, so it may run after
                        // OnGetDataCompleted below; clearing before adding keeps exactly one item
                        // in the collection.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();
                            DataObject.Add(TicketDetails);
                        });
                    }
                }

            OnGetDataCompleted(this);

            IsBusy = false;

            // Queued on the main thread like the collection update, so the command is re-enabled
            // after IsBusy has been cleared.
            Device.BeginInvokeOnMainThread(() =>
            {
                //Tell the Command that the mode is not busy and raise the var that disables the binding Execute.
                LoadDataObjectCommand.ChangeCanExecute();
            });
        }

        /// <summary>
        /// Method to get the type of view cell in a form that is inherited from this ViewModel.
        /// </summary>
        /// <returns></returns>
        public override Type GetViewCell()
        {
            // Row template used by pages that show this view model's data.
            return typeof(TicketDetailsViewCell);
        }

        /// <summary>
        /// Verifies if there's info in the DataObject.
        /// </summary>
        public override bool HasData
        {
            get
            {
                // True only when DataObject exists and holds at least one item.
                bool hasData = false;
                if (DataObject != null)
                {
                    if (DataObject.Count > 0)
                    {
                        hasData = true;
                    }
                }

                return hasData;
            }
        }
   }
}
