/*
 * Wraps each operation of the MobileWSV2 SOAP service in a static method that starts the request
 * and hands the outcome to the caller's handler. Each public or internal method asks
 * GetNewWebClient for a fresh client, which pairs the binding from GetBinding with the endpoint
 * that GetEndPoint builds from the application's current host name and protocol. The method then
 * calls the operation's Async method and subscribes the given callback to that client's matching
 * Completed event. Most methods read the user name from ELLEDORApplication.Current when called,
 * and some also read the business date or the notification flags. No client is kept between calls.
 */
using System;
using System.ServiceModel;
using Xamarin.Forms;

namespace FenviLio
{
    public class WSMethods
    {
        public static object WebClientLock = new object();


        // Get Default Binding
        private static BasicHttpBinding GetBinding()
        {
            // Transport security mode makes WCF carry the SOAP messages over HTTPS with no
            // message-level security; the binding is rebuilt for every request, so a change here
            // applies to the next call of any wrapper.
            BasicHttpBinding result = new BasicHttpBinding(BasicHttpSecurityMode.Transport);
            result.Name = "basicHttpBinding";
            // 67108864 bytes is 64 × 1024 × 1024, so replies up to 64 MiB are accepted; a larger
            // reply reaches the callback as an error in its event args rather than as data.
            result.MaxReceivedMessageSize = 67108864;

            // One minute (0 h, 1 min, 0 s) is used for sending, opening and receiving alike; the
            // close timeout keeps the binding's default.
            TimeSpan minuteTimeSpan = new TimeSpan(0, 1, 0);
            result.SendTimeout = minuteTimeSpan;
            result.OpenTimeout = minuteTimeSpan;
            result.ReceiveTimeout = minuteTimeSpan;

            return result;
        }

        // Get Default endpoint
        private static EndpointAddress GetEndPoint()
        {
            // Host and protocol are read from the application on every call, so a server change
            // made at runtime takes effect on the next request.
            string hostName = ELLEDORApplication.Current.HostName;
            string httpProtocol = ELLEDORApplication.Current.HttpProtocol;
            // Placeholder {1} is the protocol and {0} the host, although the arguments are passed
            // host-first; the protocol lands before :// and the host after it, followed by the
            // fixed service path. With Transport security the protocol value has to be https for
            // the channel to open.
            return new EndpointAddress(string.Format("{1}://{0}/MobileWS/MobileWSV2.asmx", hostName, httpProtocol));
        }

        // Ping
        public static void Ping(EventHandler<PingCompletedEventArgs> callback)
        {
            // Sends only the current user name; like every wrapper here it returns at once, and
            // the outcome, including any transport error, arrives through this one-off client's
            // Completed event.
            MobileWSV2SoapClient client = GetNewWebClient();
            client.PingAsync(ELLEDORApplication.Current.CurrentUserName);
            client.PingCompleted += callback;
        }

        public static void SupportTicketInsert(string assignedToUser, string selectedUsersXml, string status, string subject, string tags, string note, string options, EventHandler<SupportTicketInsertCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // The current user name goes first and is separate from assignedToUser;
            // selectedUsersXml and options are forwarded as given, with no checks here.
            client.SupportTicketInsertAsync(ELLEDORApplication.Current.CurrentUserName, assignedToUser, selectedUsersXml, status, subject, tags, note, options);
            client.SupportTicketInsertCompleted += callback;
        }

        public static void UpdateSupportTicket(int supportTicketHeaderId, string participantType, string userToAssign, string status, string tags, string note, EventHandler<UpdateSupportTicketCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // supportTicketHeaderId picks the ticket; the other values follow the current user
            // name unchanged.
            client.UpdateSupportTicketAsync(ELLEDORApplication.Current.CurrentUserName, supportTicketHeaderId, participantType, userToAssign, status, tags, note);
            client.UpdateSupportTicketCompleted += callback;
        }

        public static void GetSupportTicketThreadByHeaderId(int supportTicketHeaderId, EventHandler<GetSupportTicketThreadByHeaderIdCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetSupportTicketThreadByHeaderIdAsync(ELLEDORApplication.Current.CurrentUserName, supportTicketHeaderId);
            client.GetSupportTicketThreadByHeaderIdCompleted += callback;
        }

        public static void GetAllSupportTickets(EventHandler<GetAllSupportTicketsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetAllSupportTicketsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetAllSupportTicketsCompleted += callback;
        }

        // Get New Web Client
        private static MobileWSV2SoapClient GetNewWebClient()
        {
            // A new client is made per request from a freshly built binding and endpoint; nothing
            // is cached, so concurrent calls never share a client and each callback hears only its
            // own request.
            return new MobileWSV2SoapClient(GetBinding(), GetEndPoint());
        }

        // Register for notifications
        public static void RegisterWithAppServer(string token, string tokenType, string deviceId, EventHandler<RegisterFcmApplicationWithLoginAndDeviceIdCompletedEventArgs> callback)
        {
            // Sends the token and device id with the fixed app name "FenviLio", the platform
            // reported by Device.RuntimePlatform, and the login and notification flags as they
            // stand on ELLEDORApplication.Current at call time.
            MobileWSV2SoapClient client = GetNewWebClient();
            client.RegisterFcmApplicationWithLoginAndDeviceIdAsync(
                ELLEDORApplication.Current.CurrentUserName,
                token,
                deviceId,
                "FenviLio",
                Device.RuntimePlatform,
                ELLEDORApplication.Current.IsLoggedIn,
                ELLEDORApplication.Current.EnableNotification,
                ELLEDORApplication.Current.EnableNotificationSound
            );
            client.RegisterFcmApplicationWithLoginAndDeviceIdCompleted += callback;
        }

        public static void RegisterWithAppServer(string token, string deviceId, EventHandler<RegisterForApplicationWithLoginAndDeviceIdCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Same payload as the overload above but sent to a different registration operation;
            // the two overloads are told apart by parameter count and by the callback's event-args
            // type.
            client.RegisterForApplicationWithLoginAndDeviceIdAsync(
                ELLEDORApplication.Current.CurrentUserName,
                token,
                deviceId,
                "FenviLio",
                Device.RuntimePlatform,
                ELLEDORApplication.Current.IsLoggedIn,
                ELLEDORApplication.Current.EnableNotification,
                ELLEDORApplication.Current.EnableNotificationSound
            );
            client.RegisterForApplicationWithLoginAndDeviceIdCompleted += callback;
        }

        public static void GetDashboardDataByUser(string storeId, EventHandler<GetDashboardDataByUserCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // The business date comes from the application, not a parameter, unlike
            // GetStoreDataDetail and GetStoreSummaryPerformance, which take it from the caller.
            client.GetDashboardDataByUserAsync(storeId, ELLEDORApplication.Current.CurrentUserName, ELLEDORApplication.Current.BusinessDate);
            client.GetDashboardDataByUserCompleted += callback;
        }

        public static void MarkNotificationAsReceived(int messageId, EventHandler<MarkNotificationAsReceivedCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Only the message id is sent, with no user or app name, unlike the bulk call below.
            client.MarkNotificationAsReceivedAsync(messageId);
            client.MarkNotificationAsReceivedCompleted += callback;
        }

        public static void MarkAllNotificationAsReceived(EventHandler<MarkAllNotificationsAsReceivedCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Limits the bulk update to the current user and the mixed-case app name "FenviLio".
            client.MarkAllNotificationsAsReceivedAsync(ELLEDORApplication.Current.CurrentUserName, "FenviLio");
            client.MarkAllNotificationsAsReceivedCompleted += callback;
        }

        public static void GetStoreDataDetail(string storeId, DateTime businessDate, string detailCode, string periodCode, EventHandler<GetStoreDetailCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // storeId precedes the user name in the request; detailCode and periodCode are
            // forwarded unchanged.
            client.GetStoreDetailAsync(storeId, ELLEDORApplication.Current.CurrentUserName, businessDate, detailCode, periodCode);
            client.GetStoreDetailCompleted += callback;
        }

        public static void GetNotificationDetail(EventHandler<GetNotificationDetailCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetNotificationDetailAsync(ELLEDORApplication.Current.CurrentUserName, "FenviLio");
            client.GetNotificationDetailCompleted += callback;
        }

        public static void WriteDeviceLog(string message, EventHandler<WriteDeviceLogCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Uses the static ELLEDORApplication.FCMToken rather than a member of Current,
            // alongside the user name, the app name and the message.
            client.WriteDeviceLogAsync(ELLEDORApplication.Current.CurrentUserName, ELLEDORApplication.FCMToken, "FenviLio", message);
            client.WriteDeviceLogCompleted += callback;
        }

        public static void GetStoreSummaryPerformance(string storeId, DateTime businessDate, EventHandler<GetStoreSummaryPerformanceCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetStoreSummaryPerformanceAsync(storeId, ELLEDORApplication.Current.CurrentUserName, businessDate);
            client.GetStoreSummaryPerformanceCompleted += callback;
        }

        public static void GetStorePerformanceByUser(EventHandler<GetStorePerformanceByUserCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Like GetDashboardDataByUser, this takes the business date from the application.
            client.GetStorePerformanceByUserAsync(ELLEDORApplication.Current.CurrentUserName, ELLEDORApplication.Current.BusinessDate);
            client.GetStorePerformanceByUserCompleted += callback;
        }

        public static void GeUserStorePerformanceDataSources(EventHandler<GetUserStorePerformanceDataSourcesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Returns the current user's own selection, whereas the GetAvailable wrappers below
            // send no user name.
            client.GetUserStorePerformanceDataSourcesAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetUserStorePerformanceDataSourcesCompleted += callback;
        }

        public static void GetUserStoreSummaryDataSources(EventHandler<GetUserStoreSummaryDataSourcesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetUserStoreSummaryDataSourcesAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetUserStoreSummaryDataSourcesCompleted += callback;
        }

        public static void GetAvailableStoreSummaryDataSources(EventHandler<GetAvailableSummaryDataSourcesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // No arguments are sent, so no user name is attached to this request.
            client.GetAvailableSummaryDataSourcesAsync();
            client.GetAvailableSummaryDataSourcesCompleted += callback;
        }

        public static void GetAvailableStorePerformanceGraphDataSources(string detailType, EventHandler<GetAvailableStorePerformanceGraphDataSourcesByTypeCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // detailType is passed straight through; this wrapper and the detail lookup below
            // differ only in the operation they call.
            client.GetAvailableStorePerformanceGraphDataSourcesByTypeAsync(detailType);
            client.GetAvailableStorePerformanceGraphDataSourcesByTypeCompleted += callback;
        }

        public static void GetAvailableStorePerformanceDetailDataSources(string detailType, EventHandler<GetAvailableStorePerformanceDetailDataSourcesByTypeCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetAvailableStorePerformanceDetailDataSourcesByTypeAsync(detailType);
            client.GetAvailableStorePerformanceDetailDataSourcesByTypeCompleted += callback;
        }

        public static void GetAvailableStorePerformanceDataSources(EventHandler<GetAvailableStorePerformanceDataSourcesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetAvailableStorePerformanceDataSourcesAsync();
            client.GetAvailableStorePerformanceDataSourcesCompleted += callback;
        }

        public static void GetAvailableNotifications(EventHandler<GetAvailableNotificationsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetAvailableNotificationsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetAvailableNotificationsCompleted += callback;
        }

        public static void GetUserGeneralSettings(EventHandler<GetUserGeneralSettingsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetUserGeneralSettingsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetUserGeneralSettingsCompleted += callback;
        }

        public static void DoLogin(string userName, string password, EventHandler<TryLoginCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // The password is hashed with PlatformObjects.GetHashValue before the request is
            // built; only the hash goes to the service, while the user name is sent as given.
            string encriptedValue = PlatformObjects.GetHashValue(password);
            client.TryLoginAsync(userName, encriptedValue);
            client.TryLoginCompleted += callback;
        }

        public static void GetNordaRoSettingsByUser(EventHandler<GetNordaRoSettingsByUserCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Passes the upper-case app name "FENVILIO", as do the three WithAppName wrappers,
            // whereas other calls send "FenviLio"; the string goes out verbatim, so its case is
            // part of the request.
            client.GetNordaRoSettingsByUserAsync(ELLEDORApplication.Current.CurrentUserName, "FENVILIO");
            client.GetNordaRoSettingsByUserCompleted += callback;
        }

        public static void GetStoresAndCompanies(EventHandler<GetStoresAndCompaniesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetStoresAndCompaniesAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetStoresAndCompaniesCompleted += callback;
        }

        public static void GetUserStores(EventHandler<GetUserStoresCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetUserStoresAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetUserStoresCompleted += callback;
        }

        public static void GetUsernamesByEmailAddress(string emailAddress, EventHandler<GetUsernamesByEmailAddressCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Sends only the given address and does not read CurrentUserName.
            client.GetUsernamesByEmailAddressAsync(emailAddress);
            client.GetUsernamesByEmailAddressCompleted += callback;

        }

        public static void ChangePassword(String username, String oldPassword, String newPassword, EventHandler<ChangePasswordCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Both passwords are hashed the same way as in DoLogin; username is the caller's
            // value, not the current user.
            string oldPasswordPwd = PlatformObjects.GetHashValue(oldPassword);
            string newPasswordPwd = PlatformObjects.GetHashValue(newPassword);
            client.ChangePasswordAsync(username, oldPasswordPwd, newPasswordPwd);
            client.ChangePasswordCompleted += callback;
        }

        public static void CreateTempPassword(String userName, EventHandler<CreateTempPasswordCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // The user name comes from the caller, and nothing else is sent.
            client.CreateTempPasswordAsync(userName);
            client.CreateTempPasswordCompleted += callback;
        }

        public static void SetUserNotifications(String datasetXML, EventHandler<SetUserNotificationSettingsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // datasetXML is forwarded verbatim; building the XML is left to the caller.
            client.SetUserNotificationSettingsAsync(ELLEDORApplication.Current.CurrentUserName, datasetXML);
            client.SetUserNotificationSettingsCompleted += callback;
        }

        public static void SendMobileAppMsg(string storeId, string category, string subject, string message, DateTime createDate, EventHandler<SendMobileAppMessageCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // createDate comes from the caller, while the sender is always the current user.
            client.SendMobileAppMessageAsync(storeId, ELLEDORApplication.Current.CurrentUserName, category, subject, message, createDate);
            client.SendMobileAppMessageCompleted += callback;
        }

        internal static void GetStoreLinks(EventHandler<GetStoreLinksByUserCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Declared internal, unlike the other wrappers, so only code in this assembly can call
            // it.
            client.GetStoreLinksByUserAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetStoreLinksByUserCompleted += callback;
        }
        public static void GetMMCurrentStoreCSL(Guid mobileAppMessageId, EventHandler<GetMMCurrentStoreCSLCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Sends the current user name first, then the message id.
            client.GetMMCurrentStoreCSLAsync(ELLEDORApplication.Current.CurrentUserName, mobileAppMessageId);
            client.GetMMCurrentStoreCSLCompleted += callback;
        }


        public static void DeleteManagerMonitorMessage(Guid messageId, EventHandler<DeleteManagerMonitorMessageCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // The user name precedes messageId here, while SendManagerMonitorMessage puts storeId
            // before it; each operation's argument order has to be kept when editing.
            client.DeleteManagerMonitorMessageAsync(ELLEDORApplication.Current.CurrentUserName, messageId);
            client.DeleteManagerMonitorMessageCompleted += callback;
        }

        public static void UpdateManagerMonitorMessage(Guid messageId, string storeIdCSL, string category, string subject, string message, DateTime startDate, DateTime expirationDate, EventHandler<UpdateManagerMonitorMessageCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // storeIdCSL is sent as a single string; start and expiration dates are forwarded
            // without checking their order.
            client.UpdateManagerMonitorMessageAsync(ELLEDORApplication.Current.CurrentUserName, messageId, storeIdCSL, category, subject, message, startDate, expirationDate);
            client.UpdateManagerMonitorMessageCompleted += callback;
        }

        public static void SendManagerMonitorMessage(string storeId, string category, string subject, string message, DateTime messageCreateDate, DateTime startDate, DateTime expirationDate, EventHandler<SendManagerMonitorMessageCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Carries the same fields as the update plus messageCreateDate, but storeId comes
            // before the current user name.
            client.SendManagerMonitorMessageAsync(storeId, ELLEDORApplication.Current.CurrentUserName, category, subject, message, messageCreateDate, startDate, expirationDate);
            client.SendManagerMonitorMessageCompleted += callback;
        }

        public static void SendMobileAppMessageExt(string storeId, string userName, string category, string subject, string message, DateTime messageCreateDate, DateTime startDate, DateTime expirationDate, bool isManagerMonitorMessage, EventHandler<SendMobileAppMessageExtCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Unlike the other send wrappers, userName comes from the caller instead of
            // ELLEDORApplication.Current; isManagerMonitorMessage is forwarded as given.
            client.SendMobileAppMessageExtAsync(storeId, userName, category, subject, message, messageCreateDate, startDate, expirationDate, isManagerMonitorMessage);
            client.SendMobileAppMessageExtCompleted += callback;
        }

        public static void SetUserStoreSummaryDataSources(string settingsString, EventHandler<SetUserStoreSummaryDataSourcesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Trim strips commas only at the ends: ",A,B," becomes "A,B" and the inner separators
            // stay. A null settingsString throws while the arguments are evaluated, after the
            // client exists but before the request starts, so the callback is never attached.
            client.SetUserStoreSummaryDataSourcesAsync(ELLEDORApplication.Current.CurrentUserName, settingsString.Trim( new char[]{','}));
            client.SetUserStoreSummaryDataSourcesCompleted += callback;
        }

        public static void SetUserStorePerformanceDataSources(string perfCodes, string graphCodes, string detailCodes, EventHandler<SetUserStorePerformanceDataSourcesCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // The three code lists go in separate parameters and, unlike the summary setter above,
            // are not trimmed.
            client.SetUserStorePerformanceDataSourcesAsync(ELLEDORApplication.Current.CurrentUserName, perfCodes, graphCodes, detailCodes);
            client.SetUserStorePerformanceDataSourcesCompleted += callback;
        }

        public static void SetUserGeneralSettings(String datasetXML, EventHandler<SetUserGeneralSettingsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.SetUserGeneralSettingsAsync(ELLEDORApplication.Current.CurrentUserName, datasetXML);
            client.SetUserGeneralSettingsCompleted += callback;
        }

        public static void GetStorePhoneNumber(string storeId, EventHandler<GetStorePhoneNumberCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Only storeId is sent, with no user name.
            client.GetStorePhoneNumberAsync(storeId);
            client.GetStorePhoneNumberCompleted += callback;
        }

        public static void GetMobileAppMessagesForUser(EventHandler<GetMobileAppMessagesForUserCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetMobileAppMessagesForUserAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetMobileAppMessagesForUserCompleted += callback;
        }

        public static void GetManagerMonitorMessagesForUser(EventHandler<GetManagerMonitorMessagesForUserCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetManagerMonitorMessagesForUserAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetManagerMonitorMessagesForUserCompleted += callback;
        }

        public static void GetMobileEmployeeMessageInboxMsgs(EventHandler<GetMobileEmployeeMessageInboxMsgsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetMobileEmployeeMessageInboxMsgsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetMobileEmployeeMessageInboxMsgsCompleted += callback;
        }

        public static void GetMobileMessageRecipients(EventHandler<GetMobileMessageRecipientsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetMobileMessageRecipientsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetMobileMessageRecipientsCompleted += callback;
        }

        public static void SendMobileEmployeeMessage(string msgAndRecipXML, EventHandler<SendMobileEmployeeMessageCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Message and recipients travel together in one XML string, forwarded unchanged.
            client.SendMobileEmployeeMessageAsync(ELLEDORApplication.Current.CurrentUserName, msgAndRecipXML);
            client.SendMobileEmployeeMessageCompleted += callback;
        }

        public static void GetMobileMessageRecipientsForMessage(Guid mobileEmployeeMessageId, EventHandler<GetMobileMessageRecipientsByMessageIdCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetMobileMessageRecipientsByMessageIdAsync(ELLEDORApplication.Current.CurrentUserName, mobileEmployeeMessageId);
            client.GetMobileMessageRecipientsByMessageIdCompleted += callback;
        }

        public static void MarkMobileEmployeeMessageRead(Guid messageId, DateTime readDateTime, EventHandler<MarkMobileEmployeeMessageReadCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // readDateTime is the caller's timestamp; no clock is read here.
            client.MarkMobileEmployeeMessageReadAsync(ELLEDORApplication.Current.CurrentUserName, messageId, readDateTime);
            client.MarkMobileEmployeeMessageReadCompleted += callback;
        }

        public static void DeleteMobileEmployeeMessage(Guid messageId, bool isDeleted, EventHandler<DeleteMobileEmployeeMessageCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // isDeleted is forwarded as given, so the caller decides the flag value sent.
            client.DeleteMobileEmployeeMessageAsync(ELLEDORApplication.Current.CurrentUserName, messageId, isDeleted);
            client.DeleteMobileEmployeeMessageCompleted += callback;
        }

        public static void GetMobileEmployeeMessageSentItemsMsgs(EventHandler<GetMobileEmployeeMessageSentItemsMsgsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetMobileEmployeeMessageSentItemsMsgsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetMobileEmployeeMessageSentItemsMsgsCompleted += callback;
        }

        public static void GetMobileEmployeeMessageDeletedItemsMsgs(EventHandler<GetMobileEmployeeMessageDeletedItemsMsgsCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            client.GetMobileEmployeeMessageDeletedItemsMsgsAsync(ELLEDORApplication.Current.CurrentUserName);
            client.GetMobileEmployeeMessageDeletedItemsMsgsCompleted += callback;
        }

        public static void GetMobileEmployeeMessageInboxMsgsWithAppName(EventHandler<GetMobileEmployeeMessageInboxMsgsWithAppNameCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Adds the upper-case app name to the inbox request, unlike
            // GetMobileEmployeeMessageInboxMsgs, which sends only the user name.
            client.GetMobileEmployeeMessageInboxMsgsWithAppNameAsync(ELLEDORApplication.Current.CurrentUserName, "FENVILIO");
            client.GetMobileEmployeeMessageInboxMsgsWithAppNameCompleted += callback;
        }
        public static void GetMobileEmployeeMessageSentItemsMsgsWithAppName(EventHandler<GetMobileEmployeeMessageSentItemsMsgsWithAppNameCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Sent-items counterpart of the inbox call above, with the same upper-case app name.
            client.GetMobileEmployeeMessageSentItemsMsgsWithAppNameAsync(ELLEDORApplication.Current.CurrentUserName, "FENVILIO");
            client.GetMobileEmployeeMessageSentItemsMsgsWithAppNameCompleted += callback;
        }

        public static void GetMobileEmployeeMessageDeletedItemsMsgsWithAppName(EventHandler<GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompletedEventArgs> callback)
        {
            MobileWSV2SoapClient client = GetNewWebClient();
            // Deleted-items counterpart, again sending the upper-case app name after the current
            // user name.
            client.GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameAsync(ELLEDORApplication.Current.CurrentUserName, "FENVILIO");
            client.GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompleted += callback;
        }
    }
}
