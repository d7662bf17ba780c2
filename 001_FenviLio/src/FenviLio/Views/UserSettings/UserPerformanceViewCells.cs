/*
 * Builds three list-cell layouts in code, each a padded vertical stack whose labels, and in two
 * cases a chart, take their content from bindings on the cell's binding context. The detail and
 * graph cells share one chart setup: a fixed 100-unit-high chart with a time axis labelled every
 * 30 minutes and a numeric value axis. Both axes have white labels and ticks, a hidden axis line
 * and no grid lines, and the bound item supplies the chart's background colour and series. The
 * plain cell shows only two bound labels. Each constructor builds its own controls and assigns the
 * finished stack to View.
 */
namespace FenviLio
{
    using ELLEDOR.Mobile.Data;
    using ELLEDOR.Mobile.Objects;
    using System.ComponentModel;
    using Syncfusion.SfChart.XForms;
    using Xamarin.Forms;

    /// <summary>
    /// Stacks, from top to bottom, a title, a chart caption, the chart and a detail line; the
    /// labels bind to Description, GraphDescription and DetailDescription.
    /// </summary>
    public class UserPerformanceDetailViewCell : ViewCell
    {
        public UserPerformanceDetailViewCell()
        {
            var stackLayout = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Padding = 10,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            var lblDescription = new Label() { FontSize = LabelUtils.LargeLabel};
            // The path is a property name looked up on the BindingContext at runtime; a misspelled
            // or missing property shows no text and raises no exception.
            lblDescription.SetBinding(Label.TextProperty, "Description");
            stackLayout.Children.Add(lblDescription);

            var lblGraphDescription = new Label() { FontSize = LabelUtils.MediumLabel };
            lblGraphDescription.SetBinding(Label.TextProperty, "GraphDescription");
            SfChart chart = new SfChart();
            chart.HorizontalOptions = LayoutOptions.FillAndExpand;
            chart.HeightRequest = 100;
            chart.SetBinding(SfChart.BackgroundColorProperty, "ChartColor");
            // The cell builds no series of its own, so the bound item must expose a series
            // collection under the name ChartSeriesCollection for anything to be plotted.
            chart.SetBinding(SfChart.SeriesProperty, "ChartSeriesCollection");
            DateTimeAxis dtAxis = new DateTimeAxis();
            // Interval 30 combined with IntervalType Minutes puts a label every half hour, for
            // example 09:00, 09:30 and 10:00.
            dtAxis.Interval = 30;
            dtAxis.IntervalType = DateTimeIntervalType.Minutes;
            // The axis must be assigned before the styling lines below, because they reach it
            // through chart.PrimaryAxis.
            chart.PrimaryAxis = dtAxis;
            // In .NET date formats, "hh" is the 12-hour clock with no AM/PM marker, so 14:30 is
            // shown as 02:30.
            chart.PrimaryAxis.LabelStyle.LabelFormat = "hh:mm";
            chart.PrimaryAxis.LabelStyle.TextColor = Color.White;
            chart.PrimaryAxis.LabelStyle.BackgroundColor = Color.Transparent;
            chart.PrimaryAxis.AxisLineStyle.StrokeColor = Color.Transparent;
            chart.PrimaryAxis.MajorTickStyle.StrokeColor = Color.White;
            chart.PrimaryAxis.ShowMajorGridLines = false;
            // As with the primary axis, this assignment has to come before the styling lines that
            // reach the axis through chart.SecondaryAxis.
            chart.SecondaryAxis = new NumericalAxis();
            chart.SecondaryAxis.LabelStyle.TextColor = Color.White;
            chart.SecondaryAxis.LabelStyle.BackgroundColor = Color.Transparent;
            chart.SecondaryAxis.AxisLineStyle.StrokeColor = Color.Transparent;
            chart.SecondaryAxis.MajorTickStyle.StrokeColor = Color.White;
            chart.SecondaryAxis.ShowMajorGridLines = false;


            // The caption was created before the chart was configured, but the order in which
            // children are added sets the vertical order, so it still sits directly above the
            // chart.
            stackLayout.Children.Add(lblGraphDescription);
            stackLayout.Children.Add(chart);

            var lblDetailDescription = new Label() { FontSize = LabelUtils.MediumLabel };
            lblDetailDescription.SetBinding(Label.TextProperty, "DetailDescription");
            stackLayout.Children.Add(lblDetailDescription);

            View = stackLayout;
        }
    }

    /// <summary>
    /// A text-only cell: a bold title above a detail line, both dark green, and each set to
    /// FillAndExpand vertically so any spare row height is shared between them.
    /// </summary>
    public class UserPerformanceViewCell : ViewCell
    {
        public UserPerformanceViewCell()
        {
            var stackLayout = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Padding = 10,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            var lblDescription = new Label() { FontSize = LabelUtils.LargeLabel, TextColor = ELLEDOR.Mobile.Objects.ColorUtils.DarkNordaRoGreen, FontAttributes = FontAttributes.Bold };
            lblDescription.VerticalOptions = LayoutOptions.FillAndExpand;
            lblDescription.SetBinding(Label.TextProperty,"Description");
            stackLayout.Children.Add(lblDescription);

            var lblDescriptionDetail = new Label() { FontSize = LabelUtils.MediumLabel, TextColor = ELLEDOR.Mobile.Objects.ColorUtils.DarkNordaRoGreen };
            lblDescriptionDetail.VerticalOptions = LayoutOptions.FillAndExpand;
            lblDescriptionDetail.SetBinding(Label.TextProperty, "DescriptionDetail");
            stackLayout.Children.Add(lblDescriptionDetail);

            View = stackLayout;
        }
    }

    /// <summary>
    /// Uses the same chart as the detail cell but has no line below the chart, and both labels are
    /// dark green.
    /// </summary>
    public class UserPerformanceGraphViewCell : ViewCell
    {
        public UserPerformanceGraphViewCell()
        {
            var stackLayout = new StackLayout()
            {
                BackgroundColor = Color.Transparent,
                Orientation = StackOrientation.Vertical,
                Spacing = 0,
                Padding = 10,
                VerticalOptions = LayoutOptions.FillAndExpand,
                HorizontalOptions = LayoutOptions.FillAndExpand,
            };

            var lblDescription = new Label() { FontSize = LabelUtils.LargeLabel, FontAttributes = FontAttributes.Bold, TextColor = ELLEDOR.Mobile.Objects.ColorUtils.DarkNordaRoGreen };
            lblDescription.SetBinding(Label.TextProperty, "Description");
            stackLayout.Children.Add(lblDescription);

            var lblGraphDescription = new Label() { FontSize = LabelUtils.MediumLabel, TextColor = ELLEDOR.Mobile.Objects.ColorUtils.DarkNordaRoGreen };
            // This caption binds to DescriptionDetail, whereas the detail cell's caption binds to
            // GraphDescription, so items shown here must expose a DescriptionDetail property.
            lblGraphDescription.SetBinding(Label.TextProperty, "DescriptionDetail");
            SfChart chart = new SfChart();
            chart.HorizontalOptions = LayoutOptions.FillAndExpand;
            chart.HeightRequest = 100;
            chart.SetBinding(SfChart.BackgroundColorProperty, "ChartColor");
            chart.SetBinding(SfChart.SeriesProperty, "ChartSeriesCollection");
            DateTimeAxis dtAxis = new DateTimeAxis();
            dtAxis.Interval = 30;
            dtAxis.IntervalType = DateTimeIntervalType.Minutes;
            chart.PrimaryAxis = dtAxis;
            chart.PrimaryAxis.LabelStyle.LabelFormat = "hh:mm";
            chart.PrimaryAxis.LabelStyle.TextColor = Color.White;
            chart.PrimaryAxis.LabelStyle.BackgroundColor = Color.Transparent;
            chart.PrimaryAxis.AxisLineStyle.StrokeColor = Color.Transparent;
            chart.PrimaryAxis.MajorTickStyle.StrokeColor = Color.White;
            chart.PrimaryAxis.ShowMajorGridLines = false;
            chart.SecondaryAxis = new NumericalAxis();
            chart.SecondaryAxis.LabelStyle.TextColor = Color.White;
            chart.SecondaryAxis.LabelStyle.BackgroundColor = Color.Transparent;
            chart.SecondaryAxis.AxisLineStyle.StrokeColor = Color.Transparent;
            chart.SecondaryAxis.MajorTickStyle.StrokeColor = Color.White;
            chart.SecondaryAxis.ShowMajorGridLines = false;

            stackLayout.Children.Add(lblGraphDescription);
            stackLayout.Children.Add(chart);

            View = stackLayout;
        }
    }
}
