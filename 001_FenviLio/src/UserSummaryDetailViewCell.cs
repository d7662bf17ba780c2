/*
 * A list cell that shows one store summary data source as a vertical stack of four bound text
 * lines: description, detail, period and column header. Thin black lines separate them. The stack
 * takes its background from the item's PerformanceTypeColor and sits inside a padded one-cell
 * grid.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
	public class UserSummaryDetailViewCell : ViewCell
	{
		public UserSummaryDetailViewCell()
		{
            StackLayout layout = new StackLayout 
            { 
                BackgroundColor=Color.Transparent,
				Orientation = StackOrientation.Vertical,
                Spacing = 3,
                Padding = 10,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand
                };

			// Once an item is bound, this binding replaces the Transparent background set above.
			layout.SetBinding(StackLayout.BackgroundColorProperty, "PerformanceTypeColor");

            layout.Orientation = StackOrientation.Vertical;

			// Only this first label is large and centred; the other three use default label
			// styling.
			Label textCell = new Label 
				{  
                  FontSize = LabelUtils.LargeLabel,
                  HorizontalTextAlignment=TextAlignment.Center,
                };

			textCell.SetBinding(Label.TextProperty, "Description");

            layout.Children.Add(textCell);

            // The first separator is fully opaque and sets the title apart; the two later
            // separators use 0.2 opacity as lighter dividers.
            BoxView seperator = new BoxView()
            {
                Color=Color.Black,
                HeightRequest = 1
            };
            layout.Children.Add(seperator);
            Label textCell2 = new Label
            {
            };

			textCell2.SetBinding(Label.TextProperty, "DescriptionDetail");

			layout.Children.Add(textCell2);
			seperator = new BoxView()
			{
				Color = Color.Black,
                HeightRequest = 1,
                Opacity=.2
			};
			layout.Children.Add(seperator);

			Label textCell3 = new Label
			{
			};

			textCell3.SetBinding(Label.TextProperty, "PeriodDescription");

			layout.Children.Add(textCell3);
			seperator = new BoxView()
			{
				Color = Color.Black,
                HeightRequest = 1,
                Opacity=.2
			};
			layout.Children.Add(seperator);

			Label textCell4 = new Label
			{
			};

			textCell4.SetBinding(Label.TextProperty, "ColumnHeaderDescription");

			layout.Children.Add(textCell4);

            // The grid padding leaves a 10-unit margin around the coloured stack, so each row's
            // colour block is inset from the cell edges.
            Grid grid = new Grid
            {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				Padding = new Thickness(10, 10, 10, 10),
				RowDefinitions = {
					new RowDefinition { Height = new GridLength (1, GridUnitType.Star) },
				},
				ColumnDefinitions =
				{
					new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) },
				}
            };

            grid.Children.Add(layout);

			View = grid;
		}
	}
}
