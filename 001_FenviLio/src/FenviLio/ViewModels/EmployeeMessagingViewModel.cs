/*
 * Shows an employee's messages in one of three folders (inbox, sent items and deleted items) and
 * loads them from a web service. Setting Mode clears the current list and swaps the cell template;
 * ExecuteLoadDataObjectCommand then starts the request for that folder. The completion handler for
 * that request parses the response under the shared web-client lock and attaches each recipient to
 * its message. It then refills DataObject on the main thread and clears IsBusy. Call order
 * matters: set Mode first, then load, because the mode is read when the request starts.
 */
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FenviLio
{
    public class EmployeeMessagingViewModel : BaseViewModel
    {
        /// <summary>
        /// The bound message list; handlers replace its contents in place rather than assigning a
        /// new collection, so bindings to this instance keep working.
        /// </summary>
        public ObservableCollection<MobileEmployeeMessage> DataObject { get; set; }

        private MessagePageMode _Mode;
        public MessagePageMode Mode {
            get { return _Mode; }
            // Changing the mode empties the list and tells the view to rebuild its cells, but
            // fetches nothing; a separate load is needed to show the new folder.
            set
            {
                _Mode = value;
                DataObject?.Clear();
                OnPropertyChanged("ItemTemplate");
            }
        }

        /// <summary>
        /// Builds a new template on each read; mode values not handled by the switch fall back to
        /// the inbox cell.
        /// </summary>
        public DataTemplate ItemTemplate
        {
            get
            {
                DataTemplate dt = new DataTemplate(typeof(EmployeeMessageViewCell));

                switch (Mode)
                {
                    case MessagePageMode.Inbox:
                        dt = new DataTemplate(typeof(EmployeeMessageViewCell));
                        break;
                    case MessagePageMode.SentItems:
                        dt = new DataTemplate(typeof(EmployeeSentMessageViewCell));
                        break;
                    case MessagePageMode.DeletedItems:
                        dt = new DataTemplate(typeof(EmployeeDeletedMessageViewCell));
                        break;
                }

                return dt;
            }
        }

        public override bool HasData
        {
            // True only when the list exists and holds at least one message; a null or empty list
            // both give false.
            get
            {
                bool hasdata = false;
                if (DataObject != null && DataObject.Count > 0)
                {
                    hasdata = true;
                }
                return hasdata;
            }
        }

        public EmployeeMessagingViewModel(ObservableCollection<MobileEmployeeMessage> list)
        {
            Title = "Messages";
            DataObject = list;

            // Runs after DataObject is assigned, so the setter's Clear empties the passed-in list;
            // any items it held are dropped.
            Mode = MessagePageMode.Inbox;
        }

        public EmployeeMessagingViewModel() : this(new ObservableCollection<MobileEmployeeMessage>())
        {

        }

        /// <summary>
        /// Only starts the request; IsBusy stays true until the matching completion handler resets
        /// it on the main thread, so a second call made meanwhile returns at once.
        /// </summary>
        public override async Task ExecuteLoadDataObjectCommand()
        {
            if (IsBusy)         // SET BY SUBSEQUENT CALLS, TO BE FALSE BY COMPLETED
                return;

            LoadDataObjectCommand.ChangeCanExecute();

            IsBusy = true; /* for sub calls*/

            try
            {
                // The request is chosen from the mode at this moment, and each request has its own
                // completion handler.
                switch (Mode)
                {
                    case MessagePageMode.Inbox:
                        Title = "In-Box";
                        WSMethods.GetMobileEmployeeMessageInboxMsgsWithAppName(GetMobileEmployeeMessageInboxMsgsWithAppNameCompleted);
                        break;
                    case MessagePageMode.SentItems:
                        Title = "Sent Items";
                        WSMethods.GetMobileEmployeeMessageSentItemsMsgs(GetMobileEmployeeMessageSentItemsMsgsCompleted);
                        break;
                    case MessagePageMode.DeletedItems:
                        Title = "Delete Items";
                        WSMethods.GetMobileEmployeeMessageDeletedItemsMsgs(GetMobileEmployeeMessageDeletedItemsMsgsCompleted);
                        break;
                }
                // END OF SERVICE CALL
            }
            catch
            {
                // Reached only if starting the request throws here. Busy state is reset and
                // completion is signalled directly rather than from a handler.
                IsBusy = false;
                OnGetDataCompleted(this);

                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Handles the inbox reply; an error or a cancellation skips parsing, but completion is
        /// still signalled below.
        /// </summary>
        private void GetMobileEmployeeMessageInboxMsgsWithAppNameCompleted(object sender, GetMobileEmployeeMessageInboxMsgsWithAppNameCompletedEventArgs e)
        {
            string error = null;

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
                // Parsing is done while holding the lock shared through WSMethods, so it does not
                // overlap other code that holds that lock.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsresponse = PlatformObjects.GetWSResponse(e.Result);

                    // If the reply fails to parse or reports failure, the list keeps its current
                    // contents.
                    if (wsresponse.Parsed && wsresponse.Result)
                    {
                        List<BaseObject> lmessages = wsresponse.GetTable("MobileEmployeeMessage");
                        List<BaseObject> lrecipients = wsresponse.GetTable("MobileEmployeeMessageRecipient");

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();

                            // Each item is cast to MobileEmployeeMessage, so a row of another type
                            // would throw. Every message is matched against every recipient; for
                            // example, message 5 with recipients for ids 5, 5 and 7 gets two
                            // recipients added.
                            foreach (MobileEmployeeMessage b in lmessages)
                            {
                                foreach (MobileEmployeeMessageRecipient m in lrecipients)
                                {
                                    if (b.MobileEmployeeMessageId == m.MobileEmployeeMessageId)
                                    {
                                        b.Recipients.Add(m);
                                    }
                                }

                                DataObject.Add(b);
                            }
                        });
                    }

                }
            }

            // Queued after the refill above, so listeners told of completion see the updated list
            // and the command becomes available again.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnGetDataCompleted(this);
                IsBusy = false;

                LoadDataObjectCommand.ChangeCanExecute();
            });
        }

        /// <summary>
        /// Handles the deleted-items reply in the same way as the inbox, with one difference in
        /// ordering.
        /// </summary>
        private void GetMobileEmployeeMessageDeletedItemsMsgsCompleted(object sender, GetMobileEmployeeMessageDeletedItemsMsgsCompletedEventArgs e)
        {
            string error = null;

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
                    IWSResponse wsresponse = PlatformObjects.GetWSResponse(e.Result);

                    if (wsresponse.Parsed && wsresponse.Result)
                    {
                        List<BaseObject> lmessages = wsresponse.GetTable("MobileEmployeeMessage");
                        List<BaseObject> lrecipients = wsresponse.GetTable("MobileEmployeeMessageRecipient");
                        
                        // Here recipients are joined to messages on the callback thread while the
                        // lock is held, and only adding the messages to the list is sent to the
                        // main thread.
                        foreach (MobileEmployeeMessage b in lmessages)
                        {
                            foreach (MobileEmployeeMessageRecipient m in lrecipients)
                            {
                                if (b.MobileEmployeeMessageId == m.MobileEmployeeMessageId)
                                {
                                    b.Recipients.Add(m);
                                }
                            }
                        }

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();

                            foreach (MobileEmployeeMessage b in lmessages)
                            {
                                DataObject.Add(b);
                            }
                        });
                    }

                }
            }

            // Runs whether or not the reply was usable, so IsBusy is always cleared once this
            // handler is reached.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnGetDataCompleted(this);
                IsBusy = false;

                LoadDataObjectCommand.ChangeCanExecute();
            });
        }

        /// <summary>
        /// Handles the sent-items reply; the join and the refill both run on the main thread, as
        /// for the inbox.
        /// </summary>
        private void GetMobileEmployeeMessageSentItemsMsgsCompleted(object sender, GetMobileEmployeeMessageSentItemsMsgsCompletedEventArgs e)
        {
            string error = null;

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
                    IWSResponse wsresponse = PlatformObjects.GetWSResponse(e.Result);

                    if (wsresponse.Parsed && wsresponse.Result)
                    {
                        List<BaseObject> lmessages = wsresponse.GetTable("MobileEmployeeMessage");
                        List<BaseObject> lrecipients = wsresponse.GetTable("MobileEmployeeMessageRecipient");

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();

                            foreach (MobileEmployeeMessage b in lmessages)
                            {
                                foreach (MobileEmployeeMessageRecipient m in lrecipients)
                                {
                                    if (b.MobileEmployeeMessageId == m.MobileEmployeeMessageId)
                                    {
                                        b.Recipients.Add(m);
                                    }
                                }

                                DataObject.Add(b);
                            }
                        });
                    }

                }
            }

            // Clearing IsBusy here is what lets the next ExecuteLoadDataObjectCommand call pass
            // its guard.
            Device.BeginInvokeOnMainThread(() =>
            {
                OnGetDataCompleted(this);
                IsBusy = false;

                LoadDataObjectCommand.ChangeCanExecute();
            });
        }
    }
}
