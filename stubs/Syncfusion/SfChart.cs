// Stand-in for Syncfusion.SfChart.XForms (not served by any registry here): the chart is a
// Xamarin.Forms View that holds its series and axes; it draws nothing.
using System.Collections;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.SfChart.XForms
{
    public class SfChart : View
    {
        /// <summary>
        /// Only the bindable property is declared, with a null default; Syncfusion's SfChart also
        /// has a Series property holding the collection that series are added to.
        /// </summary>
        public static readonly BindableProperty SeriesProperty = BindableProperty.Create("Series", typeof(ChartSeriesCollection), typeof(SfChart), null);

        public SfChart()
        {
            Licensing.SyncfusionLicenseProvider.WarnOnce();
        }

        public ChartAxis PrimaryAxis { get; set; }
        public RangeAxisBase SecondaryAxis { get; set; }
    }

    public class ChartSeriesCollection : ObservableCollection<ChartSeries> { }

    public abstract class ChartSeries : BindableObject
    {
        public IEnumerable ItemsSource { get; set; }
        public Color Color { get; set; }
    }

    public class LineSeries : ChartSeries { }

    public class ChartDataPoint
    {
        public ChartDataPoint(object xValue, double yValue)
        {
            XValue = xValue;
            YValue = yValue;
        }

        public object XValue { get; set; }
        public double YValue { get; set; }
    }

    public class ChartLineStyle
    {
        public Color StrokeColor { get; set; }
    }

    public class ChartAxisLabelStyle
    {
        public string LabelFormat { get; set; }
        public Color TextColor { get; set; }
        public Color BackgroundColor { get; set; }
    }

    public abstract class ChartAxis : BindableObject
    {
        public ChartAxisLabelStyle LabelStyle { get; set; } = new ChartAxisLabelStyle();
        public ChartLineStyle AxisLineStyle { get; set; } = new ChartLineStyle();
        public ChartLineStyle MajorTickStyle { get; set; } = new ChartLineStyle();
        public bool ShowMajorGridLines { get; set; } = true;
    }

    public abstract class RangeAxisBase : ChartAxis { }

    public class NumericalAxis : RangeAxisBase { }

    public enum DateTimeIntervalType { Minutes }

    public class DateTimeAxis : RangeAxisBase
    {
        public double? Interval { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
    }
}
