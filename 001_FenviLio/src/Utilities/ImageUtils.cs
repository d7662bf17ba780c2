/*
 * Each property returns a new aspect-fit Image for a named image file on every read. A new
 * instance is needed because a Xamarin.Forms view can have only one parent at a time.
 */
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
	public class ImageUtils
	{
		public static Image ActionNextImage
		{
			get
			{
				return new Image() { Aspect = Aspect.AspectFit, Source = "ic_action_next_item.png" };
			}
		}

		public static Image ActionNextImageWhite
		{
			get
			{
				return new Image() { Aspect = Aspect.AspectFit, Source = "ic_action_next_item_white.png" };
			}
		}

		public static Image RedUpArrowImage
		{
			get
			{
				return new Image() { Aspect = Aspect.AspectFit, Source = "red_up_arrow.png" };
			}
		}
	}
}
