/*
 * Wraps a root page in navigation whose bar text uses ColorUtils.DarkNordaRoGreen.
 */
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;

namespace FenviLio
{
    public class ELLEDORNavigationPage : NavigationPage
    {
        public ELLEDORNavigationPage(Page root) : base(root) {
            this.BarTextColor = ColorUtils.DarkNordaRoGreen;
        }
    }
}
