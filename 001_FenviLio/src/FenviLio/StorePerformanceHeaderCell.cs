/*
 * Builds a list header row with a bold label bound to Name in a stretching first column and a pie
 * image in an auto-width second column. A transparent button sits over the image, and the label
 * grid from LabelUtils.GetLabelGrid is built with the same "PerformanceObj" path and handler. Both
 * lead to DashboardButton_Clicked. It opens a StoreSummaryPerformancePage for the bound item
 * unless a push is already in progress.
 */
using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class StorePerformanceHeaderCell : ViewCell
	{
		/// <summary>
		/// Creates the stretched transparent button that lies over the image and catches its taps.
		/// </summary>
		private ELLEDORButton GetGridButton(Xamarin.Forms.Image img)
		{
			var gridButton = new ELLEDORButton ();

			// The scale is captured once, so with the image's 0.75 a tap shrinks it to 0.7125 and
			// returns it to 0.75 before navigating.
			double curScale = img.Scale;

			gridButton.BackgroundColor = Color.Transparent;
			gridButton.HorizontalOptions = LayoutOptions.FillAndExpand;
			gridButton.VerticalOptions = LayoutOptions.FillAndExpand;
			gridButton.Clicked += async (sender, e) => {

				await img.ScaleTo(curScale * .95, 50, Easing.CubicOut);
				await img.ScaleTo(curScale, 50, Easing.CubicIn);

				DashboardButton_Clicked(sender, e);
			};

			// The Tag carries the cell's PerformanceObj, which DashboardButton_Clicked reads back
			// as a StorePerformance.
			gridButton.SetBinding (ELLEDORButton.TagProperty, new Binding("PerformanceObj", BindingMode.OneWay));

			return gridButton;
		}

		private Grid GetImageGrid()
		{
			var imageGrid = new Grid{
				VerticalOptions = LayoutOptions.FillAndExpand, 
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions = 
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star)}
				},
				ColumnDefinitions = 
				{
					new ColumnDefinition {Width = new GridLength(1, GridUnitType.Star)},
				}
			};

			Image img = new Image{
				Aspect = Aspect.AspectFit,
				Source = ImageSource.FromFile ("pie.png"),
				BackgroundColor = ColorUtils.DarkNordaRoGreen,
				Scale = 0.75,
				HorizontalOptions = LayoutOptions.Center,
				VerticalOptions = LayoutOptions.Center
			};

			imageGrid.Children.Add (img, 0, 1, 0, 1);
			// Both fill the one cell. The button is added second so it lies on top of the image
			// and receives the taps.
			imageGrid.Children.Add (GetGridButton (img), 0, 1, 0, 1);

			return imageGrid;
		}

		public StorePerformanceHeaderCell ()
		{

			View header = new Label {
				HorizontalOptions = LayoutOptions.FillAndExpand,
				VerticalOptions = LayoutOptions.FillAndExpand,
				BackgroundColor = ColorUtils.DarkNordaRoGreen,
				VerticalTextAlignment = TextAlignment.Center,
				FontAttributes = FontAttributes.Bold,
				FontSize = LabelUtils.LargeLabel,
				TextColor = Color.White,
			};

			((Label)header).SetBinding (Label.TextProperty, new Binding("Name", BindingMode.OneWay, null, null, "{0}"));

			Grid imageGrid = GetImageGrid ();

			var grid = new Grid { 
				VerticalOptions = LayoutOptions.FillAndExpand, 
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness (1, 1, 1, 1),
				RowDefinitions = 
				{
					new RowDefinition { Height = new GridLength(1, GridUnitType.Star)}
				},
				ColumnDefinitions = 
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star)},
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto)},
				}, ColumnSpacing = 0,
				BackgroundColor = ColorUtils.DarkNordaRoGreen
			};

			// Column 0 is star-sized and takes the width left after column 1 sizes itself to the
			// image grid.
			grid.Children.Add(LabelUtils.GetLabelGrid ("PerformanceObj", (Label)header, DashboardButton_Clicked), 0, 1, 0, 1);
			grid.Children.Add(imageGrid, 1, 2, 0, 1);

			View = grid;

		}

		static void DashboardButton_Clicked (object sender, EventArgs e)
		{
			// Non-ELLEDORButton senders give null and are ignored. The push is also skipped while
			// ELLEDORApplication.IsPushing is true, so taps during a push do nothing.
			var btnSender = sender as FenviLio.ELLEDORButton;

			if (btnSender != null && !ELLEDORApplication.IsPushing)
				ELLEDORApplication.PushSynch (new StoreSummaryPerformancePage(btnSender.Tag as StorePerformance));
		}
	}
}
