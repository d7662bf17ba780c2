/*
 * Loads the recipients a new message can be sent to and rebuilds them as one flat observable list,
 * with header rows marking each group. A load starts the web service call and returns. The
 * completion callback parses the reply and then, on the main thread, fills Recipients with three
 * things in turn: a store group from the application's store links, the service's groups, and the
 * reply recipients, each of which is either marked selected or appended. IsBusy blocks a second
 * load until one of the callback paths resets it.
 */
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace FenviLio
{
    public class ComposeMessageViewModel : BaseViewModel
    {
        /// <summary>
        /// Set by the caller before loading. Each entry's UserName is lower-cased and matched
        /// against loaded recipients, so it must not be null.
        /// </summary>
        public List<MobileEmployeeMessageRecipient> ReplyRecipients { get; set; }
        public ObservableCollectionEx<MobileEmployeeMessageRecipient> Recipients { get; set; }
        public ObservableCollectionEx<MobileEmployeeMessageRecipient> FilteredRecipients { get; set; }

        public override bool HasData
        {
            get
            {
                bool hasdata = false;
                // Header rows count too, so a list holding only the store header still reports
                // data.
                if (Recipients != null && Recipients.Count > 0)
                {
                    hasdata = true;
                }
                return hasdata;
            }
        }

        /// <summary>
        /// Only the reference is stored, and each successful load clears and refills that same
        /// collection.
        /// </summary>
        public ComposeMessageViewModel(ObservableCollectionEx<MobileEmployeeMessageRecipient> recip)
        {
            Title = "New Message";
            Recipients = recip;
        }

        public ComposeMessageViewModel() : this(new ObservableCollectionEx<MobileEmployeeMessageRecipient>())
        {

        }

        public override async Task ExecuteLoadDataObjectCommand()
        {
            if (IsBusy)         // SET BY SUBSEQUENT CALLS, TO BE FALSE BY COMPLETED
                return;

            LoadDataObjectCommand.ChangeCanExecute();
            IsBusy = true; /* for sub calls*/

            // Only a failure while starting the call lands here; errors from the request itself
            // arrive through the callback's event args.
            try
            {
                WSMethods.GetMobileMessageRecipients(GetMobileMessageRecipientsCompleted);
            }
            catch
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        private void GetMobileMessageRecipientsCompleted(object sender, GetMobileMessageRecipientsCompletedEventArgs e)
        {
            string error = null;
            bool handled = false;

            // A transport error takes precedence over cancellation. Either one skips parsing and
            // falls through to the unhandled path below.
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Canceled";
            }

            List<BaseObject> blistRecipients;

            if (string.IsNullOrEmpty(error))
            {
                // The shared WebClientLock serializes response parsing with any other code that
                // takes the same lock.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse wsresponse = PlatformObjects.GetWSResponse(e.Result);
                    // handled becomes true only for a reply that parsed and reports success. That
                    // path resets IsBusy on the main thread once the list is rebuilt, and every
                    // other case is finished by the block at the end.
                    if (wsresponse.Parsed && wsresponse.Result)
                    {
                        blistRecipients = wsresponse.GetTable("MobileEmployeeMessageRecipient");
                        handled = true;

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            Recipients.Clear();

                            MobileEmployeeMessageRecipient mstore = new MobileEmployeeMessageRecipient();

                            // Store rows use the store id as UserName and share the group value
                            // STORE under a Restaurants header. With no store links the whole
                            // group is left out.
                            if (ELLEDORApplication.Current.StoreLinks != null)
                            {
                                mstore.FullName = "Restaurants";
                                mstore.GroupByValue = "STORE";
                                mstore.IsGroupLine = true;
                                mstore.IsExpanded = true;
                                Recipients.Add(mstore);

                                foreach (StoreLinks s in ELLEDORApplication.Current.StoreLinks)
                                {
                                    mstore = new MobileEmployeeMessageRecipient();
                                    mstore.UserName = s.StoreId;
                                    mstore.FullName = s.StoreName;
                                    mstore.GroupByValue = "STORE";
                                    Recipients.Add(mstore);
                                }
                            }

                            // Groups service rows by their raw GroupByValue, keeping the service's
                            // order within each group.
                            Dictionary<string, List<MobileEmployeeMessageRecipient>> dsp = new Dictionary<string, List<MobileEmployeeMessageRecipient>>();

                            foreach (MobileEmployeeMessageRecipient b in blistRecipients)
                            {
                                if (dsp.ContainsKey(b.GroupByValue))
                                {
                                    dsp[b.GroupByValue].Add(b);
                                }
                                else
                                {
                                    List<MobileEmployeeMessageRecipient> l = new List<MobileEmployeeMessageRecipient>();
                                    l.Add(b);
                                    dsp.Add(b.GroupByValue, l);
                                }
                            }

                            foreach (string s in dsp.Keys)
                            {
                                string groupbyname = s;
                                string groupbyvalue = s;

                                // A key of the form name|value splits into a display name and a
                                // group value. For example, Bar|B2 gives the header "Bar - Service
                                // Positions" with group value B2, and every member is rewritten to
                                // B2. A key without exactly one bar is used whole for both, so
                                // RECIPIENT gives the header "Recipients".
                                string[] avalues = s.Split(new char[] { '|' });

                                if (avalues.Length == 2)
                                {
                                    groupbyname = avalues[0];
                                    groupbyvalue = avalues[1];
                                }
                                mstore = new MobileEmployeeMessageRecipient();
                                mstore.FullName = groupbyname == "RECIPIENT" ? "Recipients" : $"{groupbyname} - Service Positions";
                                mstore.GroupByValue = groupbyvalue;
                                mstore.IsGroupLine = true;
                                mstore.IsExpanded = true;
                                Recipients.Add(mstore);

                                foreach (MobileEmployeeMessageRecipient mem in dsp[s])
                                {
                                    mem.GroupByValue = groupbyvalue;
                                    Recipients.Add(mem);
                                }
                            }

                            // HANDLING OF REPLY RECIPIENTS
                            // FROM RECIPIENT TO RECIPIENTS
                            if (ReplyRecipients != null && ReplyRecipients.Count > 0)
                            {
                                // Matching ignores case, compares UserName, and checks only
                                // non-header rows in the RECIPIENT group. Every matching row is
                                // selected, not just the first.
                                foreach (MobileEmployeeMessageRecipient m in ReplyRecipients)
                                {
                                    bool found = false;
                                    foreach (MobileEmployeeMessageRecipient intn in Recipients)
                                    {
                                        if (!intn.IsGroupLine && intn.GroupByValue == "RECIPIENT" && m.UserName.ToLower() == intn.UserName.ToLower())
                                        {
                                            intn.ObjectSelected = true;
                                            found = true;
                                        }
                                    }

                                    // Unmatched reply recipients are appended at the very end of
                                    // the list as RECIPIENT rows, after all groups rather than
                                    // under the Recipients header.
                                    if (!found)
                                    {
                                        MobileEmployeeMessageRecipient replyu = new MobileEmployeeMessageRecipient();
                                        replyu.UserName = m.UserName;
                                        replyu.FullName = m.FullName;
                                        replyu.GroupByValue = "RECIPIENT";
                                        Recipients.Add(replyu);                     // ONLY TO BE SUPPLIED TO SEND. TO BE PROCESSED LATER DURING SAVE
                                    }
                                }
                            }

                            OnGetDataCompleted(this);
                            IsBusy = false;
                            LoadDataObjectCommand.ChangeCanExecute();
                        });
                    }

                }
            }

            // Errors, cancellation and failed replies end here. The list is left as it was,
            // completion is signalled, and the command's executability is refreshed on the main
            // thread.
            if (!handled)
            {
                OnGetDataCompleted(this);
                IsBusy = false;

                Device.BeginInvokeOnMainThread(() =>
                {
                    LoadDataObjectCommand.ChangeCanExecute();
                });
            }
        }
    }
}
