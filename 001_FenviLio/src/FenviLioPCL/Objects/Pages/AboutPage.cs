/*
 * Builds the About page, taking its body from AboutLayout and placing it through the base page's
 * InsertContent.
 */
using Xamarin.Forms;

namespace FenviLio
{
	public class AboutPage : BaseIsBusyContentPage
	{
		public AboutPage ()
		{
			Title = "About";

			StackLayout layout = AboutLayout.BuildAboutLayout ();

			InsertContent (layout);
		}
	}
}
