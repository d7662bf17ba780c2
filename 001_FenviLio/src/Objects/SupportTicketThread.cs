/*
 * One note in a ticket thread: its string id, the owning header id, author, creation time,
 * sequence number, and the text in raw, HTML and plain forms.
 */
using System;

namespace ELLEDOR.Mobile.Objects
{
    using ELLEDOR.Mobile.Data;

    public class SupportTicketThread : BaseObject
    {
        public SupportTicketThread()
        {
        }

        public string SupportTicketThreadId { get; set; }
        public int SupportTicketHeaderId { get; set; }
        public string UserName { get; set; }
        public DateTime CreateDate { get; set; }
        public string ThreadText { get; set; }
        public int Sequence { get; set; }
        public string ThreadHtml { get; set; }
        public string ThreadPlain { get; set; }
    }
}
