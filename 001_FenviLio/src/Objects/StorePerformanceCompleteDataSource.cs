/*
 * Chart data item for one store performance measure. It carries description, code and header
 * strings for the measure and its detail, plus a chart colour and a series collection derived on
 * read. ChartColor follows PerformanceType through ColorUtils. ChartSeriesCollection uses
 * NumOfSeries to choose one or two series. Each series is rebuilt on every read, so the values
 * shown change whenever the collection is fetched again.
 */
using System;
using System.Collections.Generic;
using ELLEDOR.Mobile.Data;
using Syncfusion.SfChart.XForms;
using FenviLio;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
	public class StorePerformanceCompleteDataSource : BaseObject
	{
		public Color ChartColor { get { return ColorUtils.GetColorByPerformanceType(this.PerformanceType); } }

		public string ColumnHeaders { get; set; }

		public string Description { get; set; }

		public string DescriptionDetail { get; set; }

		public string DetailCode { get; set; }

		public string DetailColumnHeaders { get; set; }

		public string DetailDescription { get; set; }

		public string DetailDescriptionDetail { get; set; }

		public string DetailDetailCode { get; set; }

		public string DetailGenericDisplayValue { get; set; }

		public string DetailMaxPeriodCode { get; set; }

		public string DetailPerformanceType { get; set; }

		public string GenericDisplayValue { get; set; }

		public string GraphCode { get; set; }

		public string GraphDescription { get; set; }

		public string GraphDescriptionDetail { get; set; }

		public int Index { get; set; }

		public string MaxPeriodCode { get; set; }

		private TimeRangeSeriesSF ChartSeries1Detail
		{
			get
			{
				DateTime currentTime = new DateTime(2016, 1, 1, 8, 0, 0);

				// The seed is the low 32 bits of the current tick count. Next() is never negative,
				// so % 100 gives values 0 through 99 for twenty points indexed 0 to 19. All points
				// share the fixed start time passed to the series.
				Random rand = new Random((int)DateTime.Now.Ticks);
				List<BaseObject> list = new List<BaseObject>();
				for (var i = 0; i < 20; i++)
				{
					BaseDashboardValue baseDashBoard = new BaseDashboardValue
					{
						Index = i,
						Value = rand.Next()%100
					};
					list.Add(baseDashBoard);
				}

				TimeRangeSeriesSF chartSeries1Detail = new TimeRangeSeriesSF(
										Color.White,
										list,
										currentTime);
				return chartSeries1Detail;
			}
		}

		private TimeRangeSeriesSF ChartSeries2Detail
		{
			get
			{
				DateTime currentTime = new DateTime(2016, 1, 1, 8, 0, 0);

				// Built the same way as ChartSeries1Detail; only the colour differs (Gray).
				Random rand = new Random((int) DateTime.Now.Ticks);
				List<BaseObject> list = new List<BaseObject>();
				for (var i = 0; i < 20; i++)
				{
					BaseDashboardValue baseDashBoard = new BaseDashboardValue
					{
						Index = i,
						Value = rand.Next()%100
					};
					list.Add(baseDashBoard);
				}

				TimeRangeSeriesSF chartSeries2Detail = new TimeRangeSeriesSF(
										Color.Gray,
										list,
										currentTime);
				return chartSeries2Detail;
			}
		}

		public ChartSeriesCollection ChartSeriesCollection
		{
			get
			{
				ChartSeriesCollection collection = new ChartSeriesCollection();
                // A count of exactly 2 adds the gray series before the white one. Any other count,
                // including 0 or 3, gives only the white series.
                if (this.NumOfSeries == 2)
                {
                	collection.Add(this.ChartSeries2Detail);
                	collection.Add(this.ChartSeries1Detail);
                	return collection;
                }
                else
                {
					collection.Add(this.ChartSeries1Detail);
					return collection;
                }
			}
		}
		public int NumOfSeries { get; set; }
		public string PerformanceType { get; set; }		
	}
}
