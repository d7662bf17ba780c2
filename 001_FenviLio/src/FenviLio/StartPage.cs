/*
 * Runs the main screen as a master-detail page whose detail page is replaced, inside an
 * ELLEDORNavigationPage, whenever a menu item is chosen.
 */
using System;
using Xamarin.Forms;

namespace FenviLio
{
	public class StartPage : MasterDetailPage
	{
		MasterMenuPage menuPage;

		public StartPage(bool loadNotifications)
		{
			menuPage = new MasterMenuPage();
			// A selection that is not a MenuItem becomes null and is ignored by NavigateTo.
			menuPage.Menu.ItemSelected += (sender, e) => NavigateTo(e.SelectedItem as MenuItem);
			Master = menuPage;

			if (loadNotifications){
				Detail = new ELLEDORNavigationPage(new NotificationDetailPage());
			}
			else {
				Detail = new ELLEDORNavigationPage(new StorePerformancePage());
			}
		}

		void NavigateTo(MenuItem menu)
		{
			if (menu != null) {
				if (menu.TargetType != null) {
					// The target type needs a public parameterless constructor; a null target type
					// instead clears the selection and logs out.
					var displayPage = (Page)Activator.CreateInstance(menu.TargetType);
					Detail = new ELLEDORNavigationPage(displayPage);
					menuPage.Menu.SelectedItem = null;
					IsPresented = false;
				} else {
					menuPage.Menu.SelectedItem = null;
					IsPresented = false;
					ELLEDORApplication.Current.Logout();
				}
			}
		}
	}
}
