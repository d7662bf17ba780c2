/*
 * Observable collection of SupportTicket objects that starts out empty.
 */
using System.Collections.ObjectModel;

namespace ELLEDOR.Mobile.Objects
{
	public class TicketsGroup : ObservableCollection<SupportTicket>
	{
		public TicketsGroup(SupportTicket tickets)
		{
		}
	}
}
