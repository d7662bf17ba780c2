using System;
using Xamarin.Forms;
using ELLEDOR.Mobile.Objects;
using ELLEDOR.Mobile.Data;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Plugin.DeviceInfo;
using Xamarin.Forms.Xaml;

namespace FenviLio
{
	#region view model
	public class TicketNewViewModel : BaseViewModel
	{
		#region observable object
		public ObservableCollection<AllELLEDORUsers> DataObject { get; set; }
		#endregion

		#region public TicketNewViewModel ()
		public TicketNewViewModel (ObservableCollection<AllELLEDORUsers> list)
		{
			Title = "New Case";
			DataObject = list;
		}
		public TicketNewViewModel():this(new ObservableCollection<AllELLEDORUsers>())
		{
		}
		#endregion

		#region Methods load the view model data object for the list view

		#region get get store detail methods

		public override async System.Threading.Tasks.Task ExecuteLoadDataObjectCommand ()
		{
			if (IsBusy) {
				return;
			}
			LoadDataObjectCommand.ChangeCanExecute();
			IsBusy = true;
			try
			{
				WSMethods.GetStoresAndCompanies(GetStoreDetailCompletedEvent);
			}
			catch (Exception)
			{
				IsBusy = false;
				OnGetDataCompleted(this);
				LoadDataObjectCommand.ChangeCanExecute();//enable the refresh button
			}
		}

		/// <summary>
		/// Handles the completion of the stores and companies request and loads the users.
		/// </summary>
		/// <param name="sender">Sender.</param>
		/// <param name="e">Event argument of the stores and companies request.</param>
		void GetStoreDetailCompletedEvent(object sender, GetStoresAndCompaniesCompletedEventArgs e)
		{
			string error = string.Empty;
			if (e.Error != null) {
				error = e.Error.Message;
			} else if (e.Cancelled) {
				error = "Canceled";
			}

			if (String.IsNullOrEmpty(error)) {
				lock (WSMethods.WebClientLock) {

					SupportTicketNew ticket;
					var res = PlatformObjects.GetWSResponse(e.Result);
					if (res.Parsed && res.Result) {
						ticket = new SupportTicketNew();
						Device.BeginInvokeOnMainThread(() => {
							DataObject.Clear ();
							var users = res.GetTable ("ELLEDOR.Mobile.Data", "AllELLEDORUsers");
							List<AllELLEDORUsers> UserList = new List<AllELLEDORUsers>();
							foreach (AllELLEDORUsers user in users){
								UserList.Add(user);
								DataObject.Add(user);
							}
							ticket.ElledorUserList = UserList;
						});
					}
				}
			}
			Device.BeginInvokeOnMainThread(() => 
				{
					OnGetDataCompleted(this);
					IsBusy = false;
					LoadDataObjectCommand.ChangeCanExecute();
				});
		}
		#endregion

		/// <summary>
		/// Gets the view cell.
		/// </summary>
		/// <returns>The view cell.</returns>
		public override Type GetViewCell ()
		{
			return typeof(ParticipantViewCell);
		}

		#region override properties
		/// <summary>
		/// Gets a value indicating whether this instance has data.
		/// </summary>
		/// <value><c>true</c> if this instance has data; otherwise, <c>false</c>.</value>
		public override bool HasData {
			get {
				var value = false;
				if (DataObject != null && DataObject.Count > 0) {
					value = true;
				}
				return value;
			}
		}
		#endregion

		#endregion
	}
	#endregion
}
