/*
 * Builds one chart panel in which the chart and all four labels are bound by path to the binding
 * context's DataObject. The chartIndex argument chooses which set of Chart properties they read.
 * The chart takes the left three quarters of the panel, and the labels stack in the right quarter.
 * Index meets ICarouselIndexPage and is left for the caller to set.
 */
using System;
using Xamarin.Forms;

using ELLEDOR.Mobile.Objects;

using Syncfusion.SfChart.XForms;

namespace FenviLio
{
	public class ctrlGraph : Grid, ICarouselIndexPage
	{
		#region ICarouselIndexPage Implementation
		public int Index { get; set; }
		#endregion

		#region Constructors.
		public ctrlGraph(int chartIndex) : base()
		{
			// The paths are built from chartIndex. For chartIndex 2 they read
			// DataObject.Chart2SeriesCollection, Chart2Value1, Chart2Title1, Chart2Value2 and
			// Chart2Title2, so the binding context must expose those names for that index.
			string ssChart1Series = String.Format("DataObject.Chart{0}SeriesCollection", chartIndex);
			string ssChart1RightValue = String.Format("DataObject.Chart{0}Value1", chartIndex);
			string ssChart1RightDescription = String.Format("DataObject.Chart{0}Title1", chartIndex);
			string ssChart1LeftValue = String.Format("DataObject.Chart{0}Value2", chartIndex);
			string ssChart1LeftDescription = String.Format("DataObject.Chart{0}Title2", chartIndex);


			SfChart chart1Graph = new SfChart() { VerticalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Transparent };
			// The series come entirely from this binding; none are added in code.
			chart1Graph.SetBinding(SfChart.SeriesProperty, ssChart1Series, BindingMode.Default, null, null);
			// The x axis is time, with a label every 30 minutes formatted as hours and minutes.
			chart1Graph.PrimaryAxis = new DateTimeAxis { Interval = 30, IntervalType = DateTimeIntervalType.Minutes };
			chart1Graph.PrimaryAxis.LabelStyle.LabelFormat = "hh:mm";
			chart1Graph.PrimaryAxis.LabelStyle.TextColor = Color.White;
			chart1Graph.PrimaryAxis.LabelStyle.BackgroundColor = Color.Transparent;
			// The axis line is hidden, ticks and labels are white, and grid lines are off. The
			// value axis below gets the same styling.
			chart1Graph.PrimaryAxis.AxisLineStyle.StrokeColor = Color.Transparent;
			chart1Graph.PrimaryAxis.MajorTickStyle.StrokeColor = Color.White;
			chart1Graph.PrimaryAxis.ShowMajorGridLines = false;

			chart1Graph.SecondaryAxis = new NumericalAxis();
			chart1Graph.SecondaryAxis.LabelStyle.TextColor = Color.White;
			chart1Graph.SecondaryAxis.LabelStyle.BackgroundColor = Color.Transparent;
			chart1Graph.SecondaryAxis.AxisLineStyle.StrokeColor = Color.Transparent;
			chart1Graph.SecondaryAxis.MajorTickStyle.StrokeColor = Color.White;
			chart1Graph.SecondaryAxis.ShowMajorGridLines = false;

			// Despite their names, both the Right and Left label pairs sit in the second column.
			// The white Right pair, title above value, fills the upper half, and the gray Left
			// pair fills the lower half.
			Label chart1RightLabelTop = new Label()
			{
				BackgroundColor = Color.Transparent,
				TextColor = Color.White,
				FontSize = LabelUtils.LargeLabel,
				FontAttributes = FontAttributes.Bold,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			chart1RightLabelTop.SetBinding(Label.TextProperty, ssChart1RightDescription, BindingMode.OneWay);
			Label chart1RightLabelBottom = new Label()
			{
				BackgroundColor = Color.Transparent,
				TextColor = Color.White,
				FontSize = LabelUtils.MediumLabel,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			chart1RightLabelBottom.SetBinding(Label.TextProperty, ssChart1RightValue, BindingMode.OneWay);
			Label chart1LeftLabelTop = new Label()
			{
				BackgroundColor = Color.Transparent,
				TextColor = Color.Gray,
				FontSize = LabelUtils.LargeLabel,
				FontAttributes = FontAttributes.Bold,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			chart1LeftLabelTop.SetBinding(Label.TextProperty, ssChart1LeftDescription, BindingMode.OneWay);
			Label chart1LeftLabelBottom = new Label()
			{
				BackgroundColor = Color.Transparent,
				TextColor = Color.Gray,
				FontSize = LabelUtils.MediumLabel,
				HorizontalTextAlignment = TextAlignment.Center,
				VerticalTextAlignment = TextAlignment.Center
			};
			chart1LeftLabelBottom.SetBinding(Label.TextProperty, ssChart1LeftValue, BindingMode.OneWay);
			BoxView boxView0 = new BoxView()
			{
				Color = Color.Transparent
			};


			this.Padding = new Thickness(2);
			// Row weights of 3:2:3:2 out of 10 give each title 30% of the height and each value
			// 20%.
			this.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(3d, GridUnitType.Star) });
			this.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(2d, GridUnitType.Star) });
			this.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(3d, GridUnitType.Star) });
			this.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(2d, GridUnitType.Star) });
			// Column weights of 75:25 give the chart three quarters of the width.
			this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(75d, GridUnitType.Star) });
			this.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(25d, GridUnitType.Star) });

			// Children.Add takes left, right, top and bottom with exclusive ends, so 0, 1, 0, 4
			// places the chart in column 0 across rows 0 to 3.
			this.Children.Add(chart1Graph, 0, 1, 0, 4);
			this.Children.Add(chart1RightLabelTop, 1, 2, 0, 1);
			this.Children.Add(chart1RightLabelBottom, 1, 2, 1, 2);
			this.Children.Add(chart1LeftLabelTop, 1, 2, 2, 3);
			this.Children.Add(chart1LeftLabelBottom, 1, 2, 3, 4);
		}
		#endregion
	}
}
