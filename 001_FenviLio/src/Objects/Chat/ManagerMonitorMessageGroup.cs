/*
 * Groups MobileAppMessage items under one store's name and id, as an observable collection for
 * list binding.
 */
using System.Collections.ObjectModel;
 
namespace ELLEDOR.Mobile.Objects
{
    public class ManagerMonitorMessageGroup : ObservableCollection<MobileAppMessage>
    {
        public ManagerMonitorMessageGroup() : base()
        {
        }
        public string StoreName { get; set; }
        public string StoreId { get; set; }
    }
}
