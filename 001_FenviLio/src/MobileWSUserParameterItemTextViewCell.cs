/*
 * A list cell that shows a bound description on the left and, in the right column, either a text
 * entry or a switch. Both editors sit in the same grid cell, and the bound UseTextEditor and
 * UseSwitchEditor flags on the row item decide which one is visible.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class MobileWSUserParameterItemTextViewCell : ViewCell
	{
		public MobileWSUserParameterItemTextViewCell()
		{
			// Two equal star columns split the row width in half between the label and the editor.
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
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
				},
				ColumnSpacing = 5
			};

			var textCell = new Label { TextColor=Color.Black, FontSize= LabelUtils.LargeLabel, VerticalOptions = LayoutOptions.CenterAndExpand };
			textCell.SetBinding(Label.TextProperty, new Binding("Description"));

            var entryValue = new Entry { VerticalOptions=LayoutOptions.CenterAndExpand};
			// The keyboard type comes from each item, so one template can give different
			// parameters different on-screen keyboards.
			entryValue.SetBinding(Entry.KeyboardProperty, "KeyboardType");
			entryValue.SetBinding(Entry.TextProperty, "Value");
            entryValue.SetBinding(Entry.IsVisibleProperty,"UseTextEditor");
            entryValue.BackgroundColor = Color.White;
        	entryValue.TextColor = Color.Black;

			var boolValue = new Switch();

			boolValue.SetBinding(Switch.IsVisibleProperty, "UseSwitchEditor");
			boolValue.SetBinding(Switch.IsToggledProperty, "BooleanValue");

            boolValue.HorizontalOptions = LayoutOptions.Start;
            boolValue.BackgroundColor = Color.White;

			grid.Children.Add(textCell, 0, 1, 0, 1);
			grid.Children.Add(entryValue, 1, 2, 0, 1);
			// The switch occupies the same cell as the entry (column 1, row 0), so one editor is
			// shown at a time only when exactly one of the two visibility flags is true.
			grid.Children.Add(boolValue,1,2,0,1);

			View = grid;
		}
	}
}
