/*
 * Data for one ticket's detail view: company, store, assigned user and status as strings, user and
 * tag lists, its notes as thread entries, and an integer SelectedIndex.
 */
using System.Collections.Generic;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class SupportTicketDetails : BaseObject
    {
        public string Company { get; set; }
        public string Store { get; set; }
        public string UserAssigned { get; set; }
        public List<AllELLEDORStoreUsers> UserList { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public int SelectedIndex { get; set; }
        public List<SupportTicketTag> TagList { get; set; }
        public List<SupportTicketThread> NotesList { get; set; }
    }
}
