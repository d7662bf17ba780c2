/*
 * A keyed group of slot requests for one BusinessDate. Callers add the requests after
 * construction.
 */
using System;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;
using System.Collections.ObjectModel;

namespace ELLEDOR.Mobile.Objects
{
	public class EmployeeLSSlotRequestDateGroup : ObservableCollection<EmployeeLSSlotRequest> 
	{
		public DateTime BusinessDate { get; set; }

		public EmployeeLSSlotRequestDateGroup (DateTime businessDate) 
		{
			BusinessDate = businessDate;
		}
	}
}
