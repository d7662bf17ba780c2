/*
 * Fetches the user's messages from a web service and regroups them by store into the collection
 * that a grouped list binds to. ExecuteLoadDataObjectCommand only starts the request, and
 * GetManagerMonitorMessagesForUserCompleted does the rest. The callback builds one group per
 * StoreId, sorts and distributes the messages, then replaces the collection's contents on the main
 * thread. IsBusy blocks overlapping loads and is reset once the callback passes its error, cancel
 * or success branches. A failed or unparsed response leaves the existing list untouched.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using Xamarin.Forms;
using System.Collections.Generic;

namespace FenviLio
{
	public class ManagerMonitorMessageViewModel : BaseViewModel
	{
		public ObservableCollection<ManagerMonitorMessageGroup> DataObject { get; set; }

		public ManagerMonitorMessageViewModel(ObservableCollection<ManagerMonitorMessageGroup> list)
		{
			Title = "Manager Monitor Messages";
			DataObject = list;
		}

		public ManagerMonitorMessageViewModel() : this(new ObservableCollection<ManagerMonitorMessageGroup>())
		{
		}

		public override async Task ExecuteLoadDataObjectCommand()
		{
			// Returning while busy prevents a second concurrent request. ChangeCanExecute asks
			// bound controls to requery the command.
			if (IsBusy)
				return;

			IsBusy = true;
            LoadDataObjectCommand.ChangeCanExecute();

			try
			{
				WSMethods.GetManagerMonitorMessagesForUser(GetManagerMonitorMessagesForUserCompleted);
			}
			catch (Exception)
			{
				IsBusy = false;
				OnGetDataCompleted(this);
				LoadDataObjectCommand.ChangeCanExecute();
			}
		}

		private void GetManagerMonitorMessagesForUserCompleted(object sender, GetManagerMonitorMessagesForUserCompletedEventArgs e)
		{
			string errorMessage = String.Empty;

			List<BaseObject> messagesTable = null;

			if (e.Error != null)
			{
				errorMessage = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				errorMessage = "Canceled";
			};

			if (String.IsNullOrEmpty(errorMessage))
			{
				lock (WSMethods.WebClientLock)
				{
					IWSResponse response = PlatformObjects.GetWSResponse(e.Result);
					if (response.Parsed && response.Result)
					{
						messagesTable = response.GetTable("MobileAppMessage");
						Dictionary<String, ManagerMonitorMessageGroup> messageGroups = new Dictionary<String, ManagerMonitorMessageGroup>();

						// The first pass creates one group per distinct StoreId, named from the
						// first message seen for that store.
						foreach (MobileAppMessage message in messagesTable)
						{
							if (!messageGroups.ContainsKey(message.StoreId))
							{
								ManagerMonitorMessageGroup newMessageGroup = new ManagerMonitorMessageGroup();
								newMessageGroup.StoreName = message.StoreName;
								newMessageGroup.StoreId = message.StoreId;
								messageGroups.Add(message.StoreId, newMessageGroup);
							}
						}

						// Sorting before the second pass means each group receives its messages in
						// the list's sort order.
						messagesTable.Sort();

						foreach (MobileAppMessage message in messagesTable)
						{
							messageGroups[message.StoreId].Add(message);
						}

						// The collection is observed by the ListView, so clearing and refilling it
						// is posted to the UI thread.
						Device.BeginInvokeOnMainThread(() => 
							{
								DataObject.Clear();
								foreach (ManagerMonitorMessageGroup messageGroup in messageGroups.Values)
							{
								DataObject.Add(messageGroup);
							}
							});
					}
				}
			}

			IsBusy = false;
			OnGetDataCompleted(this);
            Device.BeginInvokeOnMainThread(() =>
            {
                LoadDataObjectCommand.ChangeCanExecute();
            });
        }

	}
}
