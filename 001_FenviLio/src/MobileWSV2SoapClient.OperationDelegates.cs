#pragma warning disable 1591

    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    /// <remarks/>
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <summary>
        /// Has the type ClientBase&lt;T&gt;.BeginOperationDelegate, whose signature takes the
        /// object[] of input values, an AsyncCallback and a state object and returns an
        /// IAsyncResult. Every triple below opens with a field of this type named
        /// onBegin{Operation}Delegate. Here the operation is GetScheduleSlotsByStoreDateDaypart.
        /// </summary>
        private BeginOperationDelegate onBeginGetScheduleSlotsByStoreDateDaypartDelegate;
        
        /// <summary>
        /// Has the type EndOperationDelegate, which takes the IAsyncResult produced by the begin
        /// step and returns the outputs as object[]. InvokeAsync calls it only after the begin step
        /// has produced that result. For that reason the begin and end delegates of one triple
        /// belong to the same operation, and the names onBegin{Operation}Delegate and
        /// onEnd{Operation}Delegate keep that pairing visible.
        /// </summary>
        private EndOperationDelegate onEndGetScheduleSlotsByStoreDateDaypartDelegate;
        
        /// <summary>
        /// SendOrPostCallback has the shape void(object state). Under InvokeAsync the state is an
        /// InvokeAsyncCompletedEventArgs that carries the end step's object[] results, any
        /// exception, the cancelled flag and the caller's user state. The callback is posted to the
        /// captured context rather than run directly on the thread that finished the call. Its name
        /// follows the third pattern, on{Operation}CompletedDelegate.
        /// </summary>
        private System.Threading.SendOrPostCallback onGetScheduleSlotsByStoreDateDaypartCompletedDelegate;
        
        /// <summary>
        /// The employee-keyed and slot-keyed swap-shift lookups each get a full triple. Operations
        /// whose names differ only in a suffix are still separate operations with separate fields,
        /// so a change to one triple never affects the other.
        /// </summary>
        private BeginOperationDelegate onBeginGetSwapShiftsByEmployeeDelegate;
        
        private EndOperationDelegate onEndGetSwapShiftsByEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onGetSwapShiftsByEmployeeCompletedDelegate;
        
        /// <summary>
        /// Same three-part shape for GetSwapShiftsBySlot. An operation's fields always sit next to
        /// each other in begin, end, completed order, which makes a missing or misnamed member of a
        /// triple easy to spot.
        /// </summary>
        private BeginOperationDelegate onBeginGetSwapShiftsBySlotDelegate;
        
        private EndOperationDelegate onEndGetSwapShiftsBySlotDelegate;
        
        private System.Threading.SendOrPostCallback onGetSwapShiftsBySlotCompletedDelegate;
        
        /// <summary>
        /// Triples for GetAvailableShifts and GetPendingSlotRequestsByUser. Each field is per
        /// client instance, so two MobileWSV2SoapClient objects never share these delegates, while
        /// calls on one instance share that instance's fields.
        /// </summary>
        private BeginOperationDelegate onBeginGetAvailableShiftsDelegate;
        
        private EndOperationDelegate onEndGetAvailableShiftsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableShiftsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPendingSlotRequestsByUserDelegate;
        
        private EndOperationDelegate onEndGetPendingSlotRequestsByUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetPendingSlotRequestsByUserCompletedDelegate;
        
        /// <summary>
        /// GetTradeRequestEmployees and GetSlotRequestEmployees follow the same naming rule. For
        /// example, the trade variant's three fields are onBeginGetTradeRequestEmployeesDelegate,
        /// onEndGetTradeRequestEmployeesDelegate and onGetTradeRequestEmployeesCompletedDelegate.
        /// </summary>
        private BeginOperationDelegate onBeginGetTradeRequestEmployeesDelegate;
        
        private EndOperationDelegate onEndGetTradeRequestEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeRequestEmployeesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSlotRequestEmployeesDelegate;
        
        private EndOperationDelegate onEndGetSlotRequestEmployeesDelegate;
        
        private System.Threading.SendOrPostCallback onGetSlotRequestEmployeesCompletedDelegate;
        
        /// <summary>
        /// GetRequests has the shortest operation name here, yet it gets the same three fields as
        /// every other operation. The delegate types do not depend on how many inputs or outputs an
        /// operation has, because both travel as object[].
        /// </summary>
        private BeginOperationDelegate onBeginGetRequestsDelegate;
        
        private EndOperationDelegate onEndGetRequestsDelegate;
        
        private System.Threading.SendOrPostCallback onGetRequestsCompletedDelegate;
        
        /// <summary>
        /// Store-link lookups, one named by user and one by employee and user. Because inputs and
        /// outputs are untyped object[] at this level, any conversion to the contract's own types
        /// happens outside these delegates.
        /// </summary>
        private BeginOperationDelegate onBeginGetStoreLinksByUserDelegate;
        
        private EndOperationDelegate onEndGetStoreLinksByUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetStoreLinksByUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeStoreLinksByUserDelegate;
        
        private EndOperationDelegate onEndGetEmployeeStoreLinksByUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeStoreLinksByUserCompletedDelegate;
        
        /// <summary>
        /// Creation operations for trade requests, trade request links and replacement requests
        /// each get their own triple. Their completion callbacks are distinct, so completions of
        /// different operations arrive through different callbacks even when the calls are started
        /// back to back.
        /// </summary>
        private BeginOperationDelegate onBeginCreateTradeRequestDelegate;
        
        private EndOperationDelegate onEndCreateTradeRequestDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTradeRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateTradeRequestLinkDelegate;
        
        private EndOperationDelegate onEndCreateTradeRequestLinkDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTradeRequestLinkCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateReplacementRequestDelegate;
        
        private EndOperationDelegate onEndCreateReplacementRequestDelegate;
        
        private System.Threading.SendOrPostCallback onCreateReplacementRequestCompletedDelegate;
        
        /// <summary>
        /// GetNordaRoSettingsByUser keeps its name as it stands in all three fields. Renaming an
        /// operation means renaming all three fields together to keep the pattern intact.
        /// </summary>
        private BeginOperationDelegate onBeginGetNordaRoSettingsByUserDelegate;
        
        private EndOperationDelegate onEndGetNordaRoSettingsByUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetNordaRoSettingsByUserCompletedDelegate;
        
        /// <summary>
        /// Approve, deny, delete and link-delete operations on replacement and trade requests, one
        /// triple each. DenyEmployeeTradeRequest has its own fields separate from
        /// DenyReplacementRequest even though both start with Deny.
        /// </summary>
        private BeginOperationDelegate onBeginApproveReplacementRequestDelegate;
        
        private EndOperationDelegate onEndApproveReplacementRequestDelegate;
        
        private System.Threading.SendOrPostCallback onApproveReplacementRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginDenyReplacementRequestDelegate;
        
        private EndOperationDelegate onEndDenyReplacementRequestDelegate;
        
        private System.Threading.SendOrPostCallback onDenyReplacementRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginDenyEmployeeTradeRequestDelegate;
        
        private EndOperationDelegate onEndDenyEmployeeTradeRequestDelegate;
        
        private System.Threading.SendOrPostCallback onDenyEmployeeTradeRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteReplacementRequestDelegate;
        
        private EndOperationDelegate onEndDeleteReplacementRequestDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReplacementRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteReplacementRequestLinkDelegate;
        
        private EndOperationDelegate onEndDeleteReplacementRequestLinkDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteReplacementRequestLinkCompletedDelegate;
        
        /// <summary>
        /// Update and delete operations for mobile employee availability and schedule requests.
        /// Availability and schedule variants are distinct operations, so each pair of similar
        /// names maps to two unrelated triples.
        /// </summary>
        private BeginOperationDelegate onBeginUpdateMobileEmployeeAvailabilityRequestDelegate;
        
        private EndOperationDelegate onEndUpdateMobileEmployeeAvailabilityRequestDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMobileEmployeeAvailabilityRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateMobileEmployeeScheduleRequestDelegate;
        
        private EndOperationDelegate onEndUpdateMobileEmployeeScheduleRequestDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateMobileEmployeeScheduleRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMobileEmployeeAvailabilityRequestDelegate;
        
        private EndOperationDelegate onEndDeleteMobileEmployeeAvailabilityRequestDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMobileEmployeeAvailabilityRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMobileEmployeeScheduleRequestDelegate;
        
        private EndOperationDelegate onEndDeleteMobileEmployeeScheduleRequestDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMobileEmployeeScheduleRequestCompletedDelegate;
        
        /// <summary>
        /// Lookups for availability and schedule requests come in a ForUser and a ForUserStores
        /// form. Each form is its own operation with its own begin, end and completed delegates.
        /// </summary>
        private BeginOperationDelegate onBeginGetMobileEmployeeAvailabilityRequestsForUserDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeAvailabilityRequestsForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeAvailabilityRequestsForUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeAvailabilityRequestsForUserStoresCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeScheduleRequestsForUserDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeScheduleRequestsForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeScheduleRequestsForUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeScheduleRequestsForUserStoresDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeScheduleRequestsForUserStoresDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeScheduleRequestsForUserStoresCompletedDelegate;
        
        /// <summary>
        /// Approval operations for availability and schedule requests. As with the update and
        /// delete ones above, the two approvals share no fields.
        /// </summary>
        private BeginOperationDelegate onBeginApproveMobileEmployeeAvailabilityRequestDelegate;
        
        private EndOperationDelegate onEndApproveMobileEmployeeAvailabilityRequestDelegate;
        
        private System.Threading.SendOrPostCallback onApproveMobileEmployeeAvailabilityRequestCompletedDelegate;
        
        private BeginOperationDelegate onBeginApproveMobileEmployeeScheduleRequestDelegate;
        
        private EndOperationDelegate onEndApproveMobileEmployeeScheduleRequestDelegate;
        
        private System.Threading.SendOrPostCallback onApproveMobileEmployeeScheduleRequestCompletedDelegate;
        
        /// <summary>
        /// Four PIN operations, two with Web in their names and two without. Web and non-Web names
        /// are distinct operations, so each of the four has its own triple, and picking the wrong
        /// field would route a completion to the wrong operation's callback.
        /// </summary>
        private BeginOperationDelegate onBeginUpdateWebEmployeePredictiveSchedulingPINDelegate;
        
        private EndOperationDelegate onEndUpdateWebEmployeePredictiveSchedulingPINDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateWebEmployeePredictiveSchedulingPINCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerifyWebEmployeePredictiveSchedulingPINDelegate;
        
        private EndOperationDelegate onEndVerifyWebEmployeePredictiveSchedulingPINDelegate;
        
        private System.Threading.SendOrPostCallback onVerifyWebEmployeePredictiveSchedulingPINCompletedDelegate;
        
        private BeginOperationDelegate onBeginVerifyEmployeePredictiveSchedulingPINDelegate;
        
        private EndOperationDelegate onEndVerifyEmployeePredictiveSchedulingPINDelegate;
        
        private System.Threading.SendOrPostCallback onVerifyEmployeePredictiveSchedulingPINCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateEmployeePredictiveSchedulingPINDelegate;
        
        private EndOperationDelegate onEndUpdateEmployeePredictiveSchedulingPINDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateEmployeePredictiveSchedulingPINCompletedDelegate;
        
        /// <summary>
        /// SendMobileEmployeeMessage and the two recipient lookups.
        /// GetMobileMessageRecipientsByMessageId is a separate operation from
        /// GetMobileMessageRecipients, not an overload, so it has separate fields.
        /// </summary>
        private BeginOperationDelegate onBeginSendMobileEmployeeMessageDelegate;
        
        private EndOperationDelegate onEndSendMobileEmployeeMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendMobileEmployeeMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileMessageRecipientsDelegate;
        
        private EndOperationDelegate onEndGetMobileMessageRecipientsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileMessageRecipientsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileMessageRecipientsByMessageIdDelegate;
        
        private EndOperationDelegate onEndGetMobileMessageRecipientsByMessageIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileMessageRecipientsByMessageIdCompletedDelegate;
        
        /// <summary>
        /// Inbox, deleted-items and sent-items message lookups each come in a WithAppName form and
        /// a plain form. That gives six operations and six triples, eighteen fields in all, for
        /// these three folders.
        /// </summary>
        private BeginOperationDelegate onBeginGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeMessageInboxMsgsWithAppNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeMessageInboxMsgsDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeMessageInboxMsgsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeMessageInboxMsgsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeMessageDeletedItemsMsgsDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeMessageDeletedItemsMsgsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeMessageDeletedItemsMsgsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeMessageSentItemsMsgsWithAppNameCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeMessageSentItemsMsgsDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeMessageSentItemsMsgsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeMessageSentItemsMsgsCompletedDelegate;
        
        /// <summary>
        /// Delete and mark-read operations for mobile employee messages, one triple each. Their
        /// completion callbacks receive the same InvokeAsyncCompletedEventArgs shape as the
        /// lookups, even when the operation returns no value.
        /// </summary>
        private BeginOperationDelegate onBeginDeleteMobileEmployeeMessageDelegate;
        
        private EndOperationDelegate onEndDeleteMobileEmployeeMessageDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMobileEmployeeMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginMarkMobileEmployeeMessageReadDelegate;
        
        private EndOperationDelegate onEndMarkMobileEmployeeMessageReadDelegate;
        
        private System.Threading.SendOrPostCallback onMarkMobileEmployeeMessageReadCompletedDelegate;
        
        /// <summary>
        /// EnableManagerFunctions and UpdateEmployeeStandbyHistory follow the standard triple.
        /// Every field in this class is declared private, so only members of this class can read or
        /// replace these delegates.
        /// </summary>
        private BeginOperationDelegate onBeginEnableManagerFunctionsDelegate;
        
        private EndOperationDelegate onEndEnableManagerFunctionsDelegate;
        
        private System.Threading.SendOrPostCallback onEnableManagerFunctionsCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateEmployeeStandbyHistoryDelegate;
        
        private EndOperationDelegate onEndUpdateEmployeeStandbyHistoryDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateEmployeeStandbyHistoryCompletedDelegate;
        
        /// <summary>
        /// Save and delete operations for mobile counts, plus GetInventoryTemplates. The field
        /// order here matches the order in which the operations are listed in this class, which is
        /// not guaranteed to match any order on the service side.
        /// </summary>
        private BeginOperationDelegate onBeginSaveMobileCountDelegate;
        
        private EndOperationDelegate onEndSaveMobileCountDelegate;
        
        private System.Threading.SendOrPostCallback onSaveMobileCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteMobileCountDelegate;
        
        private EndOperationDelegate onEndDeleteMobileCountDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteMobileCountCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetInventoryTemplatesDelegate;
        
        private EndOperationDelegate onEndGetInventoryTemplatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetInventoryTemplatesCompletedDelegate;
        
        /// <summary>
        /// Image storage operations, all ending in Mobile: update, two reference-based lookups, a
        /// test call and a reference-based delete. Each one has its own triple, five in total.
        /// </summary>
        private BeginOperationDelegate onBeginUpdateImageStorageMobileDelegate;
        
        private EndOperationDelegate onEndUpdateImageStorageMobileDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateImageStorageMobileCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetImageStorageByReferenceMobileDelegate;
        
        private EndOperationDelegate onEndGetImageStorageByReferenceMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetImageStorageByReferenceMobileCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetImageStorageByExportReferenceMobileDelegate;
        
        private EndOperationDelegate onEndGetImageStorageByExportReferenceMobileDelegate;
        
        private System.Threading.SendOrPostCallback onGetImageStorageByExportReferenceMobileCompletedDelegate;
        
        private BeginOperationDelegate onBeginTestImageStorageDBMobileDelegate;
        
        private EndOperationDelegate onEndTestImageStorageDBMobileDelegate;
        
        private System.Threading.SendOrPostCallback onTestImageStorageDBMobileCompletedDelegate;
        
        private BeginOperationDelegate onBeginDeleteImageStorageByReferenceMobileDelegate;
        
        private EndOperationDelegate onEndDeleteImageStorageByReferenceMobileDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteImageStorageByReferenceMobileCompletedDelegate;
        
        /// <summary>
        /// Expense invoice and invoice line lookups and GetDatesByPeriodCode. The object[] passed
        /// to each begin delegate is the single path by which that operation's inputs reach the
        /// call.
        /// </summary>
        private BeginOperationDelegate onBeginGetExpenseInvoicesDelegate;
        
        private EndOperationDelegate onEndGetExpenseInvoicesDelegate;
        
        private System.Threading.SendOrPostCallback onGetExpenseInvoicesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetExpenseInvoiceLinesDelegate;
        
        private EndOperationDelegate onEndGetExpenseInvoiceLinesDelegate;
        
        private System.Threading.SendOrPostCallback onGetExpenseInvoiceLinesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDatesByPeriodCodeDelegate;
        
        private EndOperationDelegate onEndGetDatesByPeriodCodeDelegate;
        
        private System.Threading.SendOrPostCallback onGetDatesByPeriodCodeCompletedDelegate;
        
        /// <summary>
        /// Ping also has a full triple. An operation with no input still goes through the same
        /// object[]-based begin delegate under InvokeAsync, just with an empty or null input array.
        /// </summary>
        private BeginOperationDelegate onBeginPingDelegate;
        
        private EndOperationDelegate onEndPingDelegate;
        
        private System.Threading.SendOrPostCallback onPingCompletedDelegate;
        
        /// <summary>
        /// Four login operations, with and without ForStore and ByApplication in their names. Each
        /// combination is a distinct operation, so this block holds four triples, twelve fields.
        /// </summary>
        private BeginOperationDelegate onBeginTryLoginForStoreByApplicationDelegate;
        
        private EndOperationDelegate onEndTryLoginForStoreByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onTryLoginForStoreByApplicationCompletedDelegate;
        
        private BeginOperationDelegate onBeginTryLoginByApplicationDelegate;
        
        private EndOperationDelegate onEndTryLoginByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onTryLoginByApplicationCompletedDelegate;
        
        private BeginOperationDelegate onBeginTryLoginDelegate;
        
        private EndOperationDelegate onEndTryLoginDelegate;
        
        private System.Threading.SendOrPostCallback onTryLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginTryLoginForStoreDelegate;
        
        private EndOperationDelegate onEndTryLoginForStoreDelegate;
        
        private System.Threading.SendOrPostCallback onTryLoginForStoreCompletedDelegate;
        
        /// <summary>
        /// Three registration operations and UnRegisterForApplication.
        /// RegisterFcmApplicationWithLoginAndDeviceId and
        /// RegisterForApplicationWithLoginAndDeviceId share most of their names but have separate
        /// fields.
        /// </summary>
        private BeginOperationDelegate onBeginRegisterForApplicationWithLoginDelegate;
        
        private EndOperationDelegate onEndRegisterForApplicationWithLoginDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterForApplicationWithLoginCompletedDelegate;
        
        private BeginOperationDelegate onBeginRegisterFcmApplicationWithLoginAndDeviceIdDelegate;
        
        private EndOperationDelegate onEndRegisterFcmApplicationWithLoginAndDeviceIdDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterFcmApplicationWithLoginAndDeviceIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginRegisterForApplicationWithLoginAndDeviceIdDelegate;
        
        private EndOperationDelegate onEndRegisterForApplicationWithLoginAndDeviceIdDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterForApplicationWithLoginAndDeviceIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginUnRegisterForApplicationDelegate;
        
        private EndOperationDelegate onEndUnRegisterForApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onUnRegisterForApplicationCompletedDelegate;
        
        /// <summary>
        /// General settings and available notifications lookups, each with a plain form and a
        /// ByApplication form. That makes four operations here.
        /// </summary>
        private BeginOperationDelegate onBeginGetUserGeneralSettingsDelegate;
        
        private EndOperationDelegate onEndGetUserGeneralSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserGeneralSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserGeneralSettingsByApplicationDelegate;
        
        private EndOperationDelegate onEndGetUserGeneralSettingsByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserGeneralSettingsByApplicationCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAvailableNotificationsDelegate;
        
        private EndOperationDelegate onEndGetAvailableNotificationsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableNotificationsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAvailableNotificationsByApplicationDelegate;
        
        private EndOperationDelegate onEndGetAvailableNotificationsByApplicationDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableNotificationsByApplicationCompletedDelegate;
        
        /// <summary>
        /// Support ticket operations. GetAllSupportTicketStatuss keeps that exact spelling in all
        /// three field names, so a search for these fields has to use it as written.
        /// </summary>
        private BeginOperationDelegate onBeginSupportTicketInsertDelegate;
        
        private EndOperationDelegate onEndSupportTicketInsertDelegate;
        
        private System.Threading.SendOrPostCallback onSupportTicketInsertCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateSupportTicketDelegate;
        
        private EndOperationDelegate onEndUpdateSupportTicketDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateSupportTicketCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllSupportTicketsDelegate;
        
        private EndOperationDelegate onEndGetAllSupportTicketsDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSupportTicketsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetSupportTicketThreadByHeaderIdDelegate;
        
        private EndOperationDelegate onEndGetSupportTicketThreadByHeaderIdDelegate;
        
        private System.Threading.SendOrPostCallback onGetSupportTicketThreadByHeaderIdCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAllSupportTicketStatussDelegate;
        
        private EndOperationDelegate onEndGetAllSupportTicketStatussDelegate;
        
        private System.Threading.SendOrPostCallback onGetAllSupportTicketStatussCompletedDelegate;
        
        /// <summary>
        /// GetStoresAndCompanies and the notification detail and mark-as-received operations.
        /// MarkNotificationAsReceived and MarkAllNotificationsAsReceived are separate operations
        /// with separate callbacks.
        /// </summary>
        private BeginOperationDelegate onBeginGetStoresAndCompaniesDelegate;
        
        private EndOperationDelegate onEndGetStoresAndCompaniesDelegate;
        
        private System.Threading.SendOrPostCallback onGetStoresAndCompaniesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetNotificationDetailDelegate;
        
        private EndOperationDelegate onEndGetNotificationDetailDelegate;
        
        private System.Threading.SendOrPostCallback onGetNotificationDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginMarkNotificationAsReceivedDelegate;
        
        private EndOperationDelegate onEndMarkNotificationAsReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onMarkNotificationAsReceivedCompletedDelegate;
        
        private BeginOperationDelegate onBeginMarkAllNotificationsAsReceivedDelegate;
        
        private EndOperationDelegate onEndMarkAllNotificationsAsReceivedDelegate;
        
        private System.Threading.SendOrPostCallback onMarkAllNotificationsAsReceivedCompletedDelegate;
        
        /// <summary>
        /// WriteDeviceLog has the standard triple. Its completed callback, like every other one
        /// here, is posted through the context that was captured when the call was started, not the
        /// one current when the call ends.
        /// </summary>
        private BeginOperationDelegate onBeginWriteDeviceLogDelegate;
        
        private EndOperationDelegate onEndWriteDeviceLogDelegate;
        
        private System.Threading.SendOrPostCallback onWriteDeviceLogCompletedDelegate;
        
        /// <summary>
        /// User registration, username lookup by email address, temporary and changed passwords,
        /// and GetHashValue. These are five operations with five independent triples.
        /// </summary>
        private BeginOperationDelegate onBeginRegisterNewUserDelegate;
        
        private EndOperationDelegate onEndRegisterNewUserDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterNewUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUsernamesByEmailAddressDelegate;
        
        private EndOperationDelegate onEndGetUsernamesByEmailAddressDelegate;
        
        private System.Threading.SendOrPostCallback onGetUsernamesByEmailAddressCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateTempPasswordDelegate;
        
        private EndOperationDelegate onEndCreateTempPasswordDelegate;
        
        private System.Threading.SendOrPostCallback onCreateTempPasswordCompletedDelegate;
        
        private BeginOperationDelegate onBeginChangePasswordDelegate;
        
        private EndOperationDelegate onEndChangePasswordDelegate;
        
        private System.Threading.SendOrPostCallback onChangePasswordCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetHashValueDelegate;
        
        private EndOperationDelegate onEndGetHashValueDelegate;
        
        private System.Threading.SendOrPostCallback onGetHashValueCompletedDelegate;
        
        /// <summary>
        /// Lookups and setters for user stores, alert users and settings. The Set operations and
        /// their Get counterparts earlier in the class never share a field.
        /// </summary>
        private BeginOperationDelegate onBeginGetUserStoresDelegate;
        
        private EndOperationDelegate onEndGetUserStoresDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserStoresCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileUsersForAlertDelegate;
        
        private EndOperationDelegate onEndGetMobileUsersForAlertDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileUsersForAlertCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetUserNotificationSettingsDelegate;
        
        private EndOperationDelegate onEndSetUserNotificationSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSetUserNotificationSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetUserGeneralSettingsDelegate;
        
        private EndOperationDelegate onEndSetUserGeneralSettingsDelegate;
        
        private System.Threading.SendOrPostCallback onSetUserGeneralSettingsCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetUserStoresDelegate;
        
        private EndOperationDelegate onEndSetUserStoresDelegate;
        
        private System.Threading.SendOrPostCallback onSetUserStoresCompletedDelegate;
        
        /// <summary>
        /// GetELLEDORMobileUser and SaveGCMMessages keep their names as they stand in their fields.
        /// ChangeEmailAddress between them has its own triple.
        /// </summary>
        private BeginOperationDelegate onBeginGetELLEDORMobileUserDelegate;
        
        private EndOperationDelegate onEndGetELLEDORMobileUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetELLEDORMobileUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginChangeEmailAddressDelegate;
        
        private EndOperationDelegate onEndChangeEmailAddressDelegate;
        
        private System.Threading.SendOrPostCallback onChangeEmailAddressCompletedDelegate;
        
        private BeginOperationDelegate onBeginSaveGCMMessagesDelegate;
        
        private EndOperationDelegate onEndSaveGCMMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onSaveGCMMessagesCompletedDelegate;
        
        /// <summary>
        /// Dashboard and store performance lookups. Pairs such as GetDashboardData and
        /// GetDashboardDataByUser, or GetStorePerformance and GetStorePerformanceByUser, are
        /// separate operations, each with a full set of three fields.
        /// </summary>
        private BeginOperationDelegate onBeginGetDashboardDataDelegate;
        
        private EndOperationDelegate onEndGetDashboardDataDelegate;
        
        private System.Threading.SendOrPostCallback onGetDashboardDataCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetDashboardDataByUserDelegate;
        
        private EndOperationDelegate onEndGetDashboardDataByUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetDashboardDataByUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStoreSummaryPerformanceDelegate;
        
        private EndOperationDelegate onEndGetStoreSummaryPerformanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetStoreSummaryPerformanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStoreDetailDelegate;
        
        private EndOperationDelegate onEndGetStoreDetailDelegate;
        
        private System.Threading.SendOrPostCallback onGetStoreDetailCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStorePerformanceDelegate;
        
        private EndOperationDelegate onEndGetStorePerformanceDelegate;
        
        private System.Threading.SendOrPostCallback onGetStorePerformanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStorePerformanceByUserDelegate;
        
        private EndOperationDelegate onEndGetStorePerformanceByUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetStorePerformanceByUserCompletedDelegate;
        
        /// <summary>
        /// Data source operations for store performance detail, graph, user performance and
        /// summary. The Available, User, Set and Summary variants each have their own triple, nine
        /// operations running through GetAvailableSummaryDataSources.
        /// </summary>
        private BeginOperationDelegate onBeginGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate;
        
        private EndOperationDelegate onEndGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableStorePerformanceDetailDataSourcesByTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate;
        
        private EndOperationDelegate onEndGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableStorePerformanceGraphDataSourcesByTypeCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserStorePerformanceDataSourcesDelegate;
        
        private EndOperationDelegate onEndGetUserStorePerformanceDataSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserStorePerformanceDataSourcesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAvailableStorePerformanceDataSourcesDelegate;
        
        private EndOperationDelegate onEndGetAvailableStorePerformanceDataSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableStorePerformanceDataSourcesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetUserStoreSummaryDataSourcesDelegate;
        
        private EndOperationDelegate onEndGetUserStoreSummaryDataSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetUserStoreSummaryDataSourcesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetUserStorePerformanceDataSourcesDelegate;
        
        private EndOperationDelegate onEndSetUserStorePerformanceDataSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onSetUserStorePerformanceDataSourcesCompletedDelegate;
        
        private BeginOperationDelegate onBeginSetUserStoreSummaryDataSourcesDelegate;
        
        private EndOperationDelegate onEndSetUserStoreSummaryDataSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onSetUserStoreSummaryDataSourcesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAvailableSummaryDataSourcesDelegate;
        
        private EndOperationDelegate onEndGetAvailableSummaryDataSourcesDelegate;
        
        private System.Threading.SendOrPostCallback onGetAvailableSummaryDataSourcesCompletedDelegate;
        
        /// <summary>
        /// App message and manager monitor message operations. SendMobileAppMessage and
        /// SendMobileAppMessageExt are two operations, as are GetMobileAppMessages and
        /// GetMobileAppMessagesForUser. GetMMMobileAppMessages is a third lookup, separate from
        /// both.
        /// </summary>
        private BeginOperationDelegate onBeginSendMobileAppMessageDelegate;
        
        private EndOperationDelegate onEndSendMobileAppMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendMobileAppMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMMMobileAppMessagesDelegate;
        
        private EndOperationDelegate onEndGetMMMobileAppMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMMMobileAppMessagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetManagerMonitorMessagesForUserDelegate;
        
        private EndOperationDelegate onEndGetManagerMonitorMessagesForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetManagerMonitorMessagesForUserCompletedDelegate;
        
        /// <summary>
        /// Delete and update for manager monitor messages, then GetMMCurrentStoreCSL, with names
        /// kept as written. Each triple is used only for its own operation.
        /// </summary>
        private BeginOperationDelegate onBeginDeleteManagerMonitorMessageDelegate;
        
        private EndOperationDelegate onEndDeleteManagerMonitorMessageDelegate;
        
        private System.Threading.SendOrPostCallback onDeleteManagerMonitorMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateManagerMonitorMessageDelegate;
        
        private EndOperationDelegate onEndUpdateManagerMonitorMessageDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateManagerMonitorMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMMCurrentStoreCSLDelegate;
        
        private EndOperationDelegate onEndGetMMCurrentStoreCSLDelegate;
        
        private System.Threading.SendOrPostCallback onGetMMCurrentStoreCSLCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendManagerMonitorMessageDelegate;
        
        private EndOperationDelegate onEndSendManagerMonitorMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendManagerMonitorMessageCompletedDelegate;
        
        private BeginOperationDelegate onBeginSendMobileAppMessageExtDelegate;
        
        private EndOperationDelegate onEndSendMobileAppMessageExtDelegate;
        
        private System.Threading.SendOrPostCallback onSendMobileAppMessageExtCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetStorePhoneNumberDelegate;
        
        private EndOperationDelegate onEndGetStorePhoneNumberDelegate;
        
        private System.Threading.SendOrPostCallback onGetStorePhoneNumberCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileAppMessagesForUserDelegate;
        
        private EndOperationDelegate onEndGetMobileAppMessagesForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileAppMessagesForUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileAppMessagesDelegate;
        
        private EndOperationDelegate onEndGetMobileAppMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileAppMessagesCompletedDelegate;
        
        private BeginOperationDelegate onBeginMarkMobileAppMessageReadDelegate;
        
        private EndOperationDelegate onEndMarkMobileAppMessageReadDelegate;
        
        private System.Threading.SendOrPostCallback onMarkMobileAppMessageReadCompletedDelegate;
        
        /// <summary>
        /// Additional labor request status update and lookup, then two time-record operations.
        /// TimeRecordSetEditAcceptance and TimeRecordEditSelectForApproval differ in name order and
        /// are distinct operations.
        /// </summary>
        private BeginOperationDelegate onBeginUpdateAdditionalLaborRequestStatusDelegate;
        
        private EndOperationDelegate onEndUpdateAdditionalLaborRequestStatusDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateAdditionalLaborRequestStatusCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetAdditionalLaborRequestSelectByStoreDateDelegate;
        
        private EndOperationDelegate onEndGetAdditionalLaborRequestSelectByStoreDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetAdditionalLaborRequestSelectByStoreDateCompletedDelegate;
        
        private BeginOperationDelegate onBeginTimeRecordSetEditAcceptanceDelegate;
        
        private EndOperationDelegate onEndTimeRecordSetEditAcceptanceDelegate;
        
        private System.Threading.SendOrPostCallback onTimeRecordSetEditAcceptanceCompletedDelegate;
        
        private BeginOperationDelegate onBeginTimeRecordEditSelectForApprovalDelegate;
        
        private EndOperationDelegate onEndTimeRecordEditSelectForApprovalDelegate;
        
        private System.Threading.SendOrPostCallback onTimeRecordEditSelectForApprovalCompletedDelegate;
        
        /// <summary>
        /// Predictive scheduling violations, violation override, employee availability and several
        /// schedule request lookups by store, by employee or pending. Each has its own begin, end
        /// and completed delegates.
        /// </summary>
        private BeginOperationDelegate onBeginGetPredictiveSchedulingViolationsForUserDelegate;
        
        private EndOperationDelegate onEndGetPredictiveSchedulingViolationsForUserDelegate;
        
        private System.Threading.SendOrPostCallback onGetPredictiveSchedulingViolationsForUserCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateEmployeeScheduleViolationOverrideDelegate;
        
        private EndOperationDelegate onEndUpdateEmployeeScheduleViolationOverrideDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateEmployeeScheduleViolationOverrideCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeAvailabilityDelegate;
        
        private EndOperationDelegate onEndGetEmployeeAvailabilityDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeAvailabilityCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetPendingStoreScheduleRequestsDelegate;
        
        private EndOperationDelegate onEndGetPendingStoreScheduleRequestsDelegate;
        
        private System.Threading.SendOrPostCallback onGetPendingStoreScheduleRequestsCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetMobileEmployeeScheduleRequestsForStoreDelegate;
        
        private EndOperationDelegate onEndGetMobileEmployeeScheduleRequestsForStoreDelegate;
        
        private System.Threading.SendOrPostCallback onGetMobileEmployeeScheduleRequestsForStoreCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeScheduleRequestsDelegate;
        
        private EndOperationDelegate onEndGetEmployeeScheduleRequestsDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeScheduleRequestsCompletedDelegate;
        
        /// <summary>
        /// RegisterNewUserEmployee is separate from RegisterNewUser earlier in the class. It is
        /// followed by CreateEmployeeRequestLink and UpdateUserEmployeeId, each with a triple.
        /// </summary>
        private BeginOperationDelegate onBeginRegisterNewUserEmployeeDelegate;
        
        private EndOperationDelegate onEndRegisterNewUserEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onRegisterNewUserEmployeeCompletedDelegate;
        
        private BeginOperationDelegate onBeginCreateEmployeeRequestLinkDelegate;
        
        private EndOperationDelegate onEndCreateEmployeeRequestLinkDelegate;
        
        private System.Threading.SendOrPostCallback onCreateEmployeeRequestLinkCompletedDelegate;
        
        private BeginOperationDelegate onBeginUpdateUserEmployeeIdDelegate;
        
        private EndOperationDelegate onEndUpdateUserEmployeeIdDelegate;
        
        private System.Threading.SendOrPostCallback onUpdateUserEmployeeIdCompletedDelegate;
        
        /// <summary>
        /// Trade schedule lookup and the next two operations, each with its standard three fields.
        /// The callback of each runs only for completions of its own operation.
        /// </summary>
        private BeginOperationDelegate onBeginGetTradeScheduleDelegate;
        
        private EndOperationDelegate onEndGetTradeScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onGetTradeScheduleCompletedDelegate;
        
        private BeginOperationDelegate onBeginAccuratePayAdminEmailDelegate;
        
        private EndOperationDelegate onEndAccuratePayAdminEmailDelegate;
        
        private System.Threading.SendOrPostCallback onAccuratePayAdminEmailCompletedDelegate;
        
        private BeginOperationDelegate onBeginAccuratePayByEmployeeDelegate;
        
        private EndOperationDelegate onEndAccuratePayByEmployeeDelegate;
        
        private System.Threading.SendOrPostCallback onAccuratePayByEmployeeCompletedDelegate;
        
        /// <summary>
        /// Web and non-Web employee schedule lookups and the trade variant. GetEmployeeSchedule and
        /// GetEmployeeScheduleWeb are two operations, so each has its own fields.
        /// </summary>
        private BeginOperationDelegate onBeginGetEmployeeTradeScheduleWebDelegate;
        
        private EndOperationDelegate onEndGetEmployeeTradeScheduleWebDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeTradeScheduleWebCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeScheduleWebDelegate;
        
        private EndOperationDelegate onEndGetEmployeeScheduleWebDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeScheduleWebCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetEmployeeScheduleDelegate;
        
        private EndOperationDelegate onEndGetEmployeeScheduleDelegate;
        
        private System.Threading.SendOrPostCallback onGetEmployeeScheduleCompletedDelegate;
        
        /// <summary>
        /// Schedule slot lookups by store or user, with a single date or a start and end date.
        /// These four are separate from GetScheduleSlotsByStoreDateDaypart at the top of the class,
        /// which keeps its own triple.
        /// </summary>
        private BeginOperationDelegate onBeginGetScheduleSlotsByStoreStartEndDatesDelegate;
        
        private EndOperationDelegate onEndGetScheduleSlotsByStoreStartEndDatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetScheduleSlotsByStoreStartEndDatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetScheduleSlotsByUserStartEndDatesDelegate;
        
        private EndOperationDelegate onEndGetScheduleSlotsByUserStartEndDatesDelegate;
        
        private System.Threading.SendOrPostCallback onGetScheduleSlotsByUserStartEndDatesCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetScheduleSlotsByUserDateDelegate;
        
        private EndOperationDelegate onEndGetScheduleSlotsByUserDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetScheduleSlotsByUserDateCompletedDelegate;
        
        private BeginOperationDelegate onBeginGetScheduleSlotsByStoreDateDelegate;
        
        private EndOperationDelegate onEndGetScheduleSlotsByStoreDateDelegate;
        
        private System.Threading.SendOrPostCallback onGetScheduleSlotsByStoreDateCompletedDelegate;
        
        /// <summary>
        /// Open is not a contract operation, yet it uses the same three delegate types. Opening the
        /// client's channel therefore has the same begin, end and completed shape as a service
        /// call.
        /// </summary>
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        /// <summary>
        /// Close mirrors Open with its own triple and is the last set in the class. Its completion,
        /// like the others, arrives through a SendOrPostCallback rather than as a direct return
        /// value.
        /// </summary>
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
    }

#pragma warning restore 1591
