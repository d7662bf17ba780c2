/*
 * Loads a store's dashboard summary for three charts, each with two time-range series plus title
 * and value strings. ExecuteLoadDataObjectCommand sets IsBusy and starts GetDashboardDataByUser
 * for the stored store id. The completion callback parses the reply, builds a new
 * StoreDashboardSummary and assigns it to DataObject, whose setter goes through SetProperty under
 * DataObjectPropertyName. The callback then signals completion, clears IsBusy and refreshes the
 * command's can-execute state on the main thread.
 */
using System;

using Xamarin.Forms;

using System.Threading.Tasks;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Syncfusion.SfChart.XForms;

namespace FenviLio
{
	public class StoreSummaryGraphViewModel : BaseViewModel
	{
		StoreDashboardSummary _dataObject;
		/// <summary>
		/// Name passed to SetProperty, so bindings can watch DataObject by it.
		/// </summary>
		public const string DataObjectPropertyName = "DataObject";
		public StoreDashboardSummary DataObject { 
			get{ return _dataObject; } 
			set{ SetProperty (ref _dataObject, value, DataObjectPropertyName, null); }
		}

		string _StoreId = "";
		/// <summary>
		/// DataObject starts as an empty summary so bindings have an object before the first load
		/// finishes.
		/// </summary>
		public StoreSummaryGraphViewModel (string storeId, DateTime businessDate)
		{
			Title = "Store Performance";
			_StoreId = storeId;
			DataObject = new StoreDashboardSummary ();
		}

		/// <summary>
		/// Returns once the request is started; IsBusy is cleared by the callback, or by the catch
		/// if starting the request throws.
		/// </summary>
		public async override Task ExecuteLoadDataObjectCommand()
		{
			if (IsBusy) {
				return;
			}
			IsBusy = true;

			LoadDataObjectCommand.ChangeCanExecute ();

			try {
				WSMethods.GetDashboardDataByUser (_StoreId, GetDashboardDataByUserCompleted);
			} catch {
				IsBusy = false;
				OnGetDataCompleted (this);
				LoadDataObjectCommand.ChangeCanExecute ();
			}
		}

		private void GetDashboardDataByUserCompleted(object sender,GetDashboardDataByUserCompletedEventArgs e)
		{
			// A transport error takes precedence over cancellation; either one skips parsing and
			// leaves DataObject as it was.
			string error = null;
			if (e.Error != null) {
				error = e.Error.Message;
			} else if(e.Cancelled) {
				error = "Cancelled";
			}

			if (string.IsNullOrEmpty (error)) {
				lock (WSMethods.WebClientLock) {
					var result = PlatformObjects.GetWSResponse (e.Result);
					if (result.Parsed) {
						// The bound summary is cleared while the new one is built, then replaced
						// in one assignment at the end.
						DataObject = null;
						var startTime = result.GetDate("StartTime");
						var dataObject = new StoreDashboardSummary ();

						var dataList1Series1 = result.GetTable ("Chart1Series1Detail");
						var dataList1Series2 = result.GetTable ("Chart1Series2Detail");

						var dataList2Series1 = result.GetTable ("Chart2Series1Detail");
						var dataList2Series2 = result.GetTable ("Chart2Series2Detail");

						var dataList3Series1 = result.GetTable ("Chart3Series1Detail");
						var dataList3Series2 = result.GetTable ("Chart3Series2Detail");

						// All six series share the reply's StartTime; in each chart series 1 is
						// white and series 2 gray.
						dataObject.Chart1Series1Detail = new TimeRangeSeriesSF (Color.White, dataList1Series1, startTime);
						dataObject.Chart1Series2Detail = new TimeRangeSeriesSF (Color.Gray,dataList1Series2, startTime);

						dataObject.Chart2Series1Detail = new TimeRangeSeriesSF (Color.White,dataList2Series1, startTime);
						dataObject.Chart2Series2Detail = new TimeRangeSeriesSF (Color.Gray,dataList2Series2, startTime);

						dataObject.Chart3Series1Detail = new TimeRangeSeriesSF (Color.White,dataList3Series1, startTime);
						dataObject.Chart3Series2Detail = new TimeRangeSeriesSF (Color.Gray,dataList3Series2, startTime);

						// A table with no rows gets a plain empty LineSeries in place of the
						// time-range series built above.
						if (dataList1Series1.Count == 0) {
							dataObject.Chart1Series1Detail = new LineSeries ();
						}
						if (dataList1Series2.Count == 0) {
							dataObject.Chart1Series2Detail = new LineSeries ();
						}

						if (dataList2Series1.Count == 0) {
							dataObject.Chart2Series1Detail = new LineSeries ();
						}
						if (dataList2Series2.Count == 0) {
							dataObject.Chart2Series2Detail = new LineSeries ();
						}

						if (dataList3Series1.Count == 0) {
							dataObject.Chart3Series1Detail = new LineSeries ();
						}
						if (dataList3Series2.Count == 0) {
							dataObject.Chart3Series2Detail = new LineSeries ();
						}

						dataObject.Chart1Value1 = result.GetString ("Chart1Value1");
						dataObject.Chart2Value1 = result.GetString ("Chart2Value1");
						dataObject.Chart3Value1 = result.GetString ("Chart3Value1");

						dataObject.Chart1Title1 = result.GetString ("Chart1Title1");
						dataObject.Chart2Title1 = result.GetString ("Chart2Title1");
						dataObject.Chart3Title1 = result.GetString ("Chart3Title1");

						dataObject.Chart1Value2 = result.GetString ("Chart1Value2");
						dataObject.Chart2Value2 = result.GetString ("Chart2Value2");
						dataObject.Chart3Value2 = result.GetString ("Chart3Value2");

						dataObject.Chart1Title2 = result.GetString ("Chart1Title2");
						dataObject.Chart2Title2 = result.GetString ("Chart2Title2");
						dataObject.Chart3Title2 = result.GetString ("Chart3Title2");

						DataObject = dataObject;

					}
				}
			}

			// Reached after errors, cancellation and unparsed replies as well as success, so
			// listeners always hear that the load ended.
			OnGetDataCompleted (this);
			IsBusy = false;
			Device.BeginInvokeOnMainThread(()=>{
				LoadDataObjectCommand.ChangeCanExecute ();
			});
		}
	}
}
