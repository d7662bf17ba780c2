/*
 * Loads a store's summary performance items from the web service for StoreSummaryPerformancePage.
 * ExecuteLoadDataObjectCommand marks the model busy and starts the request.
 * GetStoreSummaryPerformanceCompleted parses the reply, sets LastUpdated and MessagingEnabled, and
 * assigns a new DataObject that is filled on the main thread. It then raises the completed event
 * and clears IsBusy.
 */
using System;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile;
using Xamarin.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

using Syncfusion.SfChart.XForms;
using Syncfusion.SfAutoComplete.XForms;

namespace FenviLio
{
    public class StoreSummaryPerformanceViewModel : BaseViewModel
    {
        public string LastUpdated
        {
            get;
            set;
        }

        public bool MessagingEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// Stays null until the first reply parses; the page treats null as nothing loaded yet.
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<StoreSummaryPerformance> DataObject
        {
            get;
            set;
        }

        string _StoreId = "";

        /// <summary>
        /// 
        /// </summary>
        /// <param name="storeId"></param>
        /// <param name="businessDate"></param>
        public StoreSummaryPerformanceViewModel(string storeId, DateTime businessDate)
        {
            Title = "Store Performance Summary";
            this._StoreId = storeId;
            DataObject = null;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public async override Task ExecuteLoadDataObjectCommand()
        {
            // A call made while a request is pending is ignored.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            // Tells bound controls to re-query whether the command can run, now that IsBusy has
            // changed.
            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                // Reads the application's business date at call time, so a Refresh after Today or
                // Yesterday fetches the newly chosen date.
                WSMethods.GetStoreSummaryPerformance(_StoreId, ELLEDORApplication.Current.BusinessDate, GetStoreSummaryPerformanceCompleted);
            }
            catch
            {
                // If starting the request throws, IsBusy is reset and the completed event is still
                // raised, so the page hides its busy message.
                IsBusy = false;
                this.OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        private void GetStoreSummaryPerformanceCompleted(object sender, GetStoreSummaryPerformanceCompletedEventArgs e)
        {
            var errorMessage = "";

            if (e.Error != null)
            {
                errorMessage = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                errorMessage = "Cancelled";
            }

            if (string.IsNullOrEmpty(errorMessage))
            {
                lock (WSMethods.WebClientLock)
                {
                    var wr = PlatformObjects.GetWSResponse(e.Result);

                    if (wr.Parsed)
                    {
                        // A new collection is assigned here but filled only in the queued
                        // main-thread action, so its contents change only on the UI thread.
                        DataObject = new System.Collections.ObjectModel.ObservableCollection<StoreSummaryPerformance>();
                        var storeSummaryPerf = wr.GetTable("StoreSummaryPerformance");
                        var lastUpdated = wr.GetString("LastUpdated");
                        var enableMessaging = wr.GetBool("EnableMessaging");

                        MessagingEnabled = enableMessaging;
                        LastUpdated = lastUpdated;

                        Device.BeginInvokeOnMainThread(() => 
                        {

                            DataObject.Clear();
                            foreach (StoreSummaryPerformance p in storeSummaryPerf)
                            {
                                DataObject.Add(p);
                            }
                        });
                    }
                }
            }

            // Raised on every outcome, including errors and cancellation, so listeners can always
            // end their busy state.
            this.OnGetDataCompleted(this);
            IsBusy = false;
            Device.BeginInvokeOnMainThread(() => 
            { 
                LoadDataObjectCommand.ChangeCanExecute();
            });
        }
    }
}
