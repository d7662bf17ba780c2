/*
 * Holds the data for three dashboard line charts and builds chart series from dashboard values.
 * StoreDashboardSummary keeps two LineSeries, two titles and two value strings per chart, and each
 * SeriesCollection property assembles that chart's non-null series when read. TimeRangeSeriesSF
 * turns a list of BaseDashboardValue items into a LineSeries plotted in half-hour steps from a
 * start time.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Data;
using Syncfusion.SfChart.XForms;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
    public class StoreDashboardSummary : BindableObject
    {
        public LineSeries Chart1Series1Detail { get; set; }
        public LineSeries Chart1Series2Detail { get; set; }
        public ChartSeriesCollection Chart1SeriesCollection
        {
            get
            {
                // A new collection is built on every read, so replacing a series object takes
                // effect at the next read. Series2 is added before Series1, and a null series is
                // skipped.
                var collection = new ChartSeriesCollection();
                if (this.Chart1Series2Detail != null) { collection.Add(this.Chart1Series2Detail); }
                if (this.Chart1Series1Detail != null) { collection.Add(this.Chart1Series1Detail); }
                return collection;
            }
        }
        public string Chart1Title1 { get; set; }
        public string Chart1Title2 { get; set; }
        public string Chart1Value1 { get; set; }
        public string Chart1Value2 { get; set; }

        public LineSeries Chart2Series1Detail { get; set; }
        public LineSeries Chart2Series2Detail { get; set; }
        public ChartSeriesCollection Chart2SeriesCollection
        {
            get
            {
                var collection = new ChartSeriesCollection();
                if (this.Chart2Series2Detail != null) { collection.Add(this.Chart2Series2Detail); }
                if (this.Chart2Series1Detail != null) { collection.Add(this.Chart2Series1Detail); }
                return collection;
            }
        }
        public string Chart2Title1 { get; set; }
        public string Chart2Title2 { get; set; }
        public string Chart2Value1 { get; set; }
        public string Chart2Value2 { get; set; }

        public LineSeries Chart3Series1Detail { get; set; }
        public LineSeries Chart3Series2Detail { get; set; }
        public ChartSeriesCollection Chart3SeriesCollection
        {
            get
            {
                var collection = new ChartSeriesCollection();
                if (this.Chart3Series2Detail != null) { collection.Add(this.Chart3Series2Detail); }
                if (this.Chart3Series1Detail != null) { collection.Add(this.Chart3Series1Detail); }
                return collection;
            }
        }
        public string Chart3Title1 { get; set; }
        public string Chart3Title2 { get; set; }
        public string Chart3Value1 { get; set; }
        public string Chart3Value2 { get; set; }


        /// <summary>
        /// Every series starts as an empty LineSeries, so each SeriesCollection holds two series
        /// until one is set to null.
        /// </summary>
        public StoreDashboardSummary()
        {
            this.Chart1Series1Detail = new LineSeries();
            this.Chart1Series2Detail = new LineSeries();
            this.Chart2Series1Detail = new LineSeries();
            this.Chart2Series2Detail = new LineSeries();
            this.Chart3Series1Detail = new LineSeries();
            this.Chart3Series2Detail = new LineSeries();
        }
    }

    public class TimeRangeSeriesSF : LineSeries
    {
        public TimeRangeSeriesSF(Color color, List<BaseObject> dbSales, DateTime startTime)
        {
            this.Color = color;
            ObservableCollection<ChartDataPoint> items = new ObservableCollection<ChartDataPoint>();
            if (dbSales != null)
            {
                // Each item is cast to BaseDashboardValue, so the list must hold only that type or
                // its subclasses, or the loop throws InvalidCastException.
                foreach (BaseDashboardValue obj in dbSales)
                {
                    // X is startTime plus Index half-hours, so with a 6:00 start, Index 3 plots at
                    // 7:30. Value is converted from decimal to double for the chart.
                    items.Add(new ChartDataPoint(startTime.AddMinutes(obj.Index * 30), (double)obj.Value));
                }
            }
            // A null list still yields a series, just with no points.
            this.ItemsSource = items;
        }
    }

    /// <summary>
    /// These empty subclasses share names with the StoreDashboardSummary properties, but they are
    /// BaseDashboardValue records that can go into TimeRangeSeriesSF lists, not series.
    /// </summary>
    public class Chart1Series1Detail : BaseDashboardValue
    {
    }

    public class Chart1Series2Detail : BaseDashboardValue
    {
    }

    public class Chart2Series1Detail : BaseDashboardValue
    {
    }

    public class Chart2Series2Detail : BaseDashboardValue
    {
    }

    public class Chart3Series1Detail : BaseDashboardValue
    {
    }

    public class Chart3Series2Detail : BaseDashboardValue
    {
    }
}
