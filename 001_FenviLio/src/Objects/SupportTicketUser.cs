/*
 * Links a user to a support ticket header, with a user type, store and options. It can also
 * convert lists of such links. CreateTable returns an empty DataTable whose columns match the five
 * properties by name and type. CreateXmlString writes a list as XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Linq;
using ELLEDOR.Mobile.Data;

namespace ELLEDOR.Mobile.Objects
{
    public class SupportTicketUser : BaseObject
    {
        public SupportTicketUser()
        {
        }

		public string UserId { get; set; }

		public string UserType { get; set; }

		public string StoreId { get; set; }

		public long SupportTicketHeaderId { get; set; }

		public string Options { get; set; }

		public static DataTable CreateTable()
		{
			DataTable table = new DataTable();			

			table.Columns.Add("UserId", typeof(string));
			table.Columns.Add("UserType", typeof(string));
			table.Columns.Add("StoreId", typeof(string));
			table.Columns.Add("SupportTicketHeaderId", typeof(long));
			table.Columns.Add("Options", typeof(string));

			return table;
		}

		/// <summary>
		/// Each user becomes a SupportTicketUser element under root, with one child element per
		/// property. An empty list gives "&lt;root /&gt;". Any exception, such as from a null list,
		/// returns an empty string instead.
		/// </summary>
		public static String CreateXmlString(List<SupportTicketUser> userList)
		{						
			XDocument xmlObjects = new XDocument(new XElement("root"));
			try
			{
				foreach (SupportTicketUser user in userList)
				{
					((XElement)xmlObjects.Element("root"))
					.Add(new XElement("SupportTicketUser",
						new XElement("UserId", user.UserId),
						new XElement("UserType", user.UserType),
						new XElement("StoreId", user.StoreId),
						new XElement("SupportTicketHeaderId", user.SupportTicketHeaderId.ToString()),
						new XElement("Options", user.Options)
					));
				}

				return xmlObjects.ToString();
			}
			catch (Exception)
			{
				return string.Empty;
			}
		}
	}
}
