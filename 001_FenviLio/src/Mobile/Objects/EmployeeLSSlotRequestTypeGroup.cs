/*
 * A keyed group of slot requests sharing one RequestTypeGroup label. The caller fills in the
 * items.
 */
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace ELLEDOR.Mobile.Objects
{
	public class EmployeeLSSlotRequestTypeGroup : ObservableCollection<EmployeeLSSlotRequest> 
	{
		public string RequestTypeGroup { get; set; }

		public EmployeeLSSlotRequestTypeGroup (string requestTypeGroup) 
		{
			RequestTypeGroup = requestTypeGroup;
		}
	}

}
