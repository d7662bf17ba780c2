/*
 * Support ticket record: number, status, subject, dates, creator, participants, store and company,
 * with tag, user and status lists attached. The all-users list is virtual, so a subclass may
 * override it.
 */
namespace ELLEDOR.Mobile.Objects
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics;
	using ELLEDOR.Mobile.Data;

	public class SupportTicket : BaseObject
	{
        /// <summary>
        /// Every new ticket starts with HasMore true unless a caller sets it otherwise.
        /// </summary>
        public bool HasMore { get; set; } = true;

        public int TicketNumber { get; set; }		

		public string Status { get; set; }

		public string Subject { get; set; }

		public DateTime CreateDate { get; set; }

		public DateTime LastUpdated { get; set; }

		public string CreatedBy { get; set; }

		public string DisplayName { get; set; }

		public string CurrentParticipants { get; set; }	

		public string StoreName { get; set; }

		public string CompanyName { get; set; }		
	
		public List<SupportTicketTag> TagList { get; set; }

		public ObservableCollection<AllELLEDORStoreUsers> UserList { get; set; }

		public virtual List<AllELLEDORUsers> ElledorUserList { get; set; }

        public List<SupportTicketStatus> StatusList { get; set; }

        public string CurrentTags { get; set; }
    }
}
