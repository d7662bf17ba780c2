/*
 * Four view models each fill a bound observable collection from a web-service call.
 * ExecuteLoadDataObjectCommand sets IsBusy, refreshes the command's enabled state and hands a
 * completion handler to WSMethods, so the collection is filled only when that handler runs. The
 * handler checks for an error or cancellation, parses the result while holding
 * WSMethods.WebClientLock, and queues the collection update on the main thread. It then queues a
 * second main-thread step that clears IsBusy, raises OnGetDataCompleted and re-enables the
 * command. The graph and detail selection models send a performance type fixed at construction,
 * and the first model also keeps three comma-split setting arrays from its response.
 */
namespace FenviLio
{
    using ELLEDOR.Mobile.Data;
    using ELLEDOR.Mobile.Objects;
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Threading.Tasks;
    using Xamarin.Forms;

    /// <summary>
    /// Loads the user's store performance data sources together with the user's current
    /// performance, detail and graph setting strings.
    /// </summary>
    public class UserSettingsStorePerformanceViewModel : BaseViewModel
    {
        #region Public
        /// <summary>
        /// Filled by the completion handler by splitting the response string on commas, so "a,b,c"
        /// becomes three elements; stays null until a parsed response arrives.
        /// </summary>
        public string[] CurrentPerformanceSettings { get; set; }

        public string[] CurrentPerformanceDetailSettings { get; set; }

        public string[] CurrentPerformanceGraphSettings { get; set; }

        public ObservableCollection<StorePerformanceCompleteDataSource> DataObject { get; set; }

        /// <summary>
        /// False both when DataObject is null and when it is empty.
        /// </summary>
        public override bool HasData
        {
            get
            {
                bool hasData = false;
                if (DataObject != null && DataObject.Count > 0)
                {
                    hasData = true;
                }
                return hasData;
            }
        }

        /// <summary>
        /// The given collection is used directly, so items added later by the load handler appear
        /// in the caller's collection.
        /// </summary>
        public UserSettingsStorePerformanceViewModel(ObservableCollection<StorePerformanceCompleteDataSource> list)
        {
            this.DataObject = list;
        }

        public UserSettingsStorePerformanceViewModel() : this(new ObservableCollection<StorePerformanceCompleteDataSource>())
        {

        }

        /// <summary>
        /// There is no await, so the returned task finishes once the request has been handed off;
        /// the data arrives later through the handler.
        /// </summary>
        public override async Task ExecuteLoadDataObjectCommand()
        {
            // A second call while a load is running is ignored.
            if (IsBusy)
                return;

            IsBusy = true;
            // Lets a bound command pick up the IsBusy change and disable itself until the handler
            // runs.
            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                WSMethods.GeUserStorePerformanceDataSources(GetUserStorePerformanceDataSourcesCompleted);
            }
            catch
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Completion handler for the user data source request; runs when WSMethods reports the
        /// result.
        /// </summary>
        private void GetUserStorePerformanceDataSourcesCompleted(Object sender, GetUserStorePerformanceDataSourcesCompletedEventArgs e)
        {
            string error = null;
            // An error takes priority over cancellation; either one skips parsing and leaves
            // DataObject with its previous contents.
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled == true)
            {
                error = "Cancelled";
            }

            if (String.IsNullOrEmpty(error))
            {
                // Parsing happens under the shared web client lock, but the collection update is
                // queued and runs on the main thread after the lock is released.
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
                    if (response.Parsed == true)
                    {
                        bool responseText = response.Result;

                        // The list is captured by the lambda below and read later on the main
                        // thread.
                        List<BaseObject> list = response.GetTable("StorePerformanceCompleteDataSource");

                        String currentPerfSettings = response.GetString("CurrentPerfSettingString");
                        CurrentPerformanceSettings = currentPerfSettings.Split(',');
                        String currentDetailSettings = response.GetString("CurrentDetailSettingString");
                        CurrentPerformanceDetailSettings = currentDetailSettings.Split(',');
                        String currentGraphSettings = response.GetString("CurrentGraphSettingString");
                        CurrentPerformanceGraphSettings = currentGraphSettings.Split(',');

                        // Collection changes are queued on the main thread because the bound UI
                        // observes DataObject.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();
                            int cnt = 0;
                            // The typed foreach casts each BaseObject, so a row of another type
                            // would throw an InvalidCastException.
                            foreach (StorePerformanceCompleteDataSource item in list)
                            {
                                // Numbers items by position in the response: three rows get Index
                                // 0, 1 and 2.
                                item.Index = cnt;
                                cnt++;
                                DataObject.Add(item);
                            }
                        });
                    }
                }
            }

            // Queued after the fill step, so on the main thread DataObject is already populated
            // when OnGetDataCompleted runs; this step is also queued after an error or
            // cancellation.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            });

        }

        #endregion

    }

    /// <summary>
    /// Loads the store performance data sources available for selection as StoreSummaryDataSource
    /// rows.
    /// </summary>
    public class UserSettingsStorePerformanceSelectionViewModel : BaseViewModel
    {
        #region Public
        public ObservableCollection<StoreSummaryDataSource> DataObject { get; set; }

        public override bool HasData
        {
            get
            {
                bool hasData = false;
                if (DataObject != null && DataObject.Count > 0)
                {
                    hasData = true;
                }
                return hasData;
            }
        }

        public UserSettingsStorePerformanceSelectionViewModel(ObservableCollection<StoreSummaryDataSource> list)
        {
            this.DataObject = list;
        }

        public UserSettingsStorePerformanceSelectionViewModel() : this(new ObservableCollection<StoreSummaryDataSource>())
        {

        }

        /// <summary>
        /// Same busy guard and hand-off as the first model, calling a different WSMethods request.
        /// </summary>
        public override async Task ExecuteLoadDataObjectCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;
            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                WSMethods.GetAvailableStorePerformanceDataSources(GetAvailableStorePerformanceDataSourcesCompleted);
            }
            catch
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Completion handler with the same error, lock and main-thread sequence as the first
        /// model, but without settings strings or indexing.
        /// </summary>
        private void GetAvailableStorePerformanceDataSourcesCompleted(Object sender, GetAvailableStorePerformanceDataSourcesCompletedEventArgs e)
        {
            string error = null;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled == true)
            {
                error = "Cancelled";
            }

            if (String.IsNullOrEmpty(error))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
                    if (response.Parsed == true)
                    {
                        bool responseText = response.Result;

                        List<BaseObject> list = response.GetTable("StoreSummaryDataSource");

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();
                            // Items are added in response order, replacing everything that was in
                            // the collection.
                            foreach (StoreSummaryDataSource item in list)
                            {
                                DataObject.Add(item);
                            }
                        });
                    }
                }
            }

            Device.BeginInvokeOnMainThread(() =>
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            });

        }

        #endregion

    }

    /// <summary>
    /// Loads the graph data sources available for one performance type and presents them as
    /// StorePerformanceCompleteDataSource items.
    /// </summary>
    public class UserSettingsStorePerformanceGraphSelectionViewModel : BaseViewModel
    {
        #region Public
        public ObservableCollection<StorePerformanceCompleteDataSource> DataObject { get; set; }

        public override bool HasData
        {
            get
            {
                bool hasData = false;
                if (DataObject != null && DataObject.Count > 0)
                {
                    hasData = true;
                }
                return hasData;
            }
        }

        /// <summary>
        /// Both constructors assign this field, so the value sent to the service is always what the
        /// caller passed, including null.
        /// </summary>
        private string _PerfType = "UNDEF";
        public UserSettingsStorePerformanceGraphSelectionViewModel(String perfType, ObservableCollection<StorePerformanceCompleteDataSource> list)
        {
            this.DataObject = list;
            _PerfType = perfType;
        }

        /// <summary>
        /// Starts with an empty collection, so HasData is false until a load completes.
        /// </summary>
        public UserSettingsStorePerformanceGraphSelectionViewModel(String perfType) : this(perfType, new ObservableCollection<StorePerformanceCompleteDataSource>())
        {

        }

        public override async Task ExecuteLoadDataObjectCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;
            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                // The performance type from construction selects which graph sources the request
                // returns.
                WSMethods.GetAvailableStorePerformanceGraphDataSources(_PerfType, GetAvailableStorePerformanceGraphDataSourcesByTypeCompleted);
            }
            catch
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Reads StoreSummaryDataSource rows and converts each into the type held by DataObject.
        /// </summary>
        private void GetAvailableStorePerformanceGraphDataSourcesByTypeCompleted(Object sender, GetAvailableStorePerformanceGraphDataSourcesByTypeCompletedEventArgs e)
        {
            string error = null;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled == true)
            {
                error = "Cancelled";
            }

            if (String.IsNullOrEmpty(error))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
                    if (response.Parsed == true)
                    {
                        bool responseText = response.Result;

                        // The graph response is read from the "StoreSummaryDataSource" table, the
                        // same name the other selection handlers use.
                        List<BaseObject> list = response.GetTable("StoreSummaryDataSource");

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();

                            // Each summary row is copied into a new
                            // StorePerformanceCompleteDataSource, so DataObject holds copies
                            // rather than the parsed objects.
                            foreach (StoreSummaryDataSource item in list)
                            {
                                StorePerformanceCompleteDataSource obj = new StorePerformanceCompleteDataSource();
                                obj.Description = item.Description;
                                obj.DescriptionDetail = item.DescriptionDetail;
                                // ColumnHeaders is converted with Types.GetInteger to give the
                                // number of series for the graph item.
                                obj.NumOfSeries = Types.GetInteger(item.ColumnHeaders);
                                obj.PerformanceType = item.PerformanceType;
                                obj.DetailCode = item.DetailCode;
                                DataObject.Add(obj);
                            }

                        });
                    }
                }
            }

            // Runs after the conversion step, so listeners see the converted list when
            // OnGetDataCompleted fires.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            });

        }

        #endregion

    }

    /// <summary>
    /// Loads the detail data sources available for one performance type and keeps them as
    /// StoreSummaryDataSource rows.
    /// </summary>
    public class UserSettingsStorePerformanceDetailSelectionViewModel : BaseViewModel
    {
        #region Public
        public ObservableCollection<StoreSummaryDataSource> DataObject { get; set; }

        public override bool HasData
        {
            get
            {
                bool hasData = false;
                if (DataObject != null && DataObject.Count > 0)
                {
                    hasData = true;
                }
                return hasData;
            }
        }

        /// <summary>
        /// Set by the constructors; passed unchanged to the detail request on each load.
        /// </summary>
        private string _PerfType = "UNDEF";
        public UserSettingsStorePerformanceDetailSelectionViewModel(String perfType, ObservableCollection<StoreSummaryDataSource> list)
        {
            this.DataObject = list;
            _PerfType = perfType;
        }

        public UserSettingsStorePerformanceDetailSelectionViewModel(String perfType) : this(perfType, new ObservableCollection<StoreSummaryDataSource>())
        {

        }

        /// <summary>
        /// Same busy guard as the other models; the request is filtered by the stored performance
        /// type.
        /// </summary>
        public override async Task ExecuteLoadDataObjectCommand()
        {
            if (IsBusy)
                return;

            IsBusy = true;
            LoadDataObjectCommand.ChangeCanExecute();

            try
            {
                WSMethods.GetAvailableStorePerformanceDetailDataSources(_PerfType, GetAvailableStorePerformanceDetailDataSourcesByTypeCompleted);
            }
            catch
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Completion handler following the same error check, locked parse and two queued
        /// main-thread steps as the other models.
        /// </summary>
        private void GetAvailableStorePerformanceDetailDataSourcesByTypeCompleted(Object sender, GetAvailableStorePerformanceDetailDataSourcesByTypeCompletedEventArgs e)
        {
            string error = null;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled == true)
            {
                error = "Cancelled";
            }

            if (String.IsNullOrEmpty(error))
            {
                lock (WSMethods.WebClientLock)
                {
                    IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
                    if (response.Parsed == true)
                    {
                        bool responseText = response.Result;

                        List<BaseObject> list = response.GetTable("StoreSummaryDataSource");

                        Device.BeginInvokeOnMainThread(() =>
                        {
                            // Clearing first means a successful load replaces the previous list
                            // rather than adding to it.
                            DataObject.Clear();
                            foreach (StoreSummaryDataSource item in list)
                            {
                                DataObject.Add(item);
                            }
                        });
                    }
                }
            }

            // Also runs after an error or cancellation, so the command is re-enabled even when no
            // data arrived.
            Device.BeginInvokeOnMainThread(() =>
            {
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            });

        }

        #endregion

    }
}
