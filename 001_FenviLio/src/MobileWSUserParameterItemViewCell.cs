/*
 * A list cell that pairs a bound description with a switch bound to the item's ObjectSelected.
 * IsToggled binds two-way by default, so flipping the switch writes the new value back to the
 * item.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class MobileWSUserParameterItemViewCell : ViewCell
	{
		public MobileWSUserParameterItemViewCell()
		{
			var grid = new Grid
			{
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(5, 0, 5, 0),
				RowDefinitions = {
					new RowDefinition { Height = new GridLength (1, GridUnitType.Star) },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) },
				},
				ColumnSpacing = 5
			};

			var textCell = new Label { TextColor = Color.Black, FontSize = LabelUtils.LargeLabel, VerticalOptions = LayoutOptions.CenterAndExpand };
			textCell.SetBinding(Label.TextProperty, new Binding("Description"));


            var switchToggle = new Switch
            { VerticalOptions = LayoutOptions.CenterAndExpand, BackgroundColor = Color.White };
            switchToggle.SetBinding(Switch.IsToggledProperty, new Binding("ObjectSelected"));

			grid.Children.Add(textCell, 0, 1, 0, 1);
            grid.Children.Add(switchToggle, 1, 2, 0, 1);

			View = grid;
		}
	}

}
