/*
 * A message with its recipients and a set of flags encoded as one '@'-separated options string.
 * The Options setter splits that string into _OptionsTable, and the getter rebuilds it, so the
 * table is the live state. IsPriority reads and writes the "PRI" entry in the same table. The
 * recipients list is created on first access, and the recipient text, read color and reply
 * addressing all read from it. GetReply, GetForward and GetNewBlank build outgoing messages with a
 * fresh id and the current time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class MobileEmployeeMessage : BaseObject
	{
        private ObservableCollectionEx<MobileEmployeeMessageRecipient> _Recipients;

        private Dictionary<string, string> _OptionsTable = new Dictionary<string, string>();

        public Guid MobileEmployeeMessageId { get; set; }
		public DateTime SentDateTime { get; set; }
		public string SenderUserName { get; set; }
		public string SenderDisplayName { get; set; }
		public string Subject { get; set; }
        public string Body { get; set; }

        /// <summary>
        /// Holds the last string assigned to or produced by Options. Writing this property directly
        /// does not update _OptionsTable, so GetOption will not see it.
        /// </summary>
        public string _Options { get; set; }

        /// <summary>
        /// Exposes the instance itself as a property so a binding path can reach the whole object.
        /// </summary>
        public MobileEmployeeMessage Self
        {
            get { return this; }
        }

        public ObservableCollectionEx<MobileEmployeeMessageRecipient> Recipients
        {
            get
            {
                // Created on first read, so callers can Add without a null check.
                if (_Recipients == null)
                {
                    _Recipients = new ObservableCollectionEx<MobileEmployeeMessageRecipient>();
                }
                return _Recipients;
            }
        }

        /// <summary>
        /// Joins recipient full names with ';' and drops the trailing separator, giving "X;Y". It
        /// reads the field directly, so it never creates the list and gives empty text when no
        /// recipients exist.
        /// </summary>
        public string RecipientString
		{
            get
            {
                string l_Retval = "";
                if (_Recipients != null)
                {
                    foreach (MobileEmployeeMessageRecipient l_LocalLink in _Recipients)
                    {
                        l_Retval = l_Retval + l_LocalLink.FullName + ";";
                    }
                }
                return l_Retval.TrimEnd(new char[] { ';' });
            }
		}
        public string RecipientStringConcated
        {
            get
            {
                string l_Retval = string.Empty;
                string l_NameString = this.RecipientString;

                // Shorter names are shown whole. A 45-character list with 4 recipients becomes its
                // first 29 characters plus " 4 total recipients".
                if (l_NameString.Length < 30)
                {
                    l_Retval = l_NameString;
                }
                else
                {
                    int l_RecCount = this.Recipients.Count;
                    string l_StartOfList = l_NameString.Substring(0, 29);
                    l_Retval = string.Format("{0} {1} total recipients", l_StartOfList, l_RecCount.ToString());
                }
                return l_Retval;
            }
        }

        /// <summary>
        /// Call after changing Recipients, because adding or removing recipients does not itself
        /// notify these two derived properties.
        /// </summary>
        public void RefreshBindings()
        {
            OnPropertyChanged("RecipientString");
            OnPropertyChanged("RecipientStringConcated");
        }

		/// <summary>
		/// True as soon as any one recipient has read the message, not only the current user.
		/// </summary>
		private bool IsRead()
		{
			bool l_Retval = false;
			foreach (MobileEmployeeMessageRecipient l_LocalLink in Recipients)
			{
				if (l_LocalLink.IsRead) { l_Retval = true; break; }
			}
			return l_Retval;
		}

		/// <summary>
		/// Matches user names case-insensitively and leaves already-read entries with their
		/// original time. Neither userName nor any recipient UserName may be null, since ToLower is
		/// called on both.
		/// </summary>
		public void MarkRead(DateTime readDateTime, string userName)
		{
			foreach (MobileEmployeeMessageRecipient l_LocalLink in Recipients)
			{
				if (!l_LocalLink.IsRead && l_LocalLink.UserName.ToLower() == userName.ToLower())
				{
					l_LocalLink.ReadDateTime = readDateTime; OnPropertyChanged("ReadColor");
				}
			}
		}

        public string Options
        {
            get
            {
                // Rebuilds the string from the table values in enumeration order, overwriting
                // _Options each time it is read.
                _Options = "";
                foreach (string l_LocalString in _OptionsTable.Values)
                {
                    _Options = _Options + l_LocalString + "@";
                }
                return _Options.TrimEnd(new char[] { '@' });
            }
            // value must not be null, since Split is called on it. A repeated segment such as
            // "PRI@PRI" makes Dictionary.Add throw ArgumentException.
            set
            {
                _Options = value;
                _OptionsTable = new Dictionary<string, string>();
                // Now populate _OptionsTable
                string[] l_OptionsString = _Options.Split(new char[] { '@' } );
                foreach (string l_LocalString in l_OptionsString)
                {
                    _OptionsTable.Add(l_LocalString, l_LocalString);
                }
                // Refresh Bindings
                OnPropertyChanged("IsPriority");
                OnPropertyChanged("PriorityText");
            }
        }  

        /// <summary>
        /// An option is on when its id is present as a key. The stored value is always the id
        /// itself.
        /// </summary>
        private bool GetOption(string id)
        {
            return _OptionsTable.ContainsKey(id);
        }

        /// <summary>
        /// Setting the same state twice has no effect: it adds only if absent and removes only if
        /// present.
        /// </summary>
        private void SetOption(string id, bool value)
        {
            if (value == true)
            {
                // Ensure Doesn't exist already if not then add.
                if (_OptionsTable.ContainsKey(id) == false) { _OptionsTable.Add(id, id); }
            } else { 
                if (_OptionsTable.ContainsKey(id) == true) { _OptionsTable.Remove(id); } 
            }
        }

        private string SortedOptions
        {
            get
            {
                string l_Retval = "";
                if (_Options != null)
                {
                    string[] l_Opts = _Options.Split(new char[] { '@' });
                    Array.Sort(l_Opts);
                    l_Retval = String.Join("@", l_Opts);
                }
                return l_Retval.Trim(new char[] { '@' });
            }
        }

        /// <summary>
        /// Changes only the table. The Options string shows the new state the next time Options is
        /// read.
        /// </summary>
        public bool IsPriority { get { return GetOption("PRI"); } 
                             set { SetOption("PRI", value);
                                OnPropertyChanged("IsPriority");
                                OnPropertyChanged("PriorityText");} }

		public string DisplayDate
		{
			get
			{
				// Default
				string l_Retval = this.SentDateTime.ToString("ddd, MMM dd");

				// Today - Return time only
				if (this.SentDateTime.Date == DateTime.Now.Date) { l_Retval = this.SentDateTime.ToString("h:mmtt"); }

				// return the text of the date
				return l_Retval;
			}
		}

		public Color ReadColor
		{
			get
			{
				// Unread messages show the highlight color, and once any recipient reads the
				// message it turns transparent.
				Color l_Retval = ColorUtils.DarkNordaRoGreen;
				if (this.IsRead()) { l_Retval = Color.Transparent; }
				return l_Retval;
			}
		}

        public string PriorityText
		{
			get
			{
				if (this.IsPriority) { return "!"; }
				else { return ""; }
			}
		}


		/// <summary>
		/// The reply goes back only to the original sender, and the original recipients are not
		/// copied. The body starts empty above a separator and a long-date "Sent:" line, followed
		/// by the quoted original body.
		/// </summary>
		public MobileEmployeeMessage GetReply(string senderUserName)
		{
			MobileEmployeeMessage l_Retval = new MobileEmployeeMessage();
			l_Retval.MobileEmployeeMessageId = Guid.NewGuid();
			l_Retval.Subject = "RE: " + this.Subject;
			l_Retval.Body = System.Environment.NewLine + "----------------------" + System.Environment.NewLine + string.Format("Sent: {0:D}", SentDateTime) + System.Environment.NewLine + System.Environment.NewLine + Body;
			l_Retval.SenderUserName = senderUserName;
			l_Retval.SentDateTime = System.DateTime.Now;
            l_Retval.IsPriority = this.IsPriority;

			// Add the Recipient
			MobileEmployeeMessageRecipient l_LocalLink = new MobileEmployeeMessageRecipient();
			l_LocalLink.MobileEmployeeMessageId = l_Retval.MobileEmployeeMessageId;
			l_LocalLink.UserName = this.SenderUserName;
			l_LocalLink.FullName = this.SenderDisplayName;
			l_LocalLink.GroupByValue = "RECIPIENT";
			l_Retval.Recipients.Add(l_LocalLink);

			return l_Retval;
		}

		/// <summary>
		/// Starts an empty draft addressed to a single recipient under the "RECIPIENT" group value.
		/// </summary>
		public static MobileEmployeeMessage GetNewBlank(string senderUserName, string recipientUserName, 
            string recipientdisplayName, string groupByValue)
		{
			MobileEmployeeMessage l_Retval = new MobileEmployeeMessage();
			l_Retval.MobileEmployeeMessageId = Guid.NewGuid();
			l_Retval.Subject = "";
			l_Retval.Body = "";
			l_Retval.SenderUserName = senderUserName;
			l_Retval.SentDateTime = System.DateTime.Now;

            // Add the Recipient
            MobileEmployeeMessageRecipient l_LocalLink = new MobileEmployeeMessageRecipient();
            l_LocalLink.MobileEmployeeMessageId = l_Retval.MobileEmployeeMessageId;
			l_LocalLink.UserName = recipientUserName;
			l_LocalLink.FullName = recipientdisplayName;
			l_LocalLink.GroupByValue = "RECIPIENT";
			l_Retval.Recipients.Add(l_LocalLink);

            return l_Retval;
		}

				/// <summary>
				/// Uses the same quoted body as GetReply but adds no recipients, so the caller must
				/// address the forward.
				/// </summary>
				public MobileEmployeeMessage GetForward(string senderUserName)
		{
			MobileEmployeeMessage l_Retval = new MobileEmployeeMessage();
			l_Retval.MobileEmployeeMessageId = Guid.NewGuid();
			l_Retval.Subject = "FW: " + this.Subject;
			l_Retval.Body = System.Environment.NewLine + "----------------------" + System.Environment.NewLine + string.Format("Sent: {0:D}", SentDateTime) + System.Environment.NewLine + System.Environment.NewLine + Body;
			l_Retval.SenderUserName = senderUserName;
			l_Retval.SentDateTime = System.DateTime.Now;

			// Copy Options such as High Priority etc.
			l_Retval.IsPriority = this.IsPriority;

			return l_Retval;
		}	
	}
}
