/*
 * Builds a recipient picker: a vertical stack holding one ListView over the given observable
 * collection. A template selector chooses a header cell or a plain recipient cell for each item.
 * The header cell receives the caller's tap recognizer, and the list's ItemSelected goes to the
 * caller's handler, so the caller handles both kinds of interaction. Because the source is
 * observable, adding or removing items updates the rows.
 */
namespace FenviLio
{
	using System;
	using System.Collections.ObjectModel;
	using Xamarin.Forms;
	using ELLEDOR.Mobile.Objects;

	public class MobileEmployeeMessageSelectRecipientLayout
	{
		public static StackLayout BuildMobileEmployeeMessageSelectRecipientLayout(
		ObservableCollection<MobileEmployeeMessageRecipient> lines,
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

			ListView list = BuildLayout(lines, selectHeaderCallback);
            list.VerticalOptions = LayoutOptions.FillAndExpand;
			list.ItemSelected += selectItemCallback;

			layout.Children.Add(list);

			return layout;
		}

		private static ListView BuildLayout(ObservableCollection<MobileEmployeeMessageRecipient> lines, TapGestureRecognizer selectHeaderCallback)
		{
			var listView = new ListView(ListViewCachingStrategy.RecycleElement);

			listView.BackgroundColor = Color.White;

			listView.ItemsSource = lines;
			// Rows have a fixed height, so header and item rows are the same height.
			listView.HasUnevenRows = false;

			var headerDataTemplate = new DataTemplate(() =>
			{
				return new RecipientHeaderCell(selectHeaderCallback);
			});

			var itemDataTemplate = new DataTemplate(() =>
			{
				return new RecipientViewCell();
			});

			listView.ItemTemplate = new MobileEmployeeMessageRecipientTemplateSelector
			{
				HeaderTemplate = headerDataTemplate,
				ItemTemplate = itemDataTemplate
			};

			return listView;
		}
	}
}
