/*
 * Builds an information page: a vertically expanding stack holding one list of label/value pairs,
 * taken from application-wide static values such as app version, device model, OS version, screen
 * size and current user name. BuildAboutLayout gets the pairs from AboutList and passes them to
 * BuildLayout as the ItemsSource. Each row is drawn by AboutCell, which binds the tuple's Item1
 * and Item2 to two stacked labels. A selection is cleared as soon as it is made, so a tapped row
 * does not stay highlighted.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Plugin.DeviceInfo;

namespace FenviLio
{
	public class AboutLayout
	{
		public static StackLayout BuildAboutLayout()
		{
			StackLayout layout = new StackLayout
			{
                VerticalOptions = LayoutOptions.FillAndExpand, 
                IsVisible = true,
				Orientation = StackOrientation.Vertical,
				Padding = 0
			};

			List<Tuple<string, string>> aboutLines = AboutList();
			ListView list = BuildLayout(aboutLines);
            list.VerticalOptions = LayoutOptions.FillAndExpand;

            // Setting SelectedItem back to null removes the highlight after a tap. The null-item
            // event this raises only sets null again.
            list.ItemSelected += (s, e) =>
            {
                list.SelectedItem = null;
            };
              
			layout.Children.Add(list);

			return layout;
		}

		private static List<Tuple<string, string>> AboutList()
		{
			List<Tuple<string, string>> aboutLines = new List<Tuple<string, string>>()
			{
				new Tuple<string, string>("NordaRo SnapShot Version", ELLEDORApplication.AppVersion),
				new Tuple<string, string>("Device Model", ELLEDORApplication.DeviceModel),
				new Tuple<string, string>(ELLEDORApplication.PlatformVersion + " version", ELLEDORApplication.OSVersion)
			};

			// Using the smaller and larger side makes the text the same in portrait and landscape.
			// For example, 1080 wide by 1920 high and 1920 by 1080 both give "1080 x 1920". The
			// int cast drops fractions, so 411.4 becomes 411.
			int smallSide = (int) Math.Min(ELLEDORApplication.ScreenSize.Height, ELLEDORApplication.ScreenSize.Width);
			int largeSide = (int) Math.Max(ELLEDORApplication.ScreenSize.Height, ELLEDORApplication.ScreenSize.Width);

			aboutLines.Add(new Tuple<string, string>("Screen Size", smallSide.ToString("0") + " x " + largeSide.ToString("0")));
			aboutLines.Add(new Tuple<string, string>("User", ELLEDORApplication.Current.CurrentUserName));

			return aboutLines;
		}

		private static ListView BuildLayout(List<Tuple<string, string>> lines)
		{
			// RecycleElement reuses AboutCell instances across rows. This works because each cell
			// gets its text only through bindings to Item1 and Item2.
			var listView = new ListView(ListViewCachingStrategy.RecycleElement);

			listView.BackgroundColor = Color.White;
			listView.SeparatorVisibility = SeparatorVisibility.None;
			listView.ItemsSource = lines;
			// Uneven rows let each cell's two auto-height grid rows decide its height.
			listView.HasUnevenRows = true;
            listView.ItemTemplate = new DataTemplate(typeof(AboutCell));

			return listView;
		}

        /// <summary>
        /// Grid with two auto-sized rows in one auto-width column: Item1 as a large caption on top
        /// and Item2 below in medium size. Long text is cut at the tail.
        /// </summary>
        public class AboutCell : ViewCell
        {
            public AboutCell()
            {
                var layout = new Grid()
                {
                    BackgroundColor = Color.White,
                    Padding = new Thickness(10, 20, 10, 0),
                    VerticalOptions = LayoutOptions.FillAndExpand,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    RowSpacing = 0,
                    ColumnSpacing = 0
                };

                layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                layout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
                layout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });

                Label label1 = new ELLEDORLabel
                {
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    FontSize = LabelUtils.LargeLabel,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                };

                label1.SetBinding(Label.TextProperty, "Item1");
                label1.Margin = new Thickness(3, 0, 3, 0);
                layout.Children.Add(label1, 0, 0);

                Label label2 = new ELLEDORLabel
                {
                    TextColor = Color.Black,
                    HorizontalOptions = LayoutOptions.FillAndExpand,
                    FontSize = LabelUtils.MediumLabel,
                    LineBreakMode = LineBreakMode.TailTruncation,
                    VerticalTextAlignment = TextAlignment.Center,
                    HorizontalTextAlignment = TextAlignment.Start
                };
                
                label2.SetBinding(Label.TextProperty, "Item2");
                label2.Margin = new Thickness(3, 0, 3, 0);
				layout.Children.Add(label2, 0, 1);

				View = layout;
            }
        }		
	}
}
