/*
 * Loads the user's mobile app messages through a web-service callback and groups them by store
 * into the bound DataObject collection. A load starts from LoadDataObjectCommand. IsBusy blocks
 * overlapping loads and is cleared, with GetDataCompleted raised, when the call throws or its
 * callback returns. MessagingEnabled is copied from the same response.
 */
using System;
using System.Threading.Tasks;
using System.Collections.ObjectModel;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;
using System.Collections.Generic;
using Xamarin.Forms;


namespace FenviLio
{
	public class MobileAppMessageViewModel : BaseViewModel
	{
		public bool MessagingEnabled { get; set; }

		public ObservableCollection<MobileAppMessageGroup> DataObject { 

			get;
			set;
		}

		public MobileAppMessageViewModel (ObservableCollection<MobileAppMessageGroup> list)
		{

			Title = "Mobile App Messages";
			DataObject = list;


		}

		/// <summary>
		/// Starts with an empty collection that the page binds to and later refills.
		/// </summary>
		public MobileAppMessageViewModel (): this(new ObservableCollection<MobileAppMessageGroup>()){}

		public async override Task ExecuteLoadDataObjectCommand(){
	        if (IsBusy) {
				return;
	        }
	        IsBusy = true;

	        LoadDataObjectCommand.ChangeCanExecute ();

			try
			{
				// Results arrive in GetMessagesCompleted; if starting the call throws, the busy
				// state is reset here instead.
				WSMethods.GetMobileAppMessagesForUser(GetMessagesCompleted);
			}
			catch
			{
				IsBusy = false;
				OnGetDataCompleted (this);
				LoadDataObjectCommand.ChangeCanExecute ();
			}

		}
		void GetMessagesCompleted(object sender, GetMobileAppMessagesForUserCompletedEventArgs e)
		{
			string displayMessage = null;

			if (e.Error != null)
			{
				displayMessage = e.Error.Message;
			}
			else if (e.Cancelled)
			{
				displayMessage = "Cancelled";
			}

			if (string.IsNullOrEmpty (displayMessage)) {
				// Response parsing runs under the shared web client lock.
				lock (WSMethods.WebClientLock) {
					IWSResponse r = PlatformObjects.GetWSResponse( e.Result );
					if (r.Parsed) {
						List<BaseObject> bo = r.GetTable ("MobileAppMessage");
						// Groups are keyed by StoreId and named after the first message seen for
						// that store, so messages from stores A, B, A give two groups, with A
						// holding two messages.
						Dictionary<string, MobileAppMessageGroup> msgGroups = new Dictionary<string, MobileAppMessageGroup> ();
						foreach (MobileAppMessage msg in bo) {
							if (!msgGroups.ContainsKey (msg.StoreId)) {
								MobileAppMessageGroup grp = new MobileAppMessageGroup ();
								grp.StoreName = msg.StoreName;
								grp.StoreId = msg.StoreId;
								msgGroups.Add (msg.StoreId, grp);
							}
						}

						bool enableMess = r.GetBool ("EnableMessaging");
						MessagingEnabled = enableMess;

						bo.Sort ();

						foreach (MobileAppMessage msg in bo) {
							msgGroups [msg.StoreId].Add (msg);
						}

						// The collection is bound to the list view, so it is cleared and refilled
						// on the main thread.
						Device.BeginInvokeOnMainThread (() => {

							DataObject.Clear ();
							foreach (MobileAppMessageGroup v in msgGroups.Values) {
								DataObject.Add (v);
							}

						});
					}
				}
			}

			IsBusy = false;

			OnGetDataCompleted (this);

			Device.BeginInvokeOnMainThread (() => {
				LoadDataObjectCommand.ChangeCanExecute ();
			
			});

		}
	}
}
