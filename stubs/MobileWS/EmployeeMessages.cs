// Stand-in for the MobileWSV2 SOAP server: messages between users (EmployeeMessage: MessageId,
// SenderUserName, SentDate, Subject, Body, Options) and their recipients (EmployeeRecipient:
// MessageId, UserName, ReadDate, IsDeleted, Options, GroupByValue). A recipient is a user or
// one of the sender's stores; each user's In-Box and Deleted Items are the messages where the
// user is a recipient, Sent Items those the user sent.
using System.Data;

namespace MobileWS
{
    public partial class Service
    {
        public Reply GetMobileEmployeeMessageInboxMsgsWithAppName(Args args)
        {
            return Mailbox(args, (user, recipients) => Own(user, recipients) is DataRow own && !GetBool(own, "IsDeleted"), true);
        }

        public Reply GetMobileEmployeeMessageSentItemsMsgs(Args args)
        {
            return Mailbox(args, (user, recipients) => true, false);
        }

        public Reply GetMobileEmployeeMessageDeletedItemsMsgs(Args args)
        {
            return Mailbox(args, (user, recipients) => Own(user, recipients) is DataRow own && GetBool(own, "IsDeleted"), true);
        }

        // Whom the user may write to: the other users of each of the user's stores, by store.
        public Reply GetMobileMessageRecipients(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok().Table("MobileEmployeeMessageRecipient", Stores(user).SelectMany(store => Rows("UserStore")
                .Where(us => GetString(us, "StoreId") == GetString(store, "StoreId") && GetString(us, "UserName") != GetString(user, "UserName"))
                .Select(us => Rows("User").First(u => GetString(u, "UserName") == GetString(us, "UserName")))
                .Where(u => !GetBool(u, "Disabled"))
                .Select(u => new MessageRecipient(Guid.Empty, GetString(u, "UserName"), FullName(u), null, false, "", GetString(store, "StoreName") + "|" + GetString(store, "StoreId")))));
        }

        public Reply GetMobileMessageRecipientsByMessageId(Args args)
        {
            DataRow message = Message(args, out DataRow user, out Reply refusal);
            return refusal ?? Reply.Ok().Table("MobileEmployeeMessageRecipient", Recipients(message).Select(RecipientOf));
        }

        // Keeps the message and its recipients from the DataSet XML that the app builds.
        public Reply SendMobileEmployeeMessage(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            DataSet sent = args.DataSet("msgAndRecipXML");
            DataRow message = sent.Tables.Count == 2 ? sent.Tables[0].Rows.Cast<DataRow>().FirstOrDefault() : null;
            if (message == null)
                return Reply.Fail("A message and its recipients are required");
            var names = sent.Tables[1].Rows.Cast<DataRow>().Select(r => r["UserName"] as string ?? "").Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            string unknown = names.FirstOrDefault(name => !Rows("User").Any(u => Same(GetString(u, "UserName"), name) && !GetBool(u, "Disabled"))
                && !Stores(user).Any(s => GetString(s, "StoreId") == name));
            if (names.Count == 0 || unknown != null)
                return Reply.Fail(unknown == null ? "No recipient" : "Unknown recipient " + unknown);
            Guid id = (Guid)message["MobileEmployeeMessageId"];
            if (Rows("EmployeeMessage").Any(m => Same(GetString(m, "MessageId"), id.ToString())))
                return Reply.Fail("The message was sent already");
            Add("EmployeeMessage", new
            {
                MessageId = id.ToString(),
                SenderUserName = GetString(user, "UserName"),
                SentDate = (DateTime)message["SentDateTime"],
                Subject = message["Subject"] as string ?? "",
                Body = message["Body"] as string ?? "",
                Options = message["Options"] as string ?? ""
            });
            foreach (DataRow recipient in sent.Tables[1].Rows.Cast<DataRow>().GroupBy(r => ((string)r["UserName"]).ToLowerInvariant()).Select(g => g.First()))
                Add("EmployeeRecipient", new
                {
                    MessageId = id.ToString(),
                    UserName = (string)recipient["UserName"],
                    ReadDate = "",
                    IsDeleted = false,
                    Options = recipient["Options"] as string ?? "",
                    GroupByValue = recipient["GroupByValue"] as string ?? ""
                });
            return Reply.Ok();
        }

        // The user's first reading of a message sent to the user.
        public Reply MarkMobileEmployeeMessageRead(Args args)
        {
            DataRow own = OwnRecipient(args, out Reply refusal);
            if (own != null && GetString(own, "ReadDate") == "")
                own["ReadDate"] = Text(args.Date("readDateTime"));
            return refusal ?? Reply.Ok();
        }

        // Moves a message sent to the user to Deleted Items, or back to the In-Box.
        public Reply DeleteMobileEmployeeMessage(Args args)
        {
            DataRow own = OwnRecipient(args, out Reply refusal);
            if (own != null)
                own["IsDeleted"] = args.Bool("isDeleted") ? "true" : "false";
            return refusal ?? Reply.Ok();
        }

        // The user's messages that the filter keeps (given the user and the message's
        // recipients), newest first, with the user's own recipient row or all of them.
        Reply Mailbox(Args args, Func<DataRow, List<DataRow>, bool> keep, bool received)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var messages = Rows("EmployeeMessage")
                .Where(m => received || Same(GetString(m, "SenderUserName"), GetString(user, "UserName")))
                .Select(m => (Message: m, Recipients: Recipients(m).ToList()))
                .Where(m => keep(user, m.Recipients))
                .OrderByDescending(m => GetDate(m.Message, "SentDate")).ToList();
            return Reply.Ok()
                .Table("MobileEmployeeMessage", messages.Select(m => new
                {
                    MobileEmployeeMessageId = Guid.Parse(GetString(m.Message, "MessageId")),
                    SentDateTime = GetDate(m.Message, "SentDate"),
                    SenderUserName = GetString(m.Message, "SenderUserName"),
                    SenderDisplayName = FullName(Rows("User").First(u => Same(GetString(u, "UserName"), GetString(m.Message, "SenderUserName")))),
                    Subject = GetString(m.Message, "Subject"),
                    Body = GetString(m.Message, "Body"),
                    Options = GetString(m.Message, "Options")
                }))
                .Table("MobileEmployeeMessageRecipient", messages.SelectMany(m => received ? new List<DataRow> { Own(user, m.Recipients) } : m.Recipients).Select(RecipientOf));
        }

        IEnumerable<DataRow> Recipients(DataRow message)
        {
            return Rows("EmployeeRecipient").Where(r => GetString(r, "MessageId") == GetString(message, "MessageId"));
        }

        static DataRow Own(DataRow user, List<DataRow> recipients)
        {
            return recipients.FirstOrDefault(r => Same(GetString(r, "UserName"), GetString(user, "UserName")));
        }

        // The message asked for, when the user sent it or received it.
        DataRow Message(Args args, out DataRow user, out Reply refusal)
        {
            user = User(args.Str("userName"), out refusal);
            if (refusal != null)
                return null;
            string id = args.Guid("mobileEmployeeMessageId").ToString();
            DataRow message = Rows("EmployeeMessage").FirstOrDefault(m => Same(GetString(m, "MessageId"), id));
            if (message == null || !(Same(GetString(message, "SenderUserName"), GetString(user, "UserName")) || Own(user, Recipients(message).ToList()) != null))
                refusal = Reply.Fail("Unknown message");
            return message;
        }

        DataRow OwnRecipient(Args args, out Reply refusal)
        {
            DataRow message = Message(args, out DataRow user, out refusal);
            DataRow own = refusal == null ? Own(user, Recipients(message).ToList()) : null;
            if (refusal == null && own == null)
                refusal = Reply.Fail("The message was not sent to you");
            return own;
        }

        MessageRecipient RecipientOf(DataRow row)
        {
            DataRow user = Rows("User").FirstOrDefault(u => Same(GetString(u, "UserName"), GetString(row, "UserName")));
            DataRow store = Rows("Store").FirstOrDefault(s => GetString(s, "StoreId") == GetString(row, "UserName"));
            return new MessageRecipient(Guid.Parse(GetString(row, "MessageId")), GetString(row, "UserName"), user != null ? FullName(user) : GetString(store, "StoreName"),
                GetString(row, "ReadDate") == "" ? null : GetDate(row, "ReadDate"), GetBool(row, "IsDeleted"), GetString(row, "Options"), GetString(row, "GroupByValue"));
        }

        static string FullName(DataRow user)
        {
            return GetString(user, "FirstName") + " " + GetString(user, "LastName");
        }

        public sealed record MessageRecipient(Guid MobileEmployeeMessageId, string UserName, string FullName, DateTime? ReadDateTime, bool IsDeleted, string Options, string GroupByValue);
    }
}
