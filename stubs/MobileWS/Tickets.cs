// Stand-in for the MobileWSV2 SOAP server: support cases ("CommLynX"). A case (Ticket: number,
// store, status, subject, creator, assigned user, tags "a|b") has its thread (TicketThread) and
// its participants (TicketUser); the pick lists are the seed's companies, stores, support users
// (SupportUser), statuses, subjects and tags. A user sees the cases of the user's stores.
using System.Data;
using System.Xml.Linq;

namespace MobileWS
{
    public partial class Service
    {
        public Reply GetAllSupportTickets(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var stores = StoreIds(user);
            return PickLists(user, Reply.Ok(), Rows("Ticket").Where(t => stores.Contains(GetString(t, "StoreId")))
                .OrderByDescending(t => GetInt(t, "TicketNumber")));
        }

        public Reply GetSupportTicketThreadByHeaderId(Args args)
        {
            DataRow ticket = Ticket(args, "ticketNumber", out _, out Reply refusal);
            return refusal ?? Reply.Ok().Table("SupportTicketThread", Rows("TicketThread")
                .Where(t => GetString(t, "TicketNumber") == GetString(ticket, "TicketNumber"))
                .OrderBy(t => GetInt(t, "Sequence"))
                .Select(t => new
                {
                    SupportTicketThreadId = GetString(t, "TicketNumber") + "-" + GetString(t, "Sequence"),
                    SupportTicketHeaderId = GetInt(t, "TicketNumber"),
                    UserName = GetString(t, "UserName"),
                    CreateDate = GetDate(t, "CreateDate"),
                    Sequence = GetInt(t, "Sequence"),
                    ThreadPlain = GetString(t, "Text")
                }));
        }

        // The pick lists of a new case.
        public Reply GetStoresAndCompanies(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var stores = Stores(user).ToList();
            return PickLists(user, Reply.Ok(), null)
                .Table("Companies", Rows("Company").Where(c => stores.Any(s => GetString(s, "CompanyId") == GetString(c, "CompanyId")))
                    .Select(c => new { CompanyId = GetString(c, "CompanyId"), Name = GetString(c, "Name"), CustomerCode = GetString(c, "CustomerCode") }))
                .Table("Stores", stores.Select(s => new { StoreId = GetString(s, "StoreId"), CompanyId = GetString(s, "CompanyId"), StoreNumber = GetString(s, "StoreId"), Name = GetString(s, "StoreName") }))
                .Table("SupportTicketSubject", Rows("TicketSubject").Select(s => new { Description = GetString(s, "Description") }));
        }

        // A new case of the assigned user's store, its participants from the app's XML, the
        // note as the first entry of its thread.
        public Reply SupportTicketInsert(Args args)
        {
            DataRow user = User(args.Str("userName"), out Reply refusal);
            if (refusal != null)
                return refusal;
            var participants = Participants(args.Str("selectedUsersXml"));
            var assigned = participants.FirstOrDefault(p => p.UserId == args.Str("assignedToUser") && p.Options == "LCL");
            if (assigned == null || !StoreUsers(user).Any(u => GetString(u, "UserName") == assigned.UserId && GetString(u, "StoreId") == assigned.StoreId))
                return Reply.Fail("The assigned user is not a user of your stores");
            string status = string.IsNullOrEmpty(args.Str("status")) ? "Open" : args.Str("status");
            if (!Rows("TicketStatus").Any(s => GetString(s, "Description") == status))
                return Reply.Fail("Unknown status " + status);
            int number = Rows("Ticket").Select(t => GetInt(t, "TicketNumber")).DefaultIfEmpty(1000).Max() + 1;
            DataRow ticket = Add("Ticket", new
            {
                TicketNumber = number,
                StoreId = assigned.StoreId,
                Status = status,
                Subject = args.Str("subject") ?? "",
                CreatedBy = GetString(user, "UserName"),
                AssignedTo = assigned.UserId,
                Tags = args.Str("tags") ?? "",
                CreateDate = DateTime.Now,
                UpdatedDate = DateTime.Now
            });
            AddParticipants(ticket, participants);
            AddThread(ticket, user, args.Str("note"));
            return PickLists(user, Reply.Ok(), new[] { ticket });
        }

        // Changes the case's assigned user (the "LCL" row of the XML), status and tags, adds the
        // users sent to its participants and the note to its thread. The app sends only the users
        // picked in this visit, never the case's participants, so those are kept.
        public Reply UpdateSupportTicket(Args args)
        {
            DataRow ticket = Ticket(args, "supportTicketHeaderId", out DataRow user, out Reply refusal);
            if (refusal != null)
                return refusal;
            string status = args.Str("status");
            if (!string.IsNullOrEmpty(status) && !Rows("TicketStatus").Any(s => GetString(s, "Description") == status))
                return Reply.Fail("Unknown status " + status);
            var participants = Participants(args.Str("selectedUsers"));
            var assigned = participants.FirstOrDefault(p => p.Options == "LCL");
            if (assigned != null && !StoreUsers(user).Any(u => GetString(u, "UserName") == assigned.UserId))
                return Reply.Fail("The assigned user is not a user of your stores");
            if (!string.IsNullOrEmpty(status))
                ticket["Status"] = status;
            if (assigned != null)
                ticket["AssignedTo"] = assigned.UserId;
            AddParticipants(ticket, participants);
            string tag = args.Str("tags");
            if (!string.IsNullOrEmpty(tag) && !GetString(ticket, "Tags").Split('|').Contains(tag))
                ticket["Tags"] = GetString(ticket, "Tags") == "" ? tag : GetString(ticket, "Tags") + "|" + tag;
            AddThread(ticket, user, args.Str("note"));
            ticket["UpdatedDate"] = Text(DateTime.Now);
            return PickLists(user, Reply.Ok(), new[] { ticket });
        }

        // The case asked for, when it is of one of the user's stores.
        DataRow Ticket(Args args, string parameter, out DataRow user, out Reply refusal)
        {
            user = User(args.Str("userName"), out refusal);
            if (refusal != null)
                return null;
            int number = args.Int(parameter);
            var stores = StoreIds(user);
            DataRow ticket = Rows("Ticket").FirstOrDefault(t => GetInt(t, "TicketNumber") == number && stores.Contains(GetString(t, "StoreId")));
            refusal = ticket == null ? Reply.Fail("Unknown case " + number) : null;
            return ticket;
        }

        // The users of the user's stores, one row per user and store.
        IEnumerable<DataRow> StoreUsers(DataRow user)
        {
            var stores = StoreIds(user);
            return Rows("UserStore").Where(us => stores.Contains(GetString(us, "StoreId")))
                .Where(us => Rows("User").Any(u => GetString(u, "UserName") == GetString(us, "UserName") && !GetBool(u, "Disabled")));
        }

        // The cases (when given) and the lists that go with them: store users, support users,
        // tags and statuses.
        Reply PickLists(DataRow user, Reply reply, IEnumerable<DataRow> tickets)
        {
            if (tickets != null)
                reply.Table("SupportTicket", tickets.Select(t => new
                {
                    TicketNumber = GetInt(t, "TicketNumber"),
                    Status = GetString(t, "Status"),
                    Subject = GetString(t, "Subject"),
                    CreateDate = GetDate(t, "CreateDate"),
                    LastUpdated = GetDate(t, "UpdatedDate"),
                    // The app shows CreatedBy as the assigned user, DisplayName as the creator.
                    CreatedBy = GetString(t, "AssignedTo"),
                    DisplayName = PersonName(GetString(t, "CreatedBy")),
                    CurrentParticipants = string.Join("|", new[] { GetString(t, "AssignedTo") }.Concat(Rows("TicketUser")
                        .Where(p => GetString(p, "TicketNumber") == GetString(t, "TicketNumber") && GetString(p, "UserId") != GetString(t, "AssignedTo")).Select(p => GetString(p, "UserId")))
                        .Select(PersonName)),
                    StoreName = GetString(Store(t), "StoreName"),
                    CompanyName = GetString(Rows("Company").First(c => GetString(c, "CompanyId") == GetString(Store(t), "CompanyId")), "Name"),
                    CurrentTags = GetString(t, "Tags")
                }));
            return reply
                .Table("AllELLEDORStoreUsers", StoreUsers(user).Select(us => (Store: GetString(us, "StoreId"), User: Rows("User").First(u => GetString(u, "UserName") == GetString(us, "UserName"))))
                    .Select(x => new
                    {
                        UserId = GetString(x.User, "UserName"),
                        CustomerCode = GetString(x.User, "CustomerCode"),
                        FirstName = GetString(x.User, "FirstName"),
                        LastName = GetString(x.User, "LastName"),
                        StoreId = x.Store
                    }))
                .Table("AllELLEDORUsers", Rows("SupportUser").Select(s => new { UserId = GetString(s, "UserId"), CustomerCode = GetString(s, "CustomerCode"), FullName = PersonName(GetString(s, "UserId")) }))
                .Table("SupportTicketTag", Rows("TicketTag").Select(t => new { PickListValue = GetString(t, "PickListValue"), Description = GetString(t, "Description") }))
                .Table("SupportTicketStatus", Rows("TicketStatus").Select(s => new { Description = GetString(s, "Description") }));
        }

        DataRow Store(DataRow ticket)
        {
            return Rows("Store").First(s => GetString(s, "StoreId") == GetString(ticket, "StoreId"));
        }

        // A user's or support user's full name.
        string PersonName(string userId)
        {
            DataRow person = Rows("User").FirstOrDefault(u => GetString(u, "UserName") == userId) ?? Rows("SupportUser").FirstOrDefault(u => GetString(u, "UserId") == userId);
            return person == null ? userId : FullName(person);
        }

        // The SupportTicketUser elements that SupportTicketUser.CreateXmlString writes.
        static List<TicketUser> Participants(string xml)
        {
            if (string.IsNullOrEmpty(xml))
                return new List<TicketUser>();
            return XDocument.Parse(xml).Root.Elements("SupportTicketUser")
                .Select(e => new TicketUser((string)e.Element("UserId") ?? "", (string)e.Element("StoreId") ?? "", (string)e.Element("Options") ?? "")).ToList();
        }

        // The participants not yet on the case.
        void AddParticipants(DataRow ticket, List<TicketUser> participants)
        {
            var present = Rows("TicketUser").Where(p => GetString(p, "TicketNumber") == GetString(ticket, "TicketNumber")).Select(p => GetString(p, "UserId")).ToList();
            foreach (TicketUser p in participants.GroupBy(p => p.UserId).Select(g => g.First()).Where(p => !present.Contains(p.UserId)))
                Add("TicketUser", new { TicketNumber = GetString(ticket, "TicketNumber"), p.UserId, p.StoreId, p.Options });
        }

        void AddThread(DataRow ticket, DataRow user, string note)
        {
            if (string.IsNullOrWhiteSpace(note))
                return;
            int sequence = Rows("TicketThread").Where(t => GetString(t, "TicketNumber") == GetString(ticket, "TicketNumber")).Select(t => GetInt(t, "Sequence")).DefaultIfEmpty(0).Max() + 1;
            Add("TicketThread", new { TicketNumber = GetString(ticket, "TicketNumber"), Sequence = sequence, UserName = GetString(user, "UserName"), CreateDate = DateTime.Now, Text = note.Trim() });
        }

        sealed record TicketUser(string UserId, string StoreId, string Options);
    }
}
