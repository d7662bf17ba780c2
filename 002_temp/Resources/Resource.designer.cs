// The Resource class that Xamarin.Android's build generates from Resources/ (aapt's R), for the
// resources the code names.
namespace FenviLio.Droid
{
    public partial class Resource
    {
        public partial class Drawable
        {
            public const int be3s_elledor_icon = 0x7f020000;
            public const int icon = 0x7f020001;
            public const int splash = 0x7f020002;
        }

        public partial class Style
        {
            public const int Theme_Splash = 0x7f030000;
        }
    }
}
