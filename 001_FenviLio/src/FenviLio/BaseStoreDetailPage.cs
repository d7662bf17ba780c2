/*
 * Builds a store detail screen with a fixed 40-unit column header row above a pull-to-refresh
 * list. A StoreDataDetailViewModel drives both and becomes the page's binding context. The shorter
 * constructors fill in the application's current business date and then the "DAY" period before
 * calling the full constructor. Loading runs through the view model's LoadDataObjectCommand,
 * either on first appearance or on pull-to-refresh. The view model's started and completed events
 * show and hide the busy message inherited from BaseIsBusyContentPage.
 */
using System;
using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;

using Syncfusion.SfChart.XForms;
using Syncfusion.SfAutoComplete.XForms;

namespace FenviLio
{
    /// <summary>
    /// Base class to standardize the create of UI Store Detail Pages
    /// </summary>
    public class BaseStoreDetailPage : BaseIsBusyContentPage
    {
        /// <summary>
        /// List of detail rows. Its item template comes from the view model, which picks a cell
        /// type from the number of column headers.
        /// </summary>
        ListView _View;

        /// <summary>
        /// Store hint text
        /// </summary>
        public override string HintText { get {return Environment.NewLine + "Swipe left on detail screens to view WTD or PTD data if available."; } }

        /// <summary>
        /// Store hint proeprty to check when saving settings
        /// </summary>
        public override string HintProperty { get { return "BaseStoreDetailPageHint"; } }

        /// <summary>
        /// Null when the binding context is not a BaseViewModel, so OnAppearing checks it before
        /// any use.
        /// </summary>
        private BaseViewModel ViewModel
        {
            get { return BindingContext as BaseViewModel; }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="s">StorePerformance object</param>
        public BaseStoreDetailPage(StorePerformance s, IStoreDetailHeader h) : this(s, h, ELLEDORApplication.Current.BusinessDate)
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="s">StorePerformance object</param>
        /// <param name="businessDate">Bsuness Date</param>
        public BaseStoreDetailPage(StorePerformance s, IStoreDetailHeader h, DateTime businessDate) : this(s, h, businessDate, "DAY")
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="s">StorePerformance object</param>
        /// <param name="businessDate">Bsuness Date</param>
        public BaseStoreDetailPage(StorePerformance s, IStoreDetailHeader h, DateTime businessDate, string periodCode)
        {
            var dataDetailViewModel = new StoreDataDetailViewModel(s, h, businessDate, periodCode); //Sales, Labor, Chk Avg, Oper Eval
            // The view model's events drive the busy overlay: GetDataStarted shows it and
            // GetDataComplete hides it.
            dataDetailViewModel.GetDataCompleted += GetDataComplete;
            dataDetailViewModel.GetDataStarted += GetDataStarted;
            this.BindingContext = dataDetailViewModel;

            Grid grid = new Grid();
            grid.BackgroundColor = Color.White;
            grid.VerticalOptions = LayoutOptions.FillAndExpand;
            grid.HorizontalOptions = LayoutOptions.FillAndExpand;

            //Rows
            grid.RowDefinitions.Add(new RowDefinition{ Height = new GridLength(40, GridUnitType.Absolute) });
            grid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });           

            //Columns
            grid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });

            // The header layout takes column 0 of the 40-unit row 0, and the list fills the
            // star-sized row 1 below it.
            grid.Children.Add(dataDetailViewModel.GetColumnHeadersLayout(), 0, 1, 0, 1);

            _View = new ListView();
            _View.ItemTemplate = new DataTemplate(dataDetailViewModel.GetViewCell());

            //Load Data
            _View.SetBinding(ListView.RefreshCommandProperty, "LoadDataObjectCommand");

            //Data source            
            _View.SetBinding(ListView.ItemsSourceProperty, "DataObject");
            // The refresh spinner follows IsBusy one way. StoreDataDetailViewModel holds IsBusy
            // true from starting its request until its completion handler runs.
            _View.SetBinding(ListView.IsRefreshingProperty, "IsBusy", BindingMode.OneWay);
            _View.IsPullToRefreshEnabled = true;
            // Clearing the selection at once stops rows from staying highlighted, because a tap
            // does nothing else here.
            _View.ItemSelected += (sender, e) => { ((ListView)sender).SelectedItem = null; };
            _View.BackgroundColor = Color.White;

            grid.Children.Add(_View, 0, 1, 1, 2);
            
            this.InsertContent(grid);
        }
              
		protected async override void OnAppearing()
		{
            // Loads at most once per page: it skips when there is no view model, nothing more to
            // load, a load already running or rows already present, so coming back to the page
            // keeps its rows.
            if (ViewModel == null 
                || !ViewModel.CanLoadMore 
                || ViewModel.IsBusy 
                || ViewModel.HasData)
			{
				return;
			}

			//Thread pool use as there is an IO call in LoadDataObjectCommand
			await Task.Run(() =>
			{
				// The command still runs on the main thread; Task.Run only moves the scheduling
				// step off the OnAppearing call.
				Device.BeginInvokeOnMainThread(() =>
				{
					ViewModel.LoadDataObjectCommand.Execute(null);
				});
			});
		}

        /// <summary>
        /// Raised by the view model after its web call is handled, whether it succeeded, failed or
        /// was cancelled, so the busy message is removed in every case.
        /// </summary>
        private void GetDataComplete(object sender, EventArgs e)
        {
            HideBusyMessage();
        }

        private void GetDataStarted(object sender, EventArgs e)
        {
            ShowBusyMessage("Loading Store Data");
        }
    }
}
