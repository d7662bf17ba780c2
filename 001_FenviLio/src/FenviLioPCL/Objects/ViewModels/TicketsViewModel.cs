/*
 * Loads support tickets from a web service into an observable collection that a list view binds
 * to. A load request starts an asynchronous service call and is guarded by IsBusy. The completion
 * callback parses the response under the shared web client lock. It then rebuilds the collection
 * on the main thread, attaching the same user, tag and status tables to every ticket. A last
 * main-thread step raises completion and clears the busy state, whether or not the call succeeded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
    public class TicketsViewModel : BaseViewModel
    {
        public ObservableCollection<SupportTicket> DataObject { get; set; }

       
        /// <summary>
        /// Keeps the caller's collection itself rather than a copy, so a caller holding it sees
        /// later reloads.
        /// </summary>
        public TicketsViewModel(ObservableCollection<SupportTicket> list)
        {
            Title = "CommLynX";
            DataObject = list;
        }

        /// <summary>
        /// Starts with an empty collection so DataObject is never null after construction.
        /// </summary>
        public TicketsViewModel()
            : this(new ObservableCollection<SupportTicket>())
        {
        }

        public async override Task ExecuteLoadDataObjectCommand()
        {
            // Returning while busy keeps a repeated command from starting an overlapping request.
            if (IsBusy)
            {
                return;
            }
            LoadDataObjectCommand.ChangeCanExecute();
            IsBusy = true;
            try
            {
                // Returns at once; results arrive in GetAllSupportTicketsCompleted, which resets
                // IsBusy later.
                WSMethods.GetAllSupportTickets(GetAllSupportTicketsCompleted);
            }
            catch (Exception)
            {
                // Only a failure while starting the call lands here, so it repeats the callback's
                // final reset to let the command run again.
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        void GetAllSupportTicketsCompleted(object sender, GetAllSupportTicketsCompletedEventArgs e)
        {
            // An empty message means neither an error nor a cancellation, and only then is the
            // result parsed.
            string message = string.Empty;

            if (e.Error != null)
            {
                message = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                message = "Canceled";
            }


            if (string.IsNullOrEmpty(message))
            {
                // The lock is shared with WSMethods, so parsing does not overlap other code that
                // holds it.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsresponse = PlatformObjects.GetWSResponse(e.Result);
                    if (wsresponse.Parsed)
                    {
                        // The collection is changed on the main thread because bound UI observes
                        // DataObject; the lambda runs later and uses the captured wsresponse.
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();
                            List<BaseObject> supportTickets = wsresponse.GetTable("SupportTicket");

                            SupportTicket ticket = null;
                            foreach (BaseObject item in supportTickets)
                            {
                                ticket = (SupportTicket)item;
                                // Each ticket gets its own list objects built from the same shared
                                // tables, so three tickets and five store users give three
                                // separate five-item UserList collections.
                                List<BaseObject> list = wsresponse.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORStoreUsers");
                                ObservableCollection<AllELLEDORStoreUsers> userList = new ObservableCollection<AllELLEDORStoreUsers>();
                                foreach (AllELLEDORStoreUsers user in list)
                                {
                                    userList.Add(user);
                                }
                                ticket.UserList = userList;

                                List<BaseObject> list2 = wsresponse.GetTable("ELLEDOR.Mobile.Data", "AllELLEDORUsers");

                                var AllELLEDORUsersList = new List<AllELLEDORUsers>();
                                // ElledorUserList is appended to rather than replaced, so a ticket
                                // that already has entries keeps them and gains the new ones.
                                if (ticket.ElledorUserList == null)
                                {
                                    ticket.ElledorUserList = new List<AllELLEDORUsers>();
                                }
                                foreach (AllELLEDORUsers user in list2)
                                {

                                    AllELLEDORUsersList.Add(user);

                                    ticket.ElledorUserList.Add(user);

                                }

                                List<BaseObject> list3 = wsresponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketTag");
                                var tagList = new List<SupportTicketTag>();
                                foreach (SupportTicketTag tag in list3)
                                {
                                    tagList.Add(tag);
                                }
                                ticket.TagList = tagList;

                                List<BaseObject> list4 = wsresponse.GetTable("ELLEDOR.Mobile.Data", "SupportTicketStatus");
                                var statusList = new List<SupportTicketStatus>();
                                foreach (SupportTicketStatus status in list4)
                                {
                                    statusList.Add(status);
                                }
                                ticket.StatusList = statusList;
                                // A ticket is added only after all four of its lists are set, so
                                // observers never see it half filled.
                                DataObject.Add(ticket);
                            }



                        });
                    }
                }
            }
            // Runs even when an error or cancellation set the message, so listeners learn the load
            // ended and the command can run again.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(() =>
            {
                OnGetDataCompleted(this);
                IsBusy = false;
                LoadDataObjectCommand.ChangeCanExecute();
            });
        }

        public override Type GetViewCell()
        {
            // Tells the list which cell type renders each ticket.
            return typeof(TicketsViewCell);
        }

        public override bool HasData
        {
            get
            {
                bool result = false;

                // A null or empty collection both report no data.
                if (DataObject != null && DataObject.Count > 0)
                {
                    result = true;
                }

                return result;
            }
        }
    }
}
