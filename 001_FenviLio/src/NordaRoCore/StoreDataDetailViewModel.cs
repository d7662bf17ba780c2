/*
 * Fetches the detail rows for one store, business date, detail code and period, and exposes them
 * as an observable collection for a list view. The constructor takes the header definition, whose
 * comma-separated column headers later choose the view cell type. ExecuteLoadDataObjectCommand
 * marks the model busy and starts a web service call. GetStoreDataDetailCompleted parses the reply
 * under WSMethods.WebClientLock and replaces the rows on the main thread. It then clears the busy
 * flag and raises completion, whether the call succeeded, failed or was cancelled.
 */
using System;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile;
using Xamarin.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

namespace FenviLio
{
    /// <summary>
    /// StoreDataDetailViewModel
    /// </summary>
    public class StoreDataDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Its StoreId is sent with each request and its StoreName becomes the title.
        /// </summary>
        StorePerformance _StorePerformance;

        /// <summary>
        /// StoreDataDetail object collections
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<StoreDataDetail> DataObject
        {
            get;
            set;
        }

        /// <summary>
        /// HasData
        /// </summary>
        public override bool HasData 
        { 
            get 
            {
                var returnData = false;

                // A null collection and an empty one both count as having no data.
                if (DataObject != null && DataObject.Count > 0)
                {
                    returnData = true;
                }

                return returnData;
            } 
        }

        /// <summary>
        /// Gets the viewcell to use
        /// </summary>
        /// <returns></returns>
        public override Type GetViewCell()
        {
            // For two to six headers the cell has one fewer data column than headers, so four
            // headers give Generic3DataColumnViewCell; a single header also uses the one-column
            // cell, and any other count returns null.
            Type viewCell = null;

            if (ColumnHeaders != null)
            {
                if (ColumnHeaders.Length == 2 || ColumnHeaders.Length == 1)
                {
                    viewCell = typeof(Generic1DataColumnViewCell);
                }

                if (ColumnHeaders.Length == 3)
                {
                    viewCell = typeof(Generic2DataColumnViewCell);
                }

                if (ColumnHeaders.Length == 4)
                {
                    viewCell = typeof(Generic3DataColumnViewCell);
                }

                if (ColumnHeaders.Length == 5)
                {
                    viewCell = typeof(Generic4DataColumnViewCell);
                }

                if (ColumnHeaders.Length == 6)
                {
                    viewCell = typeof(Generic5DataColumnViewCell);
                }
            }

            return viewCell;
        }

        string _DetailCode = "";
        DateTime _BusinessDate = Nulls.DateNull;
        string _PeriodCode = "";

        /// <summary>
        /// StoreDataDetailViewModel
        /// </summary>
        public StoreDataDetailViewModel(System.Collections.ObjectModel.ObservableCollection<StoreDataDetail> list, StorePerformance sp, 
            IStoreDetailHeader h, DateTime businessDate, string periodCode)
        {
            Title = string.Format("{0}", sp.StoreName);
            this.DataObject = list;
            this._StorePerformance = sp;
            // The split does no trimming, and an empty header string still yields one element.
            this.ColumnHeaders = h.ColumnHeaders.Split(',');
            this._DetailCode = h.DetailCode;
            this._BusinessDate = businessDate;
            // A null period or "DAY" keeps "DAY" and leaves DescriptionColumnHeaderPrefix unset;
            // any other value is sent as given and also becomes the prefix.
            this._PeriodCode = "DAY";

            if (periodCode != null && periodCode != "DAY")
            {
                this._PeriodCode = periodCode;
                this.DescriptionColumnHeaderPrefix = periodCode;
            }
        }

        /// <summary>
        /// StoreDataDetailViewModel
        /// </summary>
        public StoreDataDetailViewModel(StorePerformance sp, IStoreDetailHeader h, DateTime businessDate, string periodCode) 
            : this(new System.Collections.ObjectModel.ObservableCollection<StoreDataDetail>(), sp, h, businessDate, periodCode)
        {
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public async override Task ExecuteLoadDataObjectCommand()
        {
            // A load already in flight makes further calls return at once, so requests never
            // overlap.
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;

            // Bound controls re-query the command so they can disable while busy.
            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                // The call returns before data arrives, and IsBusy stays true until
                // GetStoreDataDetailCompleted runs.
                WSMethods.GetStoreDataDetail(_StorePerformance.StoreId, _BusinessDate, _DetailCode, _PeriodCode, GetStoreDataDetailCompleted);
            }
            catch
            {
                // Only a throw while starting the request reaches here, so busy state is reset
                // directly.
                IsBusy = false;
                this.OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        private void GetStoreDataDetailCompleted(object sender, GetStoreDetailCompletedEventArgs e)
        {
            // An error or cancellation sets a message, which skips parsing while the busy reset
            // below still runs.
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
                // Parsing is done under the lock WSMethods exposes for its web client.
                lock (WSMethods.WebClientLock)
                {
                    var wr = PlatformObjects.GetWSResponse(e.Result);

                    // An unparsed response leaves the current rows as they were.
                    if (wr.Parsed)
                    {
                        var data = wr.GetTable("StoreDataDetail");
                        
                        // The bound UI watches this collection, so clearing and refilling it
                        // happens on the main thread, replacing every row.
                        Device.BeginInvokeOnMainThread(() => 
                        {
                            DataObject.Clear();
                            foreach (StoreDataDetail meal in data)
                            {
                                DataObject.Add(meal);
                            }
                        });
                    }
                }
            }

            // This runs on every outcome and is posted after the row update, so the rows are
            // queued to be in place before completion is signalled.
            Device.BeginInvokeOnMainThread(() => 
            { 
                this.IsBusy = false;
                this.OnGetDataCompleted(this);

                LoadDataObjectCommand.ChangeCanExecute();
            });
        }
    }
}
