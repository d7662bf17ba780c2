/*
 * Provides Xamarin.Forms helpers for scaled label fonts and tappable label cells, a base view
 * model for bindable list pages, and a store performance view model built on that base. The load
 * command runs ExecuteLoadDataObjectCommand, which StorePerformanceViewModel overrides to start a
 * web service call and set IsBusy. The completion callback parses the response into store groups
 * and rebuilds the application's StoreLinks list. It then replaces DataObject's contents on the
 * main thread, clears IsBusy, raises GetDataCompleted and refreshes the command's enabled state.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

using Xamarin.Forms;

using Plugin.DeviceInfo;

using Syncfusion.SfChart.XForms;
using Syncfusion.SfAutoComplete.XForms;

using ELLEDOR.Mobile.Objects;
using Syncfusion.Licensing;

namespace FenviLio
{
    /// <summary>
    /// Static sizing and layout helpers for labels and tappable label cells.
    /// </summary>
    public class LabelUtils
    {
        /// <summary>
        /// These sizes are computed once, when the class is first initialized, so FontFactor is
        /// read only at that moment and later changes to it are not reflected.
        /// </summary>
        public static double MicroLabel = Device.GetNamedSize(NamedSize.Micro, typeof(Label)) * ELLEDORApplication.FontFactor,
                             SmallLabel = Device.GetNamedSize(NamedSize.Small, typeof(Label)) * ELLEDORApplication.FontFactor,
                             MediumLabel = Device.GetNamedSize(NamedSize.Medium, typeof(Label)) * ELLEDORApplication.FontFactor,
                             LargeLabel = Device.GetNamedSize(NamedSize.Large, typeof(Label)) * ELLEDORApplication.FontFactor;

        /// <summary>
        /// Builds a large, white, vertically centred label for use in list headers.
        /// </summary>
        public static Label NewListHeaderLabel()
        {
            var label = new Label();
            label.FontSize = LargeLabel;
            label.VerticalOptions = LayoutOptions.Center;
            label.HorizontalOptions = LayoutOptions.Start;
            label.TextColor = Color.White;
            return label;
        }

        /// <summary>
        /// The label and a transparent button share the single cell, and the button is added second
        /// so it is drawn over the label and receives the taps.
        /// </summary>
        public static Grid GetLabelGrid(string tagBinding, Label lbl, EventHandler<EventArgs> callback)
        {
            var grid = new Grid();
            grid.VerticalOptions = LayoutOptions.FillAndExpand;
            grid.HorizontalOptions = LayoutOptions.FillAndExpand;
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            grid.Children.Add(lbl, 0, 1, 0, 1);
            grid.Children.Add(GetGridButton(tagBinding, lbl, callback), 0, 1, 0, 1);

            return grid;
        }

        /// <summary>
        /// The label's scale is captured when the button is built, so each click animates from and
        /// back to that value. For example, a scale of 1 dips to 0.95 over 50 ms and returns over
        /// another 50 ms. The callback runs only after both animations finish.
        /// </summary>
        static ELLEDORButton GetGridButton(string tagBinding, Label lbl, EventHandler<EventArgs> callback)
        {
            var btn = new ELLEDORButton();
            var curScale = lbl.Scale;

            btn.BackgroundColor = Color.Transparent;
            btn.HorizontalOptions = LayoutOptions.FillAndExpand;
            btn.VerticalOptions = LayoutOptions.FillAndExpand;
            btn.Clicked += async (sender, e) =>
            {
                await lbl.ScaleTo(curScale * 0.95, 50, Easing.CubicOut);
                await lbl.ScaleTo(curScale, 50, Easing.CubicIn);
                callback(sender, e);
            };

            // An empty binding path leaves Tag unbound; otherwise Tag follows that property of the
            // binding context one way.
            if (tagBinding != "")
            {
                btn.SetBinding(ELLEDORButton.TagProperty, new Binding(tagBinding, BindingMode.OneWay));
            }
            return btn;
        }
    }

    /// <summary>
    /// Base for list view models: title, busy and paging state with change notification, a column
    /// header row, a load command and start and finish events.
    /// </summary>
    public class BaseViewModel : INotifyPropertyChanged
    {
        protected string[] ColumnHeaders { get; set; }
        protected string DescriptionColumnHeaderPrefix { get; set; }

        /// <summary>
        /// Subclasses override this; the base always reports no data.
        /// </summary>
        public virtual bool HasData
        {
            get { return false; }
        }

        /// <summary>
        /// Builds a one-row header. The first column takes 40 star units; the remaining headers
        /// split 60 star units by integer division. For example, prefix "East" with headers
        /// {"Store","A","B","C"} gives "East - Store", then three columns of 20 each. Seven extra
        /// headers would get 8 each.
        /// </summary>
        public virtual Grid GetColumnHeadersLayout()
        {
            var grid = new Grid();
            grid.VerticalOptions = LayoutOptions.FillAndExpand;
            grid.HorizontalOptions = LayoutOptions.FillAndExpand;

            grid.Padding = new Thickness(1, 0, 1, 0);
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(40, GridUnitType.Star) });
            grid.ColumnSpacing = 0;
            grid.BackgroundColor = ColorUtils.LightNordaRoGreen;

            string descColHeader = "";
            if (DescriptionColumnHeaderPrefix != null)
            {
                descColHeader = DescriptionColumnHeaderPrefix + " - ";
            }

            int column2ndHeaderCount = 0;
            if (ColumnHeaders != null && ColumnHeaders.Length > 1)
            {
                column2ndHeaderCount = ColumnHeaders.Length - 1;
            }

            string firstColumnHeader = "";
            if (ColumnHeaders != null && ColumnHeaders.Length > 0)
            {
                firstColumnHeader = descColHeader + ColumnHeaders[0];
            }

            var width = 60;
            if (column2ndHeaderCount > 0)
            {
                // Math.Max keeps the width at least 1 when there are more than 60 extra headers.
                width = Math.Max(1, 60 / column2ndHeaderCount);
            }

            var col0Lbl = new Label { FontSize = LabelUtils.LargeLabel, TextColor = Color.Black, VerticalTextAlignment = TextAlignment.Center };
            col0Lbl.VerticalOptions = LayoutOptions.CenterAndExpand;
            col0Lbl.Text = firstColumnHeader;

            grid.Children.Add(col0Lbl, 0, 1, 0, 1);
            for (int i = 1; i <= column2ndHeaderCount; i++)
            {
                string txt = "";
                if (ColumnHeaders != null && ColumnHeaders.Length > i)
                {
                    txt = ColumnHeaders[i];
                }
                var lbl = new Label { FontSize = LabelUtils.MediumLabel, TextColor = Color.Black, HorizontalTextAlignment = TextAlignment.End, VerticalTextAlignment = TextAlignment.Center };
                lbl.VerticalOptions = LayoutOptions.CenterAndExpand;
                lbl.Text = txt;
                grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(width, GridUnitType.Star) });
                grid.Children.Add(lbl, i, i + 1, 0, 1);
            }
            return grid;
        }

        /// <summary>
        /// Subclasses supply the cell type; the base returns null.
        /// </summary>
        public virtual Type GetViewCell()
        {
            return null;
        }

        public event EventHandler GetDataCompleted;

        /// <summary>
        /// The event is always raised with this view model as its sender.
        /// </summary>
        public void OnGetDataCompleted(object sender)
        {
            if (GetDataCompleted != null)
            {
                GetDataCompleted(this, EventArgs.Empty);
            }
        }

        public event EventHandler GetDataStarted;

        public void OnGetDataStarted(object sender)
        {
            if (GetDataStarted != null)
            {
                GetDataStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Created lazily on first access. Its can-execute check is re-evaluated only when
        /// ChangeCanExecute is called, so code that toggles IsBusy calls it too.
        /// </summary>
        Command _LoadDataObjectCommand;

        public Command LoadDataObjectCommand
        {
            get
            {
                // GetDataStarted fires before the load work begins.
                return _LoadDataObjectCommand ?? (_LoadDataObjectCommand = new Command(async () =>
                {
                    OnGetDataStarted(this);
                    await ExecuteLoadDataObjectCommand();
                }, () =>
                {
                    return !IsBusy;
                }));
            }
        }

        /// <summary>
        /// The default load does nothing and completes at once.
        /// </summary>
        public virtual Task ExecuteLoadDataObjectCommand()
        {
            return Task.Run(() => { });
        }

        public const string TitlePropertyName = "Title";
        string title = string.Empty;
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value, TitlePropertyName); }
        }

        public const string SubtitlePropertyName = "Subtitle";
        string subTitle = string.Empty;
        public string Subtitle
        {
            get { return subTitle; }
            set { SetProperty(ref subTitle, value, SubtitlePropertyName); }
        }

        string icon;
        public const string IconPropertyName = "Icon";
        public string Icon
        {
            get { return icon; }
            set { SetProperty(ref icon, value, IconPropertyName); }
        }

        bool isBusy;
        public const string IsBusyPropertyName = "IsBusy";
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value, IsBusyPropertyName); }
        }

        /// <summary>
        /// Starts true until a subclass sets otherwise.
        /// </summary>
        bool canLoadMore = true;
        public const string CanLoadMorePropertyName = "CanLoadMore";
        public bool CanLoadMore
        {
            get { return canLoadMore; }
            set { SetProperty(ref canLoadMore, value, CanLoadMorePropertyName); }
        }

        /// <summary>
        /// Does nothing when the default comparer finds the values equal, so neither onChanged nor
        /// PropertyChanged fires. Otherwise the new value is stored first, so handlers read it.
        /// </summary>
        protected void SetProperty<T>(ref T backingStore, T value,
            string propertyName,
            Action onChanged = null)
        {
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return;

            backingStore = value;

            if (onChanged != null)
                onChanged();

            OnPropertyChanged(propertyName);
        }

        #region INotifyPropertyChanged implimentation

        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion

    }

    /// <summary>
    /// Loads the current user's store performance into groups of up to three items per store.
    /// </summary>
    public class StorePerformanceViewModel : BaseViewModel
    {
        public ObservableCollection<StorePerformanceStoreGroup> DataObject { get; set; }

        /// <summary>
        /// DataObject refers to the same collection passed in; it is not copied.
        /// </summary>
        public StorePerformanceViewModel(ObservableCollection<StorePerformanceStoreGroup> list)
        {
            Title = "Store Performance";
            DataObject = list;
        }

        public StorePerformanceViewModel() : this(new ObservableCollection<StorePerformanceStoreGroup>())
        {
        }

        /// <summary>
        /// Returns at once if a load is already running. The web call only starts the request, so
        /// IsBusy stays true until GetStorePerformanceCompleted clears it.
        /// </summary>
        public override async Task ExecuteLoadDataObjectCommand()
        {
            if (IsBusy)
            {
                return;
            }

            IsBusy = true;
            LoadDataObjectCommand.ChangeCanExecute();
            try
            {
                WSMethods.GetStorePerformanceByUser(GetStorePerformanceCompleted);
            }
            catch (Exception)
            {
                // If starting the call throws, the busy state and command are reset here, because
                // the callback will not run.
                IsBusy = false;
                OnGetDataCompleted(this);
                LoadDataObjectCommand.ChangeCanExecute();
            }
        }

        /// <summary>
        /// Any error message or a cancellation skips parsing. IsBusy is still cleared and
        /// completion still raised, so the page leaves its busy state. A response that fails to
        /// parse also leaves DataObject unchanged.
        /// </summary>
        private void GetStorePerformanceCompleted(Object sender, GetStorePerformanceByUserCompletedEventArgs e)
        {
            string error = null;
            if (e.Error != null)
            {
                error = e.Error.Message;
            }
            else if (e.Cancelled)
            {
                error = "Cancelled";
            }

            if (string.IsNullOrEmpty(error))
            {
                // Parsing runs under the shared web client lock.
                lock (WSMethods.WebClientLock)
                {
                    var response = PlatformObjects.GetWSResponse(e.Result);
                    if (response.Parsed)
                    {
                        bool result = response.Result;
                        List<ELLEDOR.Mobile.Data.BaseObject> table = response.GetTable("StorePerformance");

                        List<StorePerformanceStoreGroup> allSuggestedGroups = new List<StorePerformanceStoreGroup>();

                        // StoreLinks is rebuilt from scratch each load. If it is null, the list is
                        // created on the first row.
                        ELLEDORApplication.Current.StoreLinks?.Clear();
                        // Each row of the "StorePerformance" table is cast to StorePerformance.
                        foreach (ELLEDOR.Mobile.Objects.StorePerformance sp in table)
                        {
                            StorePerformanceStoreGroup sg = new StorePerformanceStoreGroup(sp.StoreName, sp.FieldColor.ToString(), sp);
                            // Counts the skipped UNDEF items before a given item, so the later
                            // items' Index values close the gap. For example, if item1 is UNDEF,
                            // item2's Index 2 becomes 1; if item2 is also UNDEF, item3's Index 3
                            // becomes 1.
                            int removed = 0;
                             
                             StorePerformanceItem item1 = sp.Item1;
                             StorePerformanceItem item2 = sp.Item2;
                             StorePerformanceItem item3 = sp.Item3;

                            if (item1.DetailCode != "UNDEF")
                            {
                                sg.Add(item1);
                            }
                            else
                            {
                                removed--;
                            }

                            if (item2.DetailCode != "UNDEF")
                            {
                                item2.Index += removed;
                                sg.Add(item2);
                            }
                            else
                            {
                                removed--;
                            }

                            if (item3.DetailCode != "UNDEF")
                            {
                                item3.Index += removed;
                                sg.Add(item3);
                            }

                            allSuggestedGroups.Add(sg);

                            if (ELLEDORApplication.Current.StoreLinks == null)
                            {
                                ELLEDORApplication.Current.StoreLinks = new List<StoreLinks>();
                            }

                            ELLEDORApplication.Current.StoreLinks.Add(new StoreLinks() { StoreId=sp.StoreId, StoreName=sp.StoreName });
                        }

                        // Groups are built off the main thread and swapped into the bound
                        // collection on it. The collection is cleared first, so it ends holding
                        // exactly the new groups.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            DataObject.Clear();
                            foreach (var sg in allSuggestedGroups)
                            {
                                DataObject.Add(sg);
                            }
                        });
                    }
                }
            }

            // These run on the callback's thread, possibly before the queued collection update has
            // been applied. The command refresh is queued on the main thread after it.
            IsBusy = false;
            OnGetDataCompleted(this);
            Device.BeginInvokeOnMainThread(() =>
            {
                LoadDataObjectCommand.ChangeCanExecute();
            });
        }
    }
}
