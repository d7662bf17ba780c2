/*
 * Returns a new visible vertical StackLayout that fills and expands vertically, with zero padding.
 * No child views are added to it before it is returned.
 */
namespace FenviLio
{
	using System;
	using System.Collections.ObjectModel;
	using Xamarin.Forms;
	using ELLEDOR.Mobile.Objects;

	public class ManagerMonitorMessageRecipientsLayout
	{
		internal static StackLayout BuildManagerMonitorMessageRecipientsLayout(
		ObservableCollection<CompanyGroup> companies,
		EventHandler<SelectedItemChangedEventArgs> selectItemCallback,
		TapGestureRecognizer selectHeaderCallback)
		{
			StackLayout layout = new StackLayout
			{
				VerticalOptions = LayoutOptions.FillAndExpand,
				IsVisible = true,
				Orientation = StackOrientation.Vertical,
				Padding = 0
			};
			return layout;
		}
	}
}
