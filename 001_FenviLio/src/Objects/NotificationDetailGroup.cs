/*
 * Observable list of notification items under one store name, which is set at construction.
 */
using System.Collections.ObjectModel;

namespace ELLEDOR.Mobile.Objects
{
	public class NotificationDetailGroup : ObservableCollection<NotificationDetailItem>
	{
		public string StoreName { get; private set; }

		public NotificationDetailGroup(string storeName)
		{
			this.StoreName = storeName;
		}
	}
}
