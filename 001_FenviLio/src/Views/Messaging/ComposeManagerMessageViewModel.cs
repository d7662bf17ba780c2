/*
 * Loads the current user's stores from the web service into a bindable collection, pre-marking any
 * store whose id matches a list passed in at construction. ExecuteLoadDataObjectCommand sets
 * IsBusy, refreshes the load command's state and starts the request. GetUserStoresCompleted later
 * parses the response, adds the stores on the main thread, then clears IsBusy, raises
 * OnGetDataCompleted and refreshes the command again. The busy flag is what keeps a second load
 * from starting while one is pending.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using System.Collections.Generic;

namespace FenviLio
{
    //http://developer.xamarin.com/guides/xamarin-forms/application-fundamentals/data-binding/observable-collections/
    public class ComposeManagerMessageViewModel : BaseViewModel
    {
        /// <summary>
        /// The collection the view binds to; this class only appends to it, so each completed load
        /// adds its stores after whatever is already there.
        /// </summary>
        public ObservableCollection<Store> DataObject { get; set; }

        /// <summary>
        /// Stores chosen before this view model was created; it stays null when either of the other
        /// constructors is used, and then no store is pre-selected.
        /// </summary>
        private List<Store> _SelectedStores;

        public ComposeManagerMessageViewModel(ObservableCollection<Store> list)
            : base()
        {
                Title = "Mobile App Messages";
                DataObject = list;
        }

        public ComposeManagerMessageViewModel()
            : this(new ObservableCollection<Store>())
        {
        }

        /// <summary>
        /// This is a constructor allowing for the original selected stores
        /// </summary>
        /// <param name="storeList"></param>
        public ComposeManagerMessageViewModel(List<Store> storeList) : this(new ObservableCollection<Store>())
        {
            // Only StoreId is compared later, so these need not be the same instances the service
            // returns.
            _SelectedStores = storeList;
        }

        public async override Task ExecuteLoadDataObjectCommand()
        {
            // Returning while busy stops a second request from appending the same stores a second
            // time.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                // The store data is not returned here; it arrives in GetUserStoresCompleted, which
                // finishes the busy cycle.
                WSMethods.GetUserStores(GetUserStoresCompleted);
            }
            catch
            {
                // The catch only covers a failure to start the call, so it resets the busy state
                // and notifies listeners just as the callback would.
                IsBusy = false;

                OnGetDataCompleted(this);

                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        private void GetUserStoresCompleted(object sender, GetUserStoresCompletedEventArgs e)
        {
            // An empty Ex means success; an error message takes priority over the cancelled flag.
            string Ex = string.Empty;

            //The Result property will be null in case of an error
            if (e.Error != null)
            {
                Ex = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                Ex = "Canceled";
            }

            if (string.IsNullOrEmpty(Ex))
            {
                lock (WSMethods.WebClientLock)
                {
                    //  Get the Results
                    var WSResponse = PlatformObjects.GetWSResponse(e.Result);

                    if ((WSResponse.Parsed) && (WSResponse.Result))
                    {
                        var StoreTable = WSResponse.GetTable("ELLEDOR.Mobile.Objects", "Store");

                        // Adding to the ObservableCollection raises change notifications for bound
                        // views, so the adds are moved to the main thread.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            foreach (Store store in StoreTable)
                            {
                                if(_SelectedStores != null)
                                {
                                    foreach (Store o in _SelectedStores)
                                    {
                                        // For example, a selected store with StoreId 7 matches the
                                        // returned store with StoreId 7, so both flags are set on
                                        // the returned instance and the inner scan stops.
                                        if (o.StoreId.Equals(store.StoreId))
                                        {
                                            store.IsSelected = true;
                                            store.ObjectSelected = true;
                                            break;
                                        }
                                    }
                                }
                                this.DataObject.Add(store);
                             }
                        });
                    }
                }
            }

            // Reached on success, error and cancellation alike, so listeners are always told the
            // load ended.
            IsBusy = false;
            OnGetDataCompleted(this);

            Device.BeginInvokeOnMainThread(() =>
            {
                LoadDataObjectCommand.ChangeCanExecute();
            });
        }
    }
}
