/*
 * Turns app data into XML strings for the web service by loading it into ADO.NET DataTables and
 * writing a DataSet with its schema inline. Each method defines its columns, copies one row per
 * item, adds the tables to a new DataSet and returns the StringWriter text, so the output carries
 * both column types and rows. Notification settings hold a boolean flag per property id, and
 * general settings hold a string value. The message method writes a one-row message table followed
 * by a recipients table.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.IO;

using ELLEDOR.Mobile;
using ELLEDOR.Mobile.Data;
using ELLEDOR.Mobile.Objects;

[assembly: Xamarin.Forms.Dependency(typeof(FenviLio.Droid.WSData))]
namespace FenviLio.Droid
{
	/// <summary>
	/// The assembly attribute registers this class with the Xamarin.Forms DependencyService, so
	/// shared code reaches it through IWSData.
	/// </summary>
	public class WSData : IWSData
	{
        //=========================================================
		// WSData
		//
		// Public constructor
		//
		public WSData()
		{
		}

        //=========================================================
        // GetNotificationSettingsDTString
        //
        public string GetNotificationSettingsDTString(ObservableCollection<ELLEDOR.Mobile.Data.MobileWSUserParameterItem> settings)
        {
            string ret = "";

            // Column names become element names in the written XML.
            DataTable dt = new DataTable();
            dt.Columns.Add("PropId", typeof(System.String));
            dt.Columns.Add("ObjectSelected", typeof(System.Boolean));
            // An empty collection yields a schema with no rows; a null collection throws when the
            // foreach starts.
            foreach (ELLEDOR.Mobile.Data.MobileWSUserParameterItem item in settings)
            {
                DataRow dr = dt.NewRow();
                dr["PropId"] = item.PropId;
                // ObjectSelected is a Boolean column, so each flag is written as true or false.
                dr["ObjectSelected"] = item.ObjectSelected;
                dt.Rows.Add(dr);
            }
            using (var sw = new StringWriter())
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                // WriteSchema puts the XSD ahead of the data, so a reader can rebuild the column
                // types without prior knowledge of them.
                ds.WriteXml(sw, XmlWriteMode.WriteSchema);
                ret = sw.ToString();
            }

            return ret;

        }

        //=========================================================
        // GetGeneralSettingsDTString
        //
        public string GetGeneralSettingsDTString(ObservableCollection<ELLEDOR.Mobile.Data.MobileWSUserParameterItem> settings)
        {
            string ret = "";

            DataTable dt = new DataTable();
            dt.Columns.Add("PropId", typeof(System.String));
            // Same shape as the notification settings, but with a string Value column in place of
            // the boolean flag.
            dt.Columns.Add("Value", typeof(System.String));
            foreach (ELLEDOR.Mobile.Data.MobileWSUserParameterItem item in settings)
            {
                DataRow dr = dt.NewRow();
                dr["PropId"] = item.PropId;
                dr["Value"] = item.Value;
                dt.Rows.Add(dr);
            }
            using (var sw = new StringWriter())
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(dt);
                ds.WriteXml(sw, XmlWriteMode.WriteSchema);
                // The returned text holds the inline schema followed by one row element per
                // setting.
                ret = sw.ToString();
            }

            return ret;

        }

        //=========================================================
        // GetMobileEmployeeMessageAndRecipientsDSString
        //
        public string GetMobileEmployeeMessageAndRecipientsDSString(MobileEmployeeMessage message, List<MobileEmployeeMessageRecipient> recipients)
        {
            string ret = "";

            DataTable dtMessage = new DataTable();
            // The message table always gets exactly one row, built from the single message
            // argument.
            dtMessage.Columns.Add("MobileEmployeeMessageId", typeof(System.Guid));
            DataColumn dcSentDateTime = new DataColumn("SentDateTime", typeof(System.DateTime));
            // Unspecified mode writes the time as given, without converting it or adding a
            // time-zone offset.
            dcSentDateTime.DateTimeMode = DataSetDateTime.Unspecified;
            dtMessage.Columns.Add(dcSentDateTime);
            dtMessage.Columns.Add("SenderUserName", typeof(System.String));
            dtMessage.Columns.Add("SenderDisplayName", typeof(System.String));
            dtMessage.Columns.Add("Subject", typeof(System.String));
            dtMessage.Columns.Add("Body", typeof(System.String));
            dtMessage.Columns.Add("Options", typeof(System.String));
            DataRow drMessage = dtMessage.NewRow();
            drMessage["MobileEmployeeMessageId"] = message.MobileEmployeeMessageId;
            drMessage["SentDateTime"] = message.SentDateTime;
            drMessage["SenderUserName"] = message.SenderUserName;
            drMessage["SenderDisplayName"] = message.SenderDisplayName;
            drMessage["Subject"] = message.Subject;
            drMessage["Body"] = message.Body;
            drMessage["Options"] = message.Options;
            dtMessage.Rows.Add(drMessage);

            DataTable dtRecipient = new DataTable();
            dtRecipient.Columns.Add("MobileEmployeeMessageId", typeof(System.Guid));
            dtRecipient.Columns.Add("UserName", typeof(System.String));
            dtRecipient.Columns.Add("IsDeleted", typeof(System.Boolean));
            // The same local variable is reused to define ReadDateTime with the same Unspecified
            // mode.
            dcSentDateTime = new DataColumn("ReadDateTime", typeof(System.DateTime));
            dcSentDateTime.DateTimeMode = DataSetDateTime.Unspecified;
            dtRecipient.Columns.Add(dcSentDateTime);
            dtRecipient.Columns.Add("Options", typeof(System.String));
            dtRecipient.Columns.Add("GroupByValue", typeof(System.String));
            // An empty recipients list still writes the recipients table schema, with no rows.
            foreach (MobileEmployeeMessageRecipient r in recipients)
            {
                DataRow drRecipient = dtRecipient.NewRow();
                drRecipient["MobileEmployeeMessageId"] = r.MobileEmployeeMessageId;
                drRecipient["UserName"] = r.UserName;
                drRecipient["IsDeleted"] = r.IsDeleted;
                drRecipient["ReadDateTime"] = r.ReadDateTime;
                // Each recipient's Options is the text ManagerMessage directly followed by
                // OptionsList, with no separator between them.
                drRecipient["Options"] = "ManagerMessage" + r.OptionsList;
                drRecipient["GroupByValue"] = r.GroupByValue;
                dtRecipient.Rows.Add(drRecipient);
            }

            using (var sw = new StringWriter())
            {
                DataSet ds = new DataSet();
                // Tables are added message first and recipients second, and they are written in
                // that order.
                ds.Tables.Add(dtMessage);
                ds.Tables.Add(dtRecipient);
                ds.WriteXml(sw, XmlWriteMode.WriteSchema);
                ret = sw.ToString();
            }

            return ret;

        }

        //=========================================================
    
	}
}
