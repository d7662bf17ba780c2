/*
 * Groups four lists into one data object: companies, stores, ticket subjects and users.
 */
namespace ELLEDOR.Mobile.Objects
{
	using System.Collections.Generic;
	using ELLEDOR.Mobile.Data;

	public class SupportTicketNew : BaseObject
	{
		public List<Companies> CompaniesList { get; set; }

		public List<Stores> StoreList { get; set; }

		public List<SupportTicketSubject> SubjectList { get; set; }

        public List<AllELLEDORUsers> ElledorUserList { get; set; }
    }
}
