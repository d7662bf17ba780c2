/*
 * Declares a CarouselPage subclass that adds no behaviour of its own.
 */
using Xamarin.Forms;

namespace FenviLio
{
	public class BaseCarouselPage : CarouselPage
	{
		public BaseCarouselPage ()
		{
		}
	}
}
