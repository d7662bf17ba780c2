/*
 * Builds one list row per performance item: a description, a right-aligned display value, an
 * indicator image whose file name comes from IndicatorImageName, and a fixed "next" image.
 * Everything except the last image is bound to the row's binding context.
 */
using Xamarin.Forms;

namespace FenviLio
{
	public class StorePerformanceViewCell : ViewCell
	{
		public StorePerformanceViewCell ()
		{
			// Columns share the width 7:7:1:1, so a 320-wide row less 2 of padding gives about 139
			// to each label and 20 to each image.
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
					new ColumnDefinition { Width = new GridLength(7, GridUnitType.Star)},
					new ColumnDefinition { Width = new GridLength (7, GridUnitType.Star)},
					new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star)},
					new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star)},
				}
			};


			var nameLabel = new Label {FontSize = LabelUtils.MediumLabel, TextColor = ELLEDOR.Mobile.Objects.ColorUtils.DarkNordaRoGreen, VerticalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand}; 
												   

			nameLabel.SetBinding (Label.TextProperty, new Binding ("Description"));

			var valueLabel = new Label{FontSize = LabelUtils.MediumLabel, 
				TextColor = Color.Black, 
				HorizontalTextAlignment = TextAlignment.End, 
				VerticalTextAlignment = TextAlignment.Center,
				VerticalOptions = LayoutOptions.CenterAndExpand}; 

			valueLabel.SetBinding (Label.TextProperty, new Binding ("DisplayValue"));

			// Not bound, so this image is the same whatever the row's data.
			var movementImg = ELLEDOR.Mobile.Objects.ImageUtils.ActionNextImage; 

			var indicatorImg = new Image { Aspect = Aspect.AspectFit };
			indicatorImg.SetBinding (Image.SourceProperty, new Binding ("IndicatorImageName"));
			indicatorImg.VerticalOptions = LayoutOptions.CenterAndExpand;

			grid.Children.Add(nameLabel, 0, 1, 0, 1); 
			grid.Children.Add(valueLabel, 1, 2, 0, 1); 
			grid.Children.Add(indicatorImg, 2, 3, 0, 1); 
			grid.Children.Add(movementImg, 3, 4, 0, 1); 

			View = grid; 
		}
	}
}
