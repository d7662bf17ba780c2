// Stand-in for the MobileWSV2 SOAP server: notifications, store messages and manager monitor
// messages. A store message or manager monitor message is kept once per store it goes to
// (StoreMessage rows sharing a MessageId); manager monitor messages have the option "MMM".
using System.Data;
using System.Globalization;

namespace MobileWS
{
    public partial class Service
    {
        // The user's notifications not yet received, by store.
        public Reply GetNotificationDetail(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            return Reply.Ok().Table("NotificationDetail", Rows("Notification")
                .Where(n => GetString(n, "UserName") == GetString(user, "UserName") && !GetBool(n, "Received"))
                .Select(n => (Notification: n, Store: Rows("Store").First(s => GetString(s, "StoreId") == GetString(n, "StoreId")), Source: Source(GetString(n, "DetailCode"))))
                .OrderBy(n => GetString(n.Store, "StoreName")).ThenByDescending(n => GetDate(n.Notification, "SentDate"))
                .Select(n => new
                {
                    GCMMessageQueueId = GetInt(n.Notification, "Id"),
                    Title = GetString(n.Notification, "Title"),
                    Message = GetString(n.Notification, "Message"),
                    StoreName = GetString(n.Store, "StoreName"),
                    DisplayDate = GetDate(n.Notification, "SentDate").ToString("M/d/yyyy h:mm tt", CultureInfo.InvariantCulture),
                    StoreId = GetString(n.Store, "StoreId"),
                    DetailCode = GetString(n.Notification, "DetailCode"),
                    MaxPeriodCode = n.Source == null ? "DAY" : GetString(n.Source, "MaxPeriodCode"),
                    ColumnHeaders = n.Source == null ? "" : GetString(n.Source, "ColumnHeaders"),
                    BusinessDate = GetDate(n.Notification, "SentDate").Date,
                    MessageStatus = "New"
                }));
        }

        public Reply MarkNotificationAsReceived(Args args)
        {
            DataRow notification = Rows("Notification").FirstOrDefault(n => GetInt(n, "Id") == args.Int("gcmMessageQueueId"));
            if (notification == null)
                return Reply.Fail("Unknown notification");
            notification["Received"] = "true";
            return Reply.Ok();
        }

        public Reply MarkAllNotificationsAsReceived(Args args)
        {
            DataRow user = User(args.Str("userId"), out Reply refusal);
            if (refusal != null)
                return refusal;
            foreach (DataRow notification in Rows("Notification").Where(n => GetString(n, "UserName") == GetString(user, "UserName")))
                notification["Received"] = "true";
            return Reply.Ok();
        }

        // The store messages of the user's stores.
        public Reply GetMobileAppMessagesForUser(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok().Set("EnableMessaging", GetBool(user, "EnableMessaging")).Table("MobileAppMessage", StoreMessages(user, false));
        }

        // To one of the user's stores, or to ALL of them.
        public Reply SendMobileAppMessage(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            if (!GetBool(user, "EnableMessaging"))
                return Reply.Fail("Store messaging is not enabled");
            DateTime created = args.Date("messageCreateDate");
            return AddStoreMessages(user, System.Guid.NewGuid(), args.Str("storeId"), args, "", created, created, created.AddDays(7));
        }

        public Reply GetManagerMonitorMessagesForUser(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok().Table("MobileAppMessage", StoreMessages(user, true));
        }

        // The stores a manager monitor message goes to.
        public Reply GetMMCurrentStoreCSL(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok().Table("Stores", MessageRows(args.Guid("mobileAppMessageId"))
                .Select(m => Rows("Store").First(s => GetString(s, "StoreId") == GetString(m, "StoreId")))
                .Select(s => new { StoreNumber = GetString(s, "StoreId"), StoreId = GetString(s, "StoreId"), Name = GetString(s, "StoreName") }));
        }

        public Reply GetUserStores(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? Reply.Ok().Table("Store", Stores(user).Select(s => new { StoreNumber = GetString(s, "StoreId"), StoreId = GetString(s, "StoreId"), Name = GetString(s, "StoreName") }));
        }

        public Reply SendManagerMonitorMessage(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            return refusal ?? AddStoreMessages(user, System.Guid.NewGuid(), args.Str("storeIdCSL"), args, "MMM",
                args.Date("messageCreateDate"), args.Date("startDate"), args.Date("expirationDate"));
        }

        // Replaces the message's stores and text, keeping its id and creation date.
        public Reply UpdateManagerMonitorMessage(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var old = MessageRows(args.Guid("messageId")).ToList();
            if (old.Count == 0)
                return Reply.Fail("Unknown message");
            DateTime created = GetDate(old[0], "CreateDate");
            foreach (DataRow row in old)
                row.Table.Rows.Remove(row);
            return AddStoreMessages(user, args.Guid("messageId"), args.Str("storeIdCSL"), args, "MMM", created, args.Date("startDate"), args.Date("expirationDate"));
        }

        public Reply DeleteManagerMonitorMessage(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var rows = MessageRows(args.Guid("messageId")).ToList();
            if (rows.Count == 0)
                return Reply.Fail("Unknown message");
            foreach (DataRow row in rows)
                row.Table.Rows.Remove(row);
            return Reply.Ok();
        }

        IEnumerable<DataRow> MessageRows(Guid messageId)
        {
            return Rows("StoreMessage").Where(m => Same(GetString(m, "MessageId"), messageId.ToString()));
        }

        // One row per store in storeIds (a comma separated list, or ALL of the user's stores).
        Reply AddStoreMessages(DataRow user, Guid messageId, string storeIds, Args args, string options, DateTime created, DateTime start, DateTime expiration)
        {
            var stores = Stores(user).ToList();
            var ids = storeIds == "ALL" ? stores.Select(s => GetString(s, "StoreId")).ToList() : (storeIds ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries).ToList();
            if (ids.Count == 0 || ids.Any(id => !stores.Any(s => GetString(s, "StoreId") == id)))
                return Reply.Fail("Not one of your stores: " + storeIds);
            if (string.IsNullOrEmpty(args.Str("subject")) || string.IsNullOrEmpty(args.Str("message")))
                return Reply.Fail("A subject and a message are required");
            foreach (string id in ids)
                Add("StoreMessage", new
                {
                    MessageId = messageId.ToString(),
                    StoreId = id,
                    UserName = GetString(user, "UserName"),
                    Category = args.Str("category"),
                    Subject = args.Str("subject"),
                    Message = args.Str("message"),
                    CreateDate = created,
                    StartDate = start,
                    ExpirationDate = expiration,
                    Options = options,
                    SentToStore = "false"
                });
            return Reply.Ok();
        }

        // The messages of the user's stores, manager monitor ones or the others.
        IEnumerable<MobileAppMessage> StoreMessages(DataRow user, bool managerMonitor)
        {
            var stores = Stores(user).ToList();
            return Rows("StoreMessage")
                .Where(m => (GetString(m, "Options") == "MMM") == managerMonitor)
                .Select(m => (Message: m, Store: stores.FirstOrDefault(s => GetString(s, "StoreId") == GetString(m, "StoreId"))))
                .Where(m => m.Store != null)
                .Select(m => new MobileAppMessage(
                    System.Guid.Parse(GetString(m.Message, "MessageId")), GetString(m.Store, "StoreId"), GetString(m.Store, "StoreName"),
                    GetString(m.Message, "Category"), GetString(m.Message, "Subject"), GetString(m.Message, "Message"),
                    GetDate(m.Message, "CreateDate"), GetDate(m.Message, "ReadReceiptDate"), GetBool(m.Message, "SentToStore"),
                    GetDate(m.Message, "StartDate"), GetDate(m.Message, "ExpirationDate"), GetString(m.Message, "Options")));
        }

        public sealed record MobileAppMessage(Guid MobileAppMessageId, string StoreId, string StoreName, string Category, string Subject,
            string Message, DateTime CreateDate, DateTime ReadReceiptDate, bool SentToStore, DateTime StartDate, DateTime ExpirationDate, string Options);
    }
}
