/*
 * Builds the menu page for the master-detail layout: a padded "MENU" heading stacked with no
 * spacing above a MenuListView, exposed through Menu so the owner can handle selection.
 */
using Xamarin.Forms;

namespace FenviLio
{
	public class MasterMenuPage : ContentPage
	{
		public ListView Menu { get; set; }

		public MasterMenuPage()
		{
			Icon = "ic_drawer.png";
			Title = "Menu";

			Menu = new MenuListView();

			var menuLabel = new ContentView {
				Padding = new Thickness(10, 20, 0, 5),
				Content = new Label {
					Text = "MENU",
					FontSize = LabelUtils.MediumLabel}};

			Content = new StackLayout {
				Spacing = 0,
				VerticalOptions = LayoutOptions.FillAndExpand,
				Children = {
					menuLabel,
					Menu
				}
			};
		}
	}
}
