#pragma warning disable 1591

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[System.ServiceModel.ServiceContractAttribute(Namespace="http://scheduling.example/", ConfigurationName="MobileWSV2Soap")]
public interface MobileWSV2Soap {
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetScheduleSlotsByStoreDateDaypart", ReplyAction="*")]
    System.IAsyncResult BeginGetScheduleSlotsByStoreDateDaypart(GetScheduleSlotsByStoreDateDaypartRequest request, System.AsyncCallback callback, object asyncState);
    
    GetScheduleSlotsByStoreDateDaypartResponse EndGetScheduleSlotsByStoreDateDaypart(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetSwapShiftsByEmployee", ReplyAction="*")]
    System.IAsyncResult BeginGetSwapShiftsByEmployee(GetSwapShiftsByEmployeeRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSwapShiftsByEmployeeResponse EndGetSwapShiftsByEmployee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetSwapShiftsBySlot", ReplyAction="*")]
    System.IAsyncResult BeginGetSwapShiftsBySlot(GetSwapShiftsBySlotRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSwapShiftsBySlotResponse EndGetSwapShiftsBySlot(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableShifts", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableShifts(GetAvailableShiftsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableShiftsResponse EndGetAvailableShifts(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetPendingSlotRequestsByUser", ReplyAction="*")]
    System.IAsyncResult BeginGetPendingSlotRequestsByUser(GetPendingSlotRequestsByUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetPendingSlotRequestsByUserResponse EndGetPendingSlotRequestsByUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetTradeRequestEmployees", ReplyAction="*")]
    System.IAsyncResult BeginGetTradeRequestEmployees(GetTradeRequestEmployeesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetTradeRequestEmployeesResponse EndGetTradeRequestEmployees(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetSlotRequestEmployees", ReplyAction="*")]
    System.IAsyncResult BeginGetSlotRequestEmployees(GetSlotRequestEmployeesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSlotRequestEmployeesResponse EndGetSlotRequestEmployees(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetRequests", ReplyAction="*")]
    System.IAsyncResult BeginGetRequests(GetRequestsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetRequestsResponse EndGetRequests(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStoreLinksByUser", ReplyAction="*")]
    System.IAsyncResult BeginGetStoreLinksByUser(GetStoreLinksByUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStoreLinksByUserResponse EndGetStoreLinksByUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetEmployeeStoreLinksByUser", ReplyAction="*")]
    System.IAsyncResult BeginGetEmployeeStoreLinksByUser(GetEmployeeStoreLinksByUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEmployeeStoreLinksByUserResponse EndGetEmployeeStoreLinksByUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/CreateTradeRequest", ReplyAction="*")]
    System.IAsyncResult BeginCreateTradeRequest(CreateTradeRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    CreateTradeRequestResponse EndCreateTradeRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/CreateTradeRequestLink", ReplyAction="*")]
    System.IAsyncResult BeginCreateTradeRequestLink(CreateTradeRequestLinkRequest request, System.AsyncCallback callback, object asyncState);
    
    CreateTradeRequestLinkResponse EndCreateTradeRequestLink(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/CreateReplacementRequest", ReplyAction="*")]
    System.IAsyncResult BeginCreateReplacementRequest(CreateReplacementRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    CreateReplacementRequestResponse EndCreateReplacementRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetNordaRoSettingsByUser", ReplyAction="*")]
    System.IAsyncResult BeginGetNordaRoSettingsByUser(GetNordaRoSettingsByUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetNordaRoSettingsByUserResponse EndGetNordaRoSettingsByUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/ApproveReplacementRequest", ReplyAction="*")]
    System.IAsyncResult BeginApproveReplacementRequest(ApproveReplacementRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    ApproveReplacementRequestResponse EndApproveReplacementRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DenyReplacementRequest", ReplyAction="*")]
    System.IAsyncResult BeginDenyReplacementRequest(DenyReplacementRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    DenyReplacementRequestResponse EndDenyReplacementRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DenyEmployeeTradeRequest", ReplyAction="*")]
    System.IAsyncResult BeginDenyEmployeeTradeRequest(DenyEmployeeTradeRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    DenyEmployeeTradeRequestResponse EndDenyEmployeeTradeRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteReplacementRequest", ReplyAction="*")]
    System.IAsyncResult BeginDeleteReplacementRequest(DeleteReplacementRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteReplacementRequestResponse EndDeleteReplacementRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteReplacementRequestLink", ReplyAction="*")]
    System.IAsyncResult BeginDeleteReplacementRequestLink(DeleteReplacementRequestLinkRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteReplacementRequestLinkResponse EndDeleteReplacementRequestLink(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateMobileEmployeeAvailabilityRequest", ReplyAction="*")]
    System.IAsyncResult BeginUpdateMobileEmployeeAvailabilityRequest(UpdateMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateMobileEmployeeAvailabilityRequestResponse EndUpdateMobileEmployeeAvailabilityRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateMobileEmployeeScheduleRequest", ReplyAction="*")]
    System.IAsyncResult BeginUpdateMobileEmployeeScheduleRequest(UpdateMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateMobileEmployeeScheduleRequestResponse EndUpdateMobileEmployeeScheduleRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteMobileEmployeeAvailabilityRequest", ReplyAction="*")]
    System.IAsyncResult BeginDeleteMobileEmployeeAvailabilityRequest(DeleteMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteMobileEmployeeAvailabilityRequestResponse EndDeleteMobileEmployeeAvailabilityRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteMobileEmployeeScheduleRequest", ReplyAction="*")]
    System.IAsyncResult BeginDeleteMobileEmployeeScheduleRequest(DeleteMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteMobileEmployeeScheduleRequestResponse EndDeleteMobileEmployeeScheduleRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeAvailabilityRequestsForUser", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeAvailabilityRequestsForUser(GetMobileEmployeeAvailabilityRequestsForUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeAvailabilityRequestsForUserResponse EndGetMobileEmployeeAvailabilityRequestsForUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeAvailabilityRequestsForUserStores", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeAvailabilityRequestsForUserStores(GetMobileEmployeeAvailabilityRequestsForUserStoresRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeAvailabilityRequestsForUserStoresResponse EndGetMobileEmployeeAvailabilityRequestsForUserStores(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeScheduleRequestsForUser", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForUser(GetMobileEmployeeScheduleRequestsForUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeScheduleRequestsForUserResponse EndGetMobileEmployeeScheduleRequestsForUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeScheduleRequestsForUserStores", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForUserStores(GetMobileEmployeeScheduleRequestsForUserStoresRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeScheduleRequestsForUserStoresResponse EndGetMobileEmployeeScheduleRequestsForUserStores(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/ApproveMobileEmployeeAvailabilityRequest", ReplyAction="*")]
    System.IAsyncResult BeginApproveMobileEmployeeAvailabilityRequest(ApproveMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    ApproveMobileEmployeeAvailabilityRequestResponse EndApproveMobileEmployeeAvailabilityRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/ApproveMobileEmployeeScheduleRequest", ReplyAction="*")]
    System.IAsyncResult BeginApproveMobileEmployeeScheduleRequest(ApproveMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState);
    
    ApproveMobileEmployeeScheduleRequestResponse EndApproveMobileEmployeeScheduleRequest(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateWebEmployeePredictiveSchedulingPIN", ReplyAction="*")]
    System.IAsyncResult BeginUpdateWebEmployeePredictiveSchedulingPIN(UpdateWebEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateWebEmployeePredictiveSchedulingPINResponse EndUpdateWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/VerifyWebEmployeePredictiveSchedulingPIN", ReplyAction="*")]
    System.IAsyncResult BeginVerifyWebEmployeePredictiveSchedulingPIN(VerifyWebEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
    
    VerifyWebEmployeePredictiveSchedulingPINResponse EndVerifyWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/VerifyEmployeePredictiveSchedulingPIN", ReplyAction="*")]
    System.IAsyncResult BeginVerifyEmployeePredictiveSchedulingPIN(VerifyEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
    
    VerifyEmployeePredictiveSchedulingPINResponse EndVerifyEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateEmployeePredictiveSchedulingPIN", ReplyAction="*")]
    System.IAsyncResult BeginUpdateEmployeePredictiveSchedulingPIN(UpdateEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateEmployeePredictiveSchedulingPINResponse EndUpdateEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SendMobileEmployeeMessage", ReplyAction="*")]
    System.IAsyncResult BeginSendMobileEmployeeMessage(SendMobileEmployeeMessageRequest request, System.AsyncCallback callback, object asyncState);
    
    SendMobileEmployeeMessageResponse EndSendMobileEmployeeMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileMessageRecipients", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileMessageRecipients(GetMobileMessageRecipientsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileMessageRecipientsResponse EndGetMobileMessageRecipients(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileMessageRecipientsByMessageId", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileMessageRecipientsByMessageId(GetMobileMessageRecipientsByMessageIdRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileMessageRecipientsByMessageIdResponse EndGetMobileMessageRecipientsByMessageId(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeMessageInboxMsgsWithAppName", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeMessageInboxMsgsWithAppName(GetMobileEmployeeMessageInboxMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeMessageInboxMsgsWithAppNameResponse EndGetMobileEmployeeMessageInboxMsgsWithAppName(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeMessageInboxMsgs", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeMessageInboxMsgs(GetMobileEmployeeMessageInboxMsgsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeMessageInboxMsgsResponse EndGetMobileEmployeeMessageInboxMsgs(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeMessageDeletedItemsMsgsWithAppName", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameResponse EndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeMessageDeletedItemsMsgs", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeMessageDeletedItemsMsgs(GetMobileEmployeeMessageDeletedItemsMsgsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeMessageDeletedItemsMsgsResponse EndGetMobileEmployeeMessageDeletedItemsMsgs(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeMessageSentItemsMsgsWithAppName", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(GetMobileEmployeeMessageSentItemsMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeMessageSentItemsMsgsWithAppNameResponse EndGetMobileEmployeeMessageSentItemsMsgsWithAppName(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeMessageSentItemsMsgs", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeMessageSentItemsMsgs(GetMobileEmployeeMessageSentItemsMsgsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeMessageSentItemsMsgsResponse EndGetMobileEmployeeMessageSentItemsMsgs(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteMobileEmployeeMessage", ReplyAction="*")]
    System.IAsyncResult BeginDeleteMobileEmployeeMessage(DeleteMobileEmployeeMessageRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteMobileEmployeeMessageResponse EndDeleteMobileEmployeeMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/MarkMobileEmployeeMessageRead", ReplyAction="*")]
    System.IAsyncResult BeginMarkMobileEmployeeMessageRead(MarkMobileEmployeeMessageReadRequest request, System.AsyncCallback callback, object asyncState);
    
    MarkMobileEmployeeMessageReadResponse EndMarkMobileEmployeeMessageRead(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/EnableManagerFunctions", ReplyAction="*")]
    System.IAsyncResult BeginEnableManagerFunctions(EnableManagerFunctionsRequest request, System.AsyncCallback callback, object asyncState);
    
    EnableManagerFunctionsResponse EndEnableManagerFunctions(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateEmployeeStandbyHistory", ReplyAction="*")]
    System.IAsyncResult BeginUpdateEmployeeStandbyHistory(UpdateEmployeeStandbyHistoryRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateEmployeeStandbyHistoryResponse EndUpdateEmployeeStandbyHistory(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SaveMobileCount", ReplyAction="*")]
    System.IAsyncResult BeginSaveMobileCount(SaveMobileCountRequest request, System.AsyncCallback callback, object asyncState);
    
    SaveMobileCountResponse EndSaveMobileCount(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteMobileCount", ReplyAction="*")]
    System.IAsyncResult BeginDeleteMobileCount(DeleteMobileCountRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteMobileCountResponse EndDeleteMobileCount(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetInventoryTemplates", ReplyAction="*")]
    System.IAsyncResult BeginGetInventoryTemplates(GetInventoryTemplatesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetInventoryTemplatesResponse EndGetInventoryTemplates(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateImageStorageMobile", ReplyAction="*")]
    System.IAsyncResult BeginUpdateImageStorageMobile(UpdateImageStorageMobileRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateImageStorageMobileResponse EndUpdateImageStorageMobile(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetImageStorageByReferenceMobile", ReplyAction="*")]
    System.IAsyncResult BeginGetImageStorageByReferenceMobile(GetImageStorageByReferenceMobileRequest request, System.AsyncCallback callback, object asyncState);
    
    GetImageStorageByReferenceMobileResponse EndGetImageStorageByReferenceMobile(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetImageStorageByExportReferenceMobile", ReplyAction="*")]
    System.IAsyncResult BeginGetImageStorageByExportReferenceMobile(GetImageStorageByExportReferenceMobileRequest request, System.AsyncCallback callback, object asyncState);
    
    GetImageStorageByExportReferenceMobileResponse EndGetImageStorageByExportReferenceMobile(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TestImageStorageDBMobile", ReplyAction="*")]
    System.IAsyncResult BeginTestImageStorageDBMobile(TestImageStorageDBMobileRequest request, System.AsyncCallback callback, object asyncState);
    
    TestImageStorageDBMobileResponse EndTestImageStorageDBMobile(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteImageStorageByReferenceMobile", ReplyAction="*")]
    System.IAsyncResult BeginDeleteImageStorageByReferenceMobile(DeleteImageStorageByReferenceMobileRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteImageStorageByReferenceMobileResponse EndDeleteImageStorageByReferenceMobile(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetExpenseInvoices", ReplyAction="*")]
    System.IAsyncResult BeginGetExpenseInvoices(GetExpenseInvoicesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetExpenseInvoicesResponse EndGetExpenseInvoices(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetExpenseInvoiceLines", ReplyAction="*")]
    System.IAsyncResult BeginGetExpenseInvoiceLines(GetExpenseInvoiceLinesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetExpenseInvoiceLinesResponse EndGetExpenseInvoiceLines(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetDatesByPeriodCode", ReplyAction="*")]
    System.IAsyncResult BeginGetDatesByPeriodCode(GetDatesByPeriodCodeRequest request, System.AsyncCallback callback, object asyncState);
    
    GetDatesByPeriodCodeResponse EndGetDatesByPeriodCode(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/Ping", ReplyAction="*")]
    System.IAsyncResult BeginPing(System.AsyncCallback callback, object asyncState);
    
    bool EndPing(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TryLoginForStoreByApplication", ReplyAction="*")]
    System.IAsyncResult BeginTryLoginForStoreByApplication(TryLoginForStoreByApplicationRequest request, System.AsyncCallback callback, object asyncState);
    
    TryLoginForStoreByApplicationResponse EndTryLoginForStoreByApplication(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TryLoginByApplication", ReplyAction="*")]
    System.IAsyncResult BeginTryLoginByApplication(TryLoginByApplicationRequest request, System.AsyncCallback callback, object asyncState);
    
    TryLoginByApplicationResponse EndTryLoginByApplication(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TryLogin", ReplyAction="*")]
    System.IAsyncResult BeginTryLogin(TryLoginRequest request, System.AsyncCallback callback, object asyncState);
    
    TryLoginResponse EndTryLogin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TryLoginForStore", ReplyAction="*")]
    System.IAsyncResult BeginTryLoginForStore(TryLoginForStoreRequest request, System.AsyncCallback callback, object asyncState);
    
    TryLoginForStoreResponse EndTryLoginForStore(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/RegisterForApplicationWithLogin", ReplyAction="*")]
    System.IAsyncResult BeginRegisterForApplicationWithLogin(RegisterForApplicationWithLoginRequest request, System.AsyncCallback callback, object asyncState);
    
    RegisterForApplicationWithLoginResponse EndRegisterForApplicationWithLogin(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/RegisterFcmApplicationWithLoginAndDeviceId", ReplyAction="*")]
    System.IAsyncResult BeginRegisterFcmApplicationWithLoginAndDeviceId(RegisterFcmApplicationWithLoginAndDeviceIdRequest request, System.AsyncCallback callback, object asyncState);
    
    RegisterFcmApplicationWithLoginAndDeviceIdResponse EndRegisterFcmApplicationWithLoginAndDeviceId(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/RegisterForApplicationWithLoginAndDeviceId", ReplyAction="*")]
    System.IAsyncResult BeginRegisterForApplicationWithLoginAndDeviceId(RegisterForApplicationWithLoginAndDeviceIdRequest request, System.AsyncCallback callback, object asyncState);
    
    RegisterForApplicationWithLoginAndDeviceIdResponse EndRegisterForApplicationWithLoginAndDeviceId(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UnRegisterForApplication", ReplyAction="*")]
    System.IAsyncResult BeginUnRegisterForApplication(UnRegisterForApplicationRequest request, System.AsyncCallback callback, object asyncState);
    
    UnRegisterForApplicationResponse EndUnRegisterForApplication(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetUserGeneralSettings", ReplyAction="*")]
    System.IAsyncResult BeginGetUserGeneralSettings(GetUserGeneralSettingsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetUserGeneralSettingsResponse EndGetUserGeneralSettings(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetUserGeneralSettingsByApplication", ReplyAction="*")]
    System.IAsyncResult BeginGetUserGeneralSettingsByApplication(GetUserGeneralSettingsByApplicationRequest request, System.AsyncCallback callback, object asyncState);
    
    GetUserGeneralSettingsByApplicationResponse EndGetUserGeneralSettingsByApplication(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableNotifications", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableNotifications(GetAvailableNotificationsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableNotificationsResponse EndGetAvailableNotifications(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableNotificationsByApplication", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableNotificationsByApplication(GetAvailableNotificationsByApplicationRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableNotificationsByApplicationResponse EndGetAvailableNotificationsByApplication(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SupportTicketInsert", ReplyAction="*")]
    System.IAsyncResult BeginSupportTicketInsert(SupportTicketInsertRequest request, System.AsyncCallback callback, object asyncState);
    
    SupportTicketInsertResponse EndSupportTicketInsert(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateSupportTicket", ReplyAction="*")]
    System.IAsyncResult BeginUpdateSupportTicket(UpdateSupportTicketRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateSupportTicketResponse EndUpdateSupportTicket(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAllSupportTickets", ReplyAction="*")]
    System.IAsyncResult BeginGetAllSupportTickets(GetAllSupportTicketsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAllSupportTicketsResponse EndGetAllSupportTickets(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetSupportTicketThreadByHeaderId", ReplyAction="*")]
    System.IAsyncResult BeginGetSupportTicketThreadByHeaderId(GetSupportTicketThreadByHeaderIdRequest request, System.AsyncCallback callback, object asyncState);
    
    GetSupportTicketThreadByHeaderIdResponse EndGetSupportTicketThreadByHeaderId(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAllSupportTicketStatuss", ReplyAction="*")]
    System.IAsyncResult BeginGetAllSupportTicketStatuss(GetAllSupportTicketStatussRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAllSupportTicketStatussResponse EndGetAllSupportTicketStatuss(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStoresAndCompanies", ReplyAction="*")]
    System.IAsyncResult BeginGetStoresAndCompanies(GetStoresAndCompaniesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStoresAndCompaniesResponse EndGetStoresAndCompanies(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetNotificationDetail", ReplyAction="*")]
    System.IAsyncResult BeginGetNotificationDetail(GetNotificationDetailRequest request, System.AsyncCallback callback, object asyncState);
    
    GetNotificationDetailResponse EndGetNotificationDetail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/MarkNotificationAsReceived", ReplyAction="*")]
    System.IAsyncResult BeginMarkNotificationAsReceived(MarkNotificationAsReceivedRequest request, System.AsyncCallback callback, object asyncState);
    
    MarkNotificationAsReceivedResponse EndMarkNotificationAsReceived(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/MarkAllNotificationsAsReceived", ReplyAction="*")]
    System.IAsyncResult BeginMarkAllNotificationsAsReceived(MarkAllNotificationsAsReceivedRequest request, System.AsyncCallback callback, object asyncState);
    
    MarkAllNotificationsAsReceivedResponse EndMarkAllNotificationsAsReceived(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/WriteDeviceLog", ReplyAction="*")]
    System.IAsyncResult BeginWriteDeviceLog(WriteDeviceLogRequest request, System.AsyncCallback callback, object asyncState);
    
    WriteDeviceLogResponse EndWriteDeviceLog(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/RegisterNewUser", ReplyAction="*")]
    System.IAsyncResult BeginRegisterNewUser(RegisterNewUserRequest request, System.AsyncCallback callback, object asyncState);
    
    RegisterNewUserResponse EndRegisterNewUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetUsernamesByEmailAddress", ReplyAction="*")]
    System.IAsyncResult BeginGetUsernamesByEmailAddress(GetUsernamesByEmailAddressRequest request, System.AsyncCallback callback, object asyncState);
    
    GetUsernamesByEmailAddressResponse EndGetUsernamesByEmailAddress(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/CreateTempPassword", ReplyAction="*")]
    System.IAsyncResult BeginCreateTempPassword(CreateTempPasswordRequest request, System.AsyncCallback callback, object asyncState);
    
    CreateTempPasswordResponse EndCreateTempPassword(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/ChangePassword", ReplyAction="*")]
    System.IAsyncResult BeginChangePassword(ChangePasswordRequest request, System.AsyncCallback callback, object asyncState);
    
    ChangePasswordResponse EndChangePassword(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetHashValue", ReplyAction="*")]
    System.IAsyncResult BeginGetHashValue(GetHashValueRequest request, System.AsyncCallback callback, object asyncState);
    
    GetHashValueResponse EndGetHashValue(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetUserStores", ReplyAction="*")]
    System.IAsyncResult BeginGetUserStores(GetUserStoresRequest request, System.AsyncCallback callback, object asyncState);
    
    GetUserStoresResponse EndGetUserStores(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileUsersForAlert", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileUsersForAlert(GetMobileUsersForAlertRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileUsersForAlertResponse EndGetMobileUsersForAlert(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SetUserNotificationSettings", ReplyAction="*")]
    System.IAsyncResult BeginSetUserNotificationSettings(SetUserNotificationSettingsRequest request, System.AsyncCallback callback, object asyncState);
    
    SetUserNotificationSettingsResponse EndSetUserNotificationSettings(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SetUserGeneralSettings", ReplyAction="*")]
    System.IAsyncResult BeginSetUserGeneralSettings(SetUserGeneralSettingsRequest request, System.AsyncCallback callback, object asyncState);
    
    SetUserGeneralSettingsResponse EndSetUserGeneralSettings(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SetUserStores", ReplyAction="*")]
    System.IAsyncResult BeginSetUserStores(SetUserStoresRequest request, System.AsyncCallback callback, object asyncState);
    
    SetUserStoresResponse EndSetUserStores(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetELLEDORMobileUser", ReplyAction="*")]
    System.IAsyncResult BeginGetELLEDORMobileUser(GetELLEDORMobileUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetELLEDORMobileUserResponse EndGetELLEDORMobileUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/ChangeEmailAddress", ReplyAction="*")]
    System.IAsyncResult BeginChangeEmailAddress(ChangeEmailAddressRequest request, System.AsyncCallback callback, object asyncState);
    
    ChangeEmailAddressResponse EndChangeEmailAddress(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SaveGCMMessages", ReplyAction="*")]
    System.IAsyncResult BeginSaveGCMMessages(SaveGCMMessagesRequest request, System.AsyncCallback callback, object asyncState);
    
    SaveGCMMessagesResponse EndSaveGCMMessages(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetDashboardData", ReplyAction="*")]
    System.IAsyncResult BeginGetDashboardData(GetDashboardDataRequest request, System.AsyncCallback callback, object asyncState);
    
    GetDashboardDataResponse EndGetDashboardData(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetDashboardDataByUser", ReplyAction="*")]
    System.IAsyncResult BeginGetDashboardDataByUser(GetDashboardDataByUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetDashboardDataByUserResponse EndGetDashboardDataByUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStoreSummaryPerformance", ReplyAction="*")]
    System.IAsyncResult BeginGetStoreSummaryPerformance(GetStoreSummaryPerformanceRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStoreSummaryPerformanceResponse EndGetStoreSummaryPerformance(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStoreDetail", ReplyAction="*")]
    System.IAsyncResult BeginGetStoreDetail(GetStoreDetailRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStoreDetailResponse EndGetStoreDetail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStorePerformance", ReplyAction="*")]
    System.IAsyncResult BeginGetStorePerformance(GetStorePerformanceRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStorePerformanceResponse EndGetStorePerformance(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStorePerformanceByUser", ReplyAction="*")]
    System.IAsyncResult BeginGetStorePerformanceByUser(GetStorePerformanceByUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStorePerformanceByUserResponse EndGetStorePerformanceByUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableStorePerformanceDetailDataSourcesByType", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableStorePerformanceDetailDataSourcesByType(GetAvailableStorePerformanceDetailDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableStorePerformanceDetailDataSourcesByTypeResponse EndGetAvailableStorePerformanceDetailDataSourcesByType(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableStorePerformanceGraphDataSourcesByType", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableStorePerformanceGraphDataSourcesByType(GetAvailableStorePerformanceGraphDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableStorePerformanceGraphDataSourcesByTypeResponse EndGetAvailableStorePerformanceGraphDataSourcesByType(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetUserStorePerformanceDataSources", ReplyAction="*")]
    System.IAsyncResult BeginGetUserStorePerformanceDataSources(GetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetUserStorePerformanceDataSourcesResponse EndGetUserStorePerformanceDataSources(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableStorePerformanceDataSources", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableStorePerformanceDataSources(GetAvailableStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableStorePerformanceDataSourcesResponse EndGetAvailableStorePerformanceDataSources(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetUserStoreSummaryDataSources", ReplyAction="*")]
    System.IAsyncResult BeginGetUserStoreSummaryDataSources(GetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetUserStoreSummaryDataSourcesResponse EndGetUserStoreSummaryDataSources(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SetUserStorePerformanceDataSources", ReplyAction="*")]
    System.IAsyncResult BeginSetUserStorePerformanceDataSources(SetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState);
    
    SetUserStorePerformanceDataSourcesResponse EndSetUserStorePerformanceDataSources(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SetUserStoreSummaryDataSources", ReplyAction="*")]
    System.IAsyncResult BeginSetUserStoreSummaryDataSources(SetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState);
    
    SetUserStoreSummaryDataSourcesResponse EndSetUserStoreSummaryDataSources(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAvailableSummaryDataSources", ReplyAction="*")]
    System.IAsyncResult BeginGetAvailableSummaryDataSources(GetAvailableSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAvailableSummaryDataSourcesResponse EndGetAvailableSummaryDataSources(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SendMobileAppMessage", ReplyAction="*")]
    System.IAsyncResult BeginSendMobileAppMessage(SendMobileAppMessageRequest request, System.AsyncCallback callback, object asyncState);
    
    SendMobileAppMessageResponse EndSendMobileAppMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMMMobileAppMessages", ReplyAction="*")]
    System.IAsyncResult BeginGetMMMobileAppMessages(GetMMMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMMMobileAppMessagesResponse EndGetMMMobileAppMessages(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetManagerMonitorMessagesForUser", ReplyAction="*")]
    System.IAsyncResult BeginGetManagerMonitorMessagesForUser(GetManagerMonitorMessagesForUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetManagerMonitorMessagesForUserResponse EndGetManagerMonitorMessagesForUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/DeleteManagerMonitorMessage", ReplyAction="*")]
    System.IAsyncResult BeginDeleteManagerMonitorMessage(DeleteManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState);
    
    DeleteManagerMonitorMessageResponse EndDeleteManagerMonitorMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateManagerMonitorMessage", ReplyAction="*")]
    System.IAsyncResult BeginUpdateManagerMonitorMessage(UpdateManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateManagerMonitorMessageResponse EndUpdateManagerMonitorMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMMCurrentStoreCSL", ReplyAction="*")]
    System.IAsyncResult BeginGetMMCurrentStoreCSL(GetMMCurrentStoreCSLRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMMCurrentStoreCSLResponse EndGetMMCurrentStoreCSL(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SendManagerMonitorMessage", ReplyAction="*")]
    System.IAsyncResult BeginSendManagerMonitorMessage(SendManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState);
    
    SendManagerMonitorMessageResponse EndSendManagerMonitorMessage(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/SendMobileAppMessageExt", ReplyAction="*")]
    System.IAsyncResult BeginSendMobileAppMessageExt(SendMobileAppMessageExtRequest request, System.AsyncCallback callback, object asyncState);
    
    SendMobileAppMessageExtResponse EndSendMobileAppMessageExt(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetStorePhoneNumber", ReplyAction="*")]
    System.IAsyncResult BeginGetStorePhoneNumber(GetStorePhoneNumberRequest request, System.AsyncCallback callback, object asyncState);
    
    GetStorePhoneNumberResponse EndGetStorePhoneNumber(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileAppMessagesForUser", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileAppMessagesForUser(GetMobileAppMessagesForUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileAppMessagesForUserResponse EndGetMobileAppMessagesForUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileAppMessages", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileAppMessages(GetMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileAppMessagesResponse EndGetMobileAppMessages(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/MarkMobileAppMessageRead", ReplyAction="*")]
    System.IAsyncResult BeginMarkMobileAppMessageRead(MarkMobileAppMessageReadRequest request, System.AsyncCallback callback, object asyncState);
    
    MarkMobileAppMessageReadResponse EndMarkMobileAppMessageRead(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateAdditionalLaborRequestStatus", ReplyAction="*")]
    System.IAsyncResult BeginUpdateAdditionalLaborRequestStatus(UpdateAdditionalLaborRequestStatusRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateAdditionalLaborRequestStatusResponse EndUpdateAdditionalLaborRequestStatus(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetAdditionalLaborRequestSelectByStoreDate", ReplyAction="*")]
    System.IAsyncResult BeginGetAdditionalLaborRequestSelectByStoreDate(GetAdditionalLaborRequestSelectByStoreDateRequest request, System.AsyncCallback callback, object asyncState);
    
    GetAdditionalLaborRequestSelectByStoreDateResponse EndGetAdditionalLaborRequestSelectByStoreDate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TimeRecordSetEditAcceptance", ReplyAction="*")]
    System.IAsyncResult BeginTimeRecordSetEditAcceptance(TimeRecordSetEditAcceptanceRequest request, System.AsyncCallback callback, object asyncState);
    
    TimeRecordSetEditAcceptanceResponse EndTimeRecordSetEditAcceptance(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/TimeRecordEditSelectForApproval", ReplyAction="*")]
    System.IAsyncResult BeginTimeRecordEditSelectForApproval(TimeRecordEditSelectForApprovalRequest request, System.AsyncCallback callback, object asyncState);
    
    TimeRecordEditSelectForApprovalResponse EndTimeRecordEditSelectForApproval(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetPredictiveSchedulingViolationsForUser", ReplyAction="*")]
    System.IAsyncResult BeginGetPredictiveSchedulingViolationsForUser(GetPredictiveSchedulingViolationsForUserRequest request, System.AsyncCallback callback, object asyncState);
    
    GetPredictiveSchedulingViolationsForUserResponse EndGetPredictiveSchedulingViolationsForUser(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateEmployeeScheduleViolationOverride", ReplyAction="*")]
    System.IAsyncResult BeginUpdateEmployeeScheduleViolationOverride(UpdateEmployeeScheduleViolationOverrideRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateEmployeeScheduleViolationOverrideResponse EndUpdateEmployeeScheduleViolationOverride(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetEmployeeAvailability", ReplyAction="*")]
    System.IAsyncResult BeginGetEmployeeAvailability(GetEmployeeAvailabilityRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEmployeeAvailabilityResponse EndGetEmployeeAvailability(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetPendingStoreScheduleRequests", ReplyAction="*")]
    System.IAsyncResult BeginGetPendingStoreScheduleRequests(GetPendingStoreScheduleRequestsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetPendingStoreScheduleRequestsResponse EndGetPendingStoreScheduleRequests(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetMobileEmployeeScheduleRequestsForStore", ReplyAction="*")]
    System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForStore(GetMobileEmployeeScheduleRequestsForStoreRequest request, System.AsyncCallback callback, object asyncState);
    
    GetMobileEmployeeScheduleRequestsForStoreResponse EndGetMobileEmployeeScheduleRequestsForStore(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetEmployeeScheduleRequests", ReplyAction="*")]
    System.IAsyncResult BeginGetEmployeeScheduleRequests(GetEmployeeScheduleRequestsRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEmployeeScheduleRequestsResponse EndGetEmployeeScheduleRequests(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/RegisterNewUserEmployee", ReplyAction="*")]
    System.IAsyncResult BeginRegisterNewUserEmployee(RegisterNewUserEmployeeRequest request, System.AsyncCallback callback, object asyncState);
    
    RegisterNewUserEmployeeResponse EndRegisterNewUserEmployee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/CreateEmployeeRequestLink", ReplyAction="*")]
    System.IAsyncResult BeginCreateEmployeeRequestLink(CreateEmployeeRequestLinkRequest request, System.AsyncCallback callback, object asyncState);
    
    CreateEmployeeRequestLinkResponse EndCreateEmployeeRequestLink(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/UpdateUserEmployeeId", ReplyAction="*")]
    System.IAsyncResult BeginUpdateUserEmployeeId(UpdateUserEmployeeIdRequest request, System.AsyncCallback callback, object asyncState);
    
    UpdateUserEmployeeIdResponse EndUpdateUserEmployeeId(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetTradeSchedule", ReplyAction="*")]
    System.IAsyncResult BeginGetTradeSchedule(GetTradeScheduleRequest request, System.AsyncCallback callback, object asyncState);
    
    GetTradeScheduleResponse EndGetTradeSchedule(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/AccuratePayAdminEmail", ReplyAction="*")]
    System.IAsyncResult BeginAccuratePayAdminEmail(AccuratePayAdminEmailRequest request, System.AsyncCallback callback, object asyncState);
    
    AccuratePayAdminEmailResponse EndAccuratePayAdminEmail(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/AccuratePayByEmployee", ReplyAction="*")]
    System.IAsyncResult BeginAccuratePayByEmployee(AccuratePayByEmployeeRequest request, System.AsyncCallback callback, object asyncState);
    
    AccuratePayByEmployeeResponse EndAccuratePayByEmployee(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetEmployeeTradeScheduleWeb", ReplyAction="*")]
    System.IAsyncResult BeginGetEmployeeTradeScheduleWeb(GetEmployeeTradeScheduleWebRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEmployeeTradeScheduleWebResponse EndGetEmployeeTradeScheduleWeb(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetEmployeeScheduleWeb", ReplyAction="*")]
    System.IAsyncResult BeginGetEmployeeScheduleWeb(GetEmployeeScheduleWebRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEmployeeScheduleWebResponse EndGetEmployeeScheduleWeb(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetEmployeeSchedule", ReplyAction="*")]
    System.IAsyncResult BeginGetEmployeeSchedule(GetEmployeeScheduleRequest request, System.AsyncCallback callback, object asyncState);
    
    GetEmployeeScheduleResponse EndGetEmployeeSchedule(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetScheduleSlotsByStoreStartEndDates", ReplyAction="*")]
    System.IAsyncResult BeginGetScheduleSlotsByStoreStartEndDates(GetScheduleSlotsByStoreStartEndDatesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetScheduleSlotsByStoreStartEndDatesResponse EndGetScheduleSlotsByStoreStartEndDates(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetScheduleSlotsByUserStartEndDates", ReplyAction="*")]
    System.IAsyncResult BeginGetScheduleSlotsByUserStartEndDates(GetScheduleSlotsByUserStartEndDatesRequest request, System.AsyncCallback callback, object asyncState);
    
    GetScheduleSlotsByUserStartEndDatesResponse EndGetScheduleSlotsByUserStartEndDates(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetScheduleSlotsByUserDate", ReplyAction="*")]
    System.IAsyncResult BeginGetScheduleSlotsByUserDate(GetScheduleSlotsByUserDateRequest request, System.AsyncCallback callback, object asyncState);
    
    GetScheduleSlotsByUserDateResponse EndGetScheduleSlotsByUserDate(System.IAsyncResult result);
    
    [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://scheduling.example/GetScheduleSlotsByStoreDate", ReplyAction="*")]
    System.IAsyncResult BeginGetScheduleSlotsByStoreDate(GetScheduleSlotsByStoreDateRequest request, System.AsyncCallback callback, object asyncState);
    
    GetScheduleSlotsByStoreDateResponse EndGetScheduleSlotsByStoreDate(System.IAsyncResult result);
}

#pragma warning restore 1591
