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
            return PickLists(user, Reply.Ok(), Rows("Ticket").Where(t => stores.Contains(S(t, "StoreId")))
                .OrderByDescending(t => I(t, "TicketNumber")));
        }

        public Reply GetSupportTicketThreadByHeaderId(Args args)
        {
            DataRow ticket = Ticket(args, "ticketNumber", out _, out Reply refusal);
            return refusal ?? Reply.Ok().Table("SupportTicketThread", Rows("TicketThread")
                .Where(t => S(t, "TicketNumber") == S(ticket, "TicketNumber"))
                .OrderBy(t => I(t, "Sequence"))
                .Select(t => new
                {
                    SupportTicketThreadId = S(t, "TicketNumber") + "-" + S(t, "Sequence"),
                    SupportTicketHeaderId = I(t, "TicketNumber"),
                    UserName = S(t, "UserName"),
                    CreateDate = Dt(t, "CreateDate"),
                    Sequence = I(t, "Sequence"),
                    ThreadPlain = S(t, "Text")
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
                .Table("Companies", Rows("Company").Where(c => stores.Any(s => S(s, "CompanyId") == S(c, "CompanyId")))
                    .Select(c => new { CompanyId = S(c, "CompanyId"), Name = S(c, "Name"), CustomerCode = S(c, "CustomerCode") }))
                .Table("Stores", stores.Select(s => new { StoreId = S(s, "StoreId"), CompanyId = S(s, "CompanyId"), StoreNumber = S(s, "StoreId"), Name = S(s, "StoreName") }))
                .Table("SupportTicketSubject", Rows("TicketSubject").Select(s => new { Description = S(s, "Description") }));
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
            if (assigned == null || !StoreUsers(user).Any(u => S(u, "UserName") == assigned.UserId && S(u, "StoreId") == assigned.StoreId))
                return Reply.Fail("The assigned user is not a user of your stores");
            string status = string.IsNullOrEmpty(args.Str("status")) ? "Open" : args.Str("status");
            if (!Rows("TicketStatus").Any(s => S(s, "Description") == status))
                return Reply.Fail("Unknown status " + status);
            int number = Rows("Ticket").Select(t => I(t, "TicketNumber")).DefaultIfEmpty(1000).Max() + 1;
            DataRow ticket = Add("Ticket", new
            {
                TicketNumber = number,
                StoreId = assigned.StoreId,
                Status = status,
                Subject = args.Str("subject") ?? "",
                CreatedBy = S(user, "UserName"),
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
            if (!string.IsNullOrEmpty(status) && !Rows("TicketStatus").Any(s => S(s, "Description") == status))
                return Reply.Fail("Unknown status " + status);
            var participants = Participants(args.Str("selectedUsers"));
            var assigned = participants.FirstOrDefault(p => p.Options == "LCL");
            if (assigned != null && !StoreUsers(user).Any(u => S(u, "UserName") == assigned.UserId))
                return Reply.Fail("The assigned user is not a user of your stores");
            if (!string.IsNullOrEmpty(status))
                ticket["Status"] = status;
            if (assigned != null)
                ticket["AssignedTo"] = assigned.UserId;
            AddParticipants(ticket, participants);
            string tag = args.Str("tags");
            if (!string.IsNullOrEmpty(tag) && !S(ticket, "Tags").Split('|').Contains(tag))
                ticket["Tags"] = S(ticket, "Tags") == "" ? tag : S(ticket, "Tags") + "|" + tag;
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
            DataRow ticket = Rows("Ticket").FirstOrDefault(t => I(t, "TicketNumber") == number && stores.Contains(S(t, "StoreId")));
            refusal = ticket == null ? Reply.Fail("Unknown case " + number) : null;
            return ticket;
        }

        // The users of the user's stores, one row per user and store.
        IEnumerable<DataRow> StoreUsers(DataRow user)
        {
            var stores = StoreIds(user);
            return Rows("UserStore").Where(us => stores.Contains(S(us, "StoreId")))
                .Where(us => Rows("User").Any(u => S(u, "UserName") == S(us, "UserName") && !B(u, "Disabled")));
        }

        // The cases (when given) and the lists that go with them: store users, support users,
        // tags and statuses.
        Reply PickLists(DataRow user, Reply reply, IEnumerable<DataRow> tickets)
        {
            if (tickets != null)
                reply.Table("SupportTicket", tickets.Select(t => new
                {
                    TicketNumber = I(t, "TicketNumber"),
                    Status = S(t, "Status"),
                    Subject = S(t, "Subject"),
                    CreateDate = Dt(t, "CreateDate"),
                    LastUpdated = Dt(t, "UpdatedDate"),
                    // The app shows CreatedBy as the assigned user, DisplayName as the creator.
                    CreatedBy = S(t, "AssignedTo"),
                    DisplayName = PersonName(S(t, "CreatedBy")),
                    CurrentParticipants = string.Join("|", new[] { S(t, "AssignedTo") }.Concat(Rows("TicketUser")
                        .Where(p => S(p, "TicketNumber") == S(t, "TicketNumber") && S(p, "UserId") != S(t, "AssignedTo")).Select(p => S(p, "UserId")))
                        .Select(PersonName)),
                    StoreName = S(Store(t), "StoreName"),
                    CompanyName = S(Rows("Company").First(c => S(c, "CompanyId") == S(Store(t), "CompanyId")), "Name"),
                    CurrentTags = S(t, "Tags")
                }));
            return reply
                .Table("AllELLEDORStoreUsers", StoreUsers(user).Select(us => (Store: S(us, "StoreId"), User: Rows("User").First(u => S(u, "UserName") == S(us, "UserName"))))
                    .Select(x => new
                    {
                        UserId = S(x.User, "UserName"),
                        CustomerCode = S(x.User, "CustomerCode"),
                        FirstName = S(x.User, "FirstName"),
                        LastName = S(x.User, "LastName"),
                        StoreId = x.Store
                    }))
                .Table("AllELLEDORUsers", Rows("SupportUser").Select(s => new { UserId = S(s, "UserId"), CustomerCode = S(s, "CustomerCode"), FullName = PersonName(S(s, "UserId")) }))
                .Table("SupportTicketTag", Rows("TicketTag").Select(t => new { PickListValue = S(t, "PickListValue"), Description = S(t, "Description") }))
                .Table("SupportTicketStatus", Rows("TicketStatus").Select(s => new { Description = S(s, "Description") }));
        }

        DataRow Store(DataRow ticket)
        {
            return Rows("Store").First(s => S(s, "StoreId") == S(ticket, "StoreId"));
        }

        // A user's or support user's full name.
        string PersonName(string userId)
        {
            DataRow person = Rows("User").FirstOrDefault(u => S(u, "UserName") == userId) ?? Rows("SupportUser").FirstOrDefault(u => S(u, "UserId") == userId);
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
            var present = Rows("TicketUser").Where(p => S(p, "TicketNumber") == S(ticket, "TicketNumber")).Select(p => S(p, "UserId")).ToList();
            foreach (TicketUser p in participants.GroupBy(p => p.UserId).Select(g => g.First()).Where(p => !present.Contains(p.UserId)))
                Add("TicketUser", new { TicketNumber = S(ticket, "TicketNumber"), p.UserId, p.StoreId, p.Options });
        }

        void AddThread(DataRow ticket, DataRow user, string note)
        {
            if (string.IsNullOrWhiteSpace(note))
                return;
            int sequence = Rows("TicketThread").Where(t => S(t, "TicketNumber") == S(ticket, "TicketNumber")).Select(t => I(t, "Sequence")).DefaultIfEmpty(0).Max() + 1;
            Add("TicketThread", new { TicketNumber = S(ticket, "TicketNumber"), Sequence = sequence, UserName = S(user, "UserName"), CreateDate = DateTime.Now, Text = note.Trim() });
        }

        sealed record TicketUser(string UserId, string StoreId, string Options);
    }
}
