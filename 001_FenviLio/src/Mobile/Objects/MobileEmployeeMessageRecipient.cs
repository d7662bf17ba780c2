using System;
using System.Collections.Generic;
using System.Linq;
using ELLEDOR.Mobile.Data;
using Xamarin.Forms;

namespace ELLEDOR.Mobile.Objects
{
	/// <summary>
	/// Per-recipient state of one message. Read state comes only from ReadDateTime, and options use
	/// the same '@' flag scheme as the message.
	/// </summary>
	public class MobileEmployeeMessageRecipient : BaseObject
	{
		private Dictionary<string, string> _OptionsTable = new Dictionary<string, string>();
		private bool _IsExpanded = false;

		#region Properties not Mapped to DB

		public bool IsGroupLine { get; set; }

        public bool IsExpanded 
        { 
            get{ return _IsExpanded; }
            // Also raises ExpandCollapseString, which derives from this value.
            set { _IsExpanded = value; OnPropertyChanged("IsExpanded"); OnPropertyChanged("ExpandCollapseString"); } 
        }

        public string GroupByValue { get; set; }

        public string ExpandCollapseString
        { 
            get{ string l_Retval = "+"; if (IsExpanded) { l_Retval = "-"; } return l_Retval;} 
        }

		public MobileEmployeeMessageRecipient Self
		{
			get { return this; }
		}

		public string FullName { get; set; }

        public string ObjectSelectedImg
        {
            get
            {
                string l_Retval = "none.png";
                if (ObjectSelected) { l_Retval = "plus.png"; }
                return l_Retval;
            }
        }

        public FontAttributes BoldFont
        {
            get
            {
                FontAttributes l_Retval = FontAttributes.None;
                if (ObjectSelected) { l_Retval = FontAttributes.Bold; }
                return l_Retval;
            }
        }

        public override bool ObjectSelected
        {
            get { return base.ObjectSelected; }
            // Raises the derived font and image properties so bindings follow the selection.
            set { base.ObjectSelected = value; OnPropertyChanged("BoldFont"); OnPropertyChanged("ObjectSelectedImg"); }
        }

        #endregion

        #region Properties Mapped to DB
		public Guid MobileEmployeeMessageId { get; set; }
		public string UserName { get; set; }
		/// <summary>
		/// Starts at the sentinel, which IsRead and ReadDateTimeDisplay treat as unread.
		/// </summary>
		public DateTime ReadDateTime { get; set; } = Nulls.DateTimeNull;
		public bool IsDeleted { get; set; }
		public string Options { get; set; }
        #endregion



		public bool IsRead 
        {
			get
			{
				bool l_Retval = false;
				if (this.ReadDateTime != Nulls.DateTimeNull) { l_Retval = true; }
				return l_Retval;
			}
		}

        public string ReadDateTimeDisplay
		{
			get
			{
				string l_Retval = "Unread";
				if (this.ReadDateTime != Nulls.DateTimeNull) { l_Retval = this.ReadDateTime.ToString("MM-dd-yyyy h:mmtt"); }
				return l_Retval;
			}
		}

        public string OptionsList
        {
            get
            {
                // The first read with an empty table loads it from Options through the setter.
                // Every read then overwrites Options with the table's contents.
                if (_OptionsTable.Count == 0 && !String.IsNullOrEmpty(Options)) { OptionsList = Options; }
                Options = "";
                foreach (string l_LocalString in _OptionsTable.Values)
                {
                    Options = Options + l_LocalString + "@";
                }
                return Options.TrimEnd(new char[] { '@' });
            }
            set
            {
                // value must be non-null, and a repeated flag makes Add throw.
                Options = value;
                _OptionsTable = new Dictionary<string, string>();
                // Now populate _OptionsTable
                string[] l_OptionsString = Options.Split(new char[] { '@' });
                foreach (string l_LocalString in l_OptionsString)
                {
                    _OptionsTable.Add(l_LocalString, l_LocalString);
                }
            }
        }

        private bool GetOption(string id)
        {
            return _OptionsTable.ContainsKey(id);
        }

        /// <summary>
        /// Adds only when absent and removes only when present. Nothing is notified.
        /// </summary>
        private void SetOption(string id, bool value)
        {
            if (value == true) { 
                // Ensure Doesn't exist already if not then add.
                if (_OptionsTable.ContainsKey(id) == false) { _OptionsTable.Add(id, id); } 
            }
            else { 
                if (_OptionsTable.ContainsKey(id) == true) { _OptionsTable.Remove(id); } 
            }
        }

		/// <summary>
		/// Reads OptionsList, so evaluating this also rewrites Options.
		/// </summary>
		private string SortedOptions
        {
            get {
                    string l_Retval = "";
                    if (OptionsList != null)
                    { 
                    string[] l_Opts = OptionsList.Split(new char[] { '@' });
                    Array.Sort(l_Opts);
                    l_Retval = String.Join("@", l_Opts);
                    }
                    return l_Retval.Trim(new char[] { '@' });
                }
        }
    }
}
