/*
 * Builds a static loading screen. A one-cell grid centres a translucent black horizontal strip.
 * The strip holds a running spinner next to a large white "Loading Application Settings" label.
 * The page has no logic; it only shows that work is in progress.
 */
using Xamarin.Forms;

namespace FenviLio
{
	class SplashPage : ContentPage
	{
		public SplashPage ()
		{
			Grid mainGrid = new Grid {
				VerticalOptions = LayoutOptions.FillAndExpand,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				RowDefinitions = {
					new RowDefinition{ Height = new GridLength(1,GridUnitType.Star) },
				},
				ColumnDefinitions = {
					new ColumnDefinition{ Width = new GridLength(1, GridUnitType.Star) }
				}
			};

			// BatchBegin and BatchCommit group the child additions below, so the grid lays out
			// once instead of once per change.
			mainGrid.BatchBegin ();

			ActivityIndicator spinner = new ActivityIndicator {
				IsVisible = true,
				IsRunning=true,
				VerticalOptions = LayoutOptions.StartAndExpand,
				HorizontalOptions = LayoutOptions.StartAndExpand
			};

			Label statusLabel = new Label {
					TextColor = Color.White,
					HorizontalOptions = LayoutOptions.EndAndExpand,
					FontSize = LabelUtils.LargeLabel,
					VerticalTextAlignment = TextAlignment.Center,
					Text = "Loading Application Settings"
			};

			// An alpha of 0.4 makes the strip 40% opaque black, so the white label stays readable
			// over any background.
			var backStack = new StackLayout { 
				BackgroundColor = Color.FromRgba(0, 0, 0, 0.4), 
				Orientation = StackOrientation.Horizontal, 
				Spacing = 10,
				Padding = 10,
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand
			};

			var stackForeground = new StackLayout { 
				Orientation = StackOrientation.Vertical, 
				VerticalOptions = LayoutOptions.CenterAndExpand,
				HorizontalOptions = LayoutOptions.CenterAndExpand,
				Children = {
					backStack
				}
			};

			// The strip is already a child of stackForeground, so these additions appear inside
			// the centred stack.
			backStack.Children.Add (spinner);
			backStack.Children.Add (statusLabel);

			mainGrid.Children.Add(stackForeground);

			mainGrid.BatchCommit();

			// Set the content of the page
			this.Content = mainGrid;
		}
	}
}
