/*
 * Picks the recipient list's row template: group lines get HeaderTemplate, and every other
 * recipient gets ItemTemplate.
 */
using Xamarin.Forms;

using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;

namespace FenviLio
{
	public class MobileEmployeeMessageRecipientTemplateSelector : DataTemplateSelector
	{
		public DataTemplate HeaderTemplate { get; set; }
		public DataTemplate ItemTemplate { get; set; }

		protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
		{
			var messageObject = item as MobileEmployeeMessageRecipient;
			if (!messageObject.IsGroupLine)
				return ItemTemplate;
			return HeaderTemplate;
		}
	}
}
