// Stand-in for Xamarin.Forms.Xaml (not served by any registry here): the app's pages are built
// in code and only name the namespace, so it holds just its compilation options.
namespace Xamarin.Forms.Xaml
{
    public enum XamlCompilationOptions { Skip = 1, Compile = 2 }
}
