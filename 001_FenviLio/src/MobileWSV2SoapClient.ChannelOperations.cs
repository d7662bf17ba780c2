    /*
     * Provides the asynchronous Begin/End halves of the MobileWSV2Soap operations on the private
     * channel class nested in MobileWSV2SoapClient, which derives from WCF's
     * ClientBase.ChannelBase. Each Begin method puts its single request object into a one-element
     * argument array and passes it to ChannelBase.BeginInvoke, together with the operation name,
     * the caller's callback and its state, then returns the IAsyncResult unchanged. Each matching
     * End method passes that IAsyncResult and an empty argument array to ChannelBase.EndInvoke
     * under the same operation name, then casts the returned object to the operation's response
     * type. Both halves of a pair name the operation with the same string, so the two strings must
     * be kept identical. The methods hold no fields of their own; the pending call is tracked
     * through the IAsyncResult and the base channel.
     */
    using System;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        private partial class MobileWSV2SoapClientChannel : System.ServiceModel.ClientBase<MobileWSV2Soap>.ChannelBase<MobileWSV2Soap>, MobileWSV2Soap {
            
            /// <summary>
            /// Completes a GetSupportTicketThreadByHeaderId call. As with any APM End method,
            /// EndInvoke waits if the reply has not yet arrived and then returns the reply as a
            /// plain object, which this method narrows to the response type.
            /// </summary>
            public GetSupportTicketThreadByHeaderIdResponse EndGetSupportTicketThreadByHeaderId(System.IAsyncResult result) {
                // EndInvoke fills this array with any out or ref values of the operation. This End
                // method has no parameter besides the IAsyncResult, so the array is zero length
                // and nothing is read back from it.
                object[] _args = new object[0];
                // A service fault or a communication failure is raised here rather than in the
                // Begin call, so error handling belongs around this call. A null reply casts to
                // null, and an object of any other type throws InvalidCastException.
                GetSupportTicketThreadByHeaderIdResponse _result = ((GetSupportTicketThreadByHeaderIdResponse)(base.EndInvoke("GetSupportTicketThreadByHeaderId", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAllSupportTicketStatuss and returns at once. The request travels in the
            /// argument array, the callback runs when the reply is ready, and asyncState comes back
            /// to the caller as the AsyncState of the returned IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginGetAllSupportTicketStatuss(GetAllSupportTicketStatussRequest request, System.AsyncCallback callback, object asyncState) {
                // One slot because the contract's Begin method takes one message argument ahead of
                // the callback and state. The request must sit at index 0; for example,
                // BeginGetAllSupportTicketStatuss(r, cb, s) builds args = { r }.
                object[] _args = new object[1];
                _args[0] = request;
                // The string must stay spelled exactly GetAllSupportTicketStatuss, matching the
                // name used in EndGetAllSupportTicketStatuss. If only one of the two strings
                // changes, the End call no longer names the same operation that was started.
                System.IAsyncResult _result = base.BeginInvoke("GetAllSupportTicketStatuss", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetAllSupportTicketStatuss. Pass the IAsyncResult returned by
            /// BeginGetAllSupportTicketStatuss. Calling this from inside the Begin callback returns
            /// without waiting, because by then the reply has arrived.
            /// </summary>
            public GetAllSupportTicketStatussResponse EndGetAllSupportTicketStatuss(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAllSupportTicketStatussResponse _result = ((GetAllSupportTicketStatussResponse)(base.EndInvoke("GetAllSupportTicketStatuss", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStoresAndCompanies. The request object is handed to the channel as it is;
            /// this method neither checks it nor copies it, so any validation of its fields is left
            /// to serialization and to the service.
            /// </summary>
            public System.IAsyncResult BeginGetStoresAndCompanies(GetStoresAndCompaniesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // BeginInvoke serializes args[0] into the outgoing message for the named operation
                // and returns an IAsyncResult that is still pending when control comes back here.
                System.IAsyncResult _result = base.BeginInvoke("GetStoresAndCompanies", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetStoresAndCompanies and returns the typed response. The same empty-array
            /// and cast rules apply as in EndGetSupportTicketThreadByHeaderId.
            /// </summary>
            public GetStoresAndCompaniesResponse EndGetStoresAndCompanies(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStoresAndCompaniesResponse _result = ((GetStoresAndCompaniesResponse)(base.EndInvoke("GetStoresAndCompanies", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetNotificationDetail. Together with EndGetNotificationDetail, it forms one
            /// request-reply exchange: a Begin call made without a later End leaves the reply and
            /// any fault unobserved.
            /// </summary>
            public System.IAsyncResult BeginGetNotificationDetail(GetNotificationDetailRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // The callback may run on a thread other than the caller's. Code inside it that
                // touches UI or shared state has to marshal back or lock accordingly.
                System.IAsyncResult _result = base.BeginInvoke("GetNotificationDetail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the GetNotificationDetail reply. This and every other End method here
            /// returns exactly what EndInvoke produced, after the cast, with no further processing.
            /// </summary>
            public GetNotificationDetailResponse EndGetNotificationDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetNotificationDetailResponse _result = ((GetNotificationDetailResponse)(base.EndInvoke("GetNotificationDetail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts MarkNotificationAsReceived, a call that changes server-side state. Once Begin
            /// has returned, the request may already be on its way, so a failure reported later by
            /// the End call does not show whether the server applied it.
            /// </summary>
            public System.IAsyncResult BeginMarkNotificationAsReceived(MarkNotificationAsReceivedRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MarkNotificationAsReceived", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes MarkNotificationAsReceived. Even when the caller ignores the response
            /// object, calling this method is the only way to learn whether the call faulted.
            /// </summary>
            public MarkNotificationAsReceivedResponse EndMarkNotificationAsReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                MarkNotificationAsReceivedResponse _result = ((MarkNotificationAsReceivedResponse)(base.EndInvoke("MarkNotificationAsReceived", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts MarkAllNotificationsAsReceived. Like the single-notification variant, it only
            /// forwards its request object; which notifications are affected is decided by the
            /// request's contents and by the service.
            /// </summary>
            public System.IAsyncResult BeginMarkAllNotificationsAsReceived(MarkAllNotificationsAsReceivedRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MarkAllNotificationsAsReceived", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes MarkAllNotificationsAsReceived by unwrapping EndInvoke's object into
            /// MarkAllNotificationsAsReceivedResponse.
            /// </summary>
            public MarkAllNotificationsAsReceivedResponse EndMarkAllNotificationsAsReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                MarkAllNotificationsAsReceivedResponse _result = ((MarkAllNotificationsAsReceivedResponse)(base.EndInvoke("MarkAllNotificationsAsReceived", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts WriteDeviceLog. If the caller does not need the response, it can pass a
            /// callback that only calls EndWriteDeviceLog. That keeps the exchange complete without
            /// blocking the caller.
            /// </summary>
            public System.IAsyncResult BeginWriteDeviceLog(WriteDeviceLogRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // For example, BeginWriteDeviceLog(req, null, null) is valid: with a null
                // callback, nothing is notified, and the caller must later call EndWriteDeviceLog
                // with the returned result, or wait on its AsyncWaitHandle first.
                System.IAsyncResult _result = base.BeginInvoke("WriteDeviceLog", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes WriteDeviceLog. If the channel has faulted or been aborted while the call
            /// was pending, the resulting exception appears here.
            /// </summary>
            public WriteDeviceLogResponse EndWriteDeviceLog(System.IAsyncResult result) {
                object[] _args = new object[0];
                WriteDeviceLogResponse _result = ((WriteDeviceLogResponse)(base.EndInvoke("WriteDeviceLog", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts RegisterNewUser. The new user's data travels only inside the request object
            /// in args[0]; nothing is added or altered on the client side.
            /// </summary>
            public System.IAsyncResult BeginRegisterNewUser(RegisterNewUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RegisterNewUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes RegisterNewUser. Any outcome fields are read from the returned
            /// RegisterNewUserResponse; this method does not inspect them.
            /// </summary>
            public RegisterNewUserResponse EndRegisterNewUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                RegisterNewUserResponse _result = ((RegisterNewUserResponse)(base.EndInvoke("RegisterNewUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetUsernamesByEmailAddress. The lookup key travels inside the request; the
            /// channel layer neither normalizes nor trims it.
            /// </summary>
            public System.IAsyncResult BeginGetUsernamesByEmailAddress(GetUsernamesByEmailAddressRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUsernamesByEmailAddress", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetUsernamesByEmailAddress. The returned response may be null if the reply
            /// body deserializes to null, so callers that dereference it should check first.
            /// </summary>
            public GetUsernamesByEmailAddressResponse EndGetUsernamesByEmailAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetUsernamesByEmailAddressResponse _result = ((GetUsernamesByEmailAddressResponse)(base.EndInvoke("GetUsernamesByEmailAddress", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateTempPassword. Each call is a separate exchange. Two Begin calls made
            /// back to back each produce their own IAsyncResult, and each must be ended on its own.
            /// </summary>
            public System.IAsyncResult BeginCreateTempPassword(CreateTempPasswordRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // The name string picks the contract operation. Two different Begin methods
                // sharing one string would send both requests to the same operation.
                System.IAsyncResult _result = base.BeginInvoke("CreateTempPassword", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes CreateTempPassword and gives back the typed reply from the service.
            /// </summary>
            public CreateTempPasswordResponse EndCreateTempPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                CreateTempPasswordResponse _result = ((CreateTempPasswordResponse)(base.EndInvoke("CreateTempPassword", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ChangePassword. The credentials inside the request are serialized by the
            /// binding's encoder; protecting them on the wire depends on the binding's security
            /// settings, not on this method.
            /// </summary>
            public System.IAsyncResult BeginChangePassword(ChangePasswordRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ChangePassword", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ChangePassword. A rejected change may come back either as a fault thrown
            /// here or as data inside the response, depending on how the service reports it.
            /// </summary>
            public ChangePasswordResponse EndChangePassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                ChangePasswordResponse _result = ((ChangePasswordResponse)(base.EndInvoke("ChangePassword", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetHashValue, passing the request to the channel unchanged, as the other
            /// Begin methods do.
            /// </summary>
            public System.IAsyncResult BeginGetHashValue(GetHashValueRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetHashValue", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetHashValue and returns GetHashValueResponse. Whatever value the reply
            /// carries is computed by the service; this method performs no hashing.
            /// </summary>
            public GetHashValueResponse EndGetHashValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetHashValueResponse _result = ((GetHashValueResponse)(base.EndInvoke("GetHashValue", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetUserStores. Its result often feeds later store-scoped calls such as
            /// GetStoreDetail, so callers chaining them must end this call before building the next
            /// request.
            /// </summary>
            public System.IAsyncResult BeginGetUserStores(GetUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUserStores", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetUserStores. The cast is the only type check on the reply.
            /// </summary>
            public GetUserStoresResponse EndGetUserStores(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetUserStoresResponse _result = ((GetUserStoresResponse)(base.EndInvoke("GetUserStores", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMobileUsersForAlert with the request as the only argument.
            /// </summary>
            public System.IAsyncResult BeginGetMobileUsersForAlert(GetMobileUsersForAlertRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileUsersForAlert", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMobileUsersForAlert by passing the IAsyncResult and an empty array to
            /// EndInvoke.
            /// </summary>
            public GetMobileUsersForAlertResponse EndGetMobileUsersForAlert(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMobileUsersForAlertResponse _result = ((GetMobileUsersForAlertResponse)(base.EndInvoke("GetMobileUsersForAlert", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SetUserNotificationSettings. The settings are sent as whatever the request
            /// holds, so any field left at its default value is sent as that default.
            /// </summary>
            public System.IAsyncResult BeginSetUserNotificationSettings(SetUserNotificationSettingsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserNotificationSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetUserNotificationSettings. A call that returns without an exception
            /// means the service replied; whether the settings were accepted is a matter for the
            /// response contents.
            /// </summary>
            public SetUserNotificationSettingsResponse EndSetUserNotificationSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                SetUserNotificationSettingsResponse _result = ((SetUserNotificationSettingsResponse)(base.EndInvoke("SetUserNotificationSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SetUserGeneralSettings. It is independent of SetUserNotificationSettings;
            /// neither waits for the other, so two overlapping calls may finish in either order.
            /// </summary>
            public System.IAsyncResult BeginSetUserGeneralSettings(SetUserGeneralSettingsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserGeneralSettings", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetUserGeneralSettings.
            /// </summary>
            public SetUserGeneralSettingsResponse EndSetUserGeneralSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                SetUserGeneralSettingsResponse _result = ((SetUserGeneralSettingsResponse)(base.EndInvoke("SetUserGeneralSettings", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SetUserStores. Its request object is passed along as is.
            /// </summary>
            public System.IAsyncResult BeginSetUserStores(SetUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserStores", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetUserStores. A caller that then calls GetUserStores should start it only
            /// after this End call returns, so the read cannot overtake the write.
            /// </summary>
            public SetUserStoresResponse EndSetUserStores(System.IAsyncResult result) {
                object[] _args = new object[0];
                SetUserStoresResponse _result = ((SetUserStoresResponse)(base.EndInvoke("SetUserStores", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetELLEDORMobileUser, forwarding its request object under the operation name
            /// GetELLEDORMobileUser.
            /// </summary>
            public System.IAsyncResult BeginGetELLEDORMobileUser(GetELLEDORMobileUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetELLEDORMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetELLEDORMobileUser. The type in the cast must stay
            /// GetELLEDORMobileUserResponse to match what EndInvoke returns for this operation.
            /// </summary>
            public GetELLEDORMobileUserResponse EndGetELLEDORMobileUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetELLEDORMobileUserResponse _result = ((GetELLEDORMobileUserResponse)(base.EndInvoke("GetELLEDORMobileUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ChangeEmailAddress.
            /// </summary>
            public System.IAsyncResult BeginChangeEmailAddress(ChangeEmailAddressRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ChangeEmailAddress", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes ChangeEmailAddress. Exceptions from the service or from the transport
            /// appear only here.
            /// </summary>
            public ChangeEmailAddressResponse EndChangeEmailAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                ChangeEmailAddressResponse _result = ((ChangeEmailAddressResponse)(base.EndInvoke("ChangeEmailAddress", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SaveGCMMessages. The messages to save travel in the request at args[0].
            /// </summary>
            public System.IAsyncResult BeginSaveGCMMessages(SaveGCMMessagesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SaveGCMMessages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SaveGCMMessages and returns its typed response.
            /// </summary>
            public SaveGCMMessagesResponse EndSaveGCMMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                SaveGCMMessagesResponse _result = ((SaveGCMMessagesResponse)(base.EndInvoke("SaveGCMMessages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetDashboardData. It differs from GetDashboardDataByUser only by operation
            /// name and request type; the channel code follows the same path for both.
            /// </summary>
            public System.IAsyncResult BeginGetDashboardData(GetDashboardDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDashboardData", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetDashboardData.
            /// </summary>
            public GetDashboardDataResponse EndGetDashboardData(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetDashboardDataResponse _result = ((GetDashboardDataResponse)(base.EndInvoke("GetDashboardData", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetDashboardDataByUser. The user it applies to is carried inside the request,
            /// not taken from anything held by the channel.
            /// </summary>
            public System.IAsyncResult BeginGetDashboardDataByUser(GetDashboardDataByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDashboardDataByUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetDashboardDataByUser. Mixing up the results of GetDashboardData and
            /// GetDashboardDataByUser would hand EndInvoke a result from the other operation.
            /// </summary>
            public GetDashboardDataByUserResponse EndGetDashboardDataByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetDashboardDataByUserResponse _result = ((GetDashboardDataByUserResponse)(base.EndInvoke("GetDashboardDataByUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStoreSummaryPerformance.
            /// </summary>
            public System.IAsyncResult BeginGetStoreSummaryPerformance(GetStoreSummaryPerformanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStoreSummaryPerformance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetStoreSummaryPerformance and narrows the reply to
            /// GetStoreSummaryPerformanceResponse.
            /// </summary>
            public GetStoreSummaryPerformanceResponse EndGetStoreSummaryPerformance(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStoreSummaryPerformanceResponse _result = ((GetStoreSummaryPerformanceResponse)(base.EndInvoke("GetStoreSummaryPerformance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStoreDetail. Worked example: BeginGetStoreDetail(req, cb, s) builds args =
            /// { req }, and cb(ar) later calls EndGetStoreDetail(ar), which passes a zero-length
            /// array and ar to EndInvoke.
            /// </summary>
            public System.IAsyncResult BeginGetStoreDetail(GetStoreDetailRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStoreDetail", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetStoreDetail.
            /// </summary>
            public GetStoreDetailResponse EndGetStoreDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStoreDetailResponse _result = ((GetStoreDetailResponse)(base.EndInvoke("GetStoreDetail", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStorePerformance, whose only input is its request object.
            /// </summary>
            public System.IAsyncResult BeginGetStorePerformance(GetStorePerformanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStorePerformance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetStorePerformance.
            /// </summary>
            public GetStorePerformanceResponse EndGetStorePerformance(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStorePerformanceResponse _result = ((GetStorePerformanceResponse)(base.EndInvoke("GetStorePerformance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStorePerformanceByUser, the user-scoped counterpart of
            /// GetStorePerformance, sent as its own operation.
            /// </summary>
            public System.IAsyncResult BeginGetStorePerformanceByUser(GetStorePerformanceByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStorePerformanceByUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetStorePerformanceByUser.
            /// </summary>
            public GetStorePerformanceByUserResponse EndGetStorePerformanceByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStorePerformanceByUserResponse _result = ((GetStorePerformanceByUserResponse)(base.EndInvoke("GetStorePerformanceByUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAvailableStorePerformanceDetailDataSourcesByType. The type used to filter
            /// travels inside the request.
            /// </summary>
            public System.IAsyncResult BeginGetAvailableStorePerformanceDetailDataSourcesByType(GetAvailableStorePerformanceDetailDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // With a name this long, a typo in either this string or the End string breaks the
                // pairing, so the two should be edited together.
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableStorePerformanceDetailDataSourcesByType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAvailableStorePerformanceDetailDataSourcesByType.
            /// </summary>
            public GetAvailableStorePerformanceDetailDataSourcesByTypeResponse EndGetAvailableStorePerformanceDetailDataSourcesByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAvailableStorePerformanceDetailDataSourcesByTypeResponse _result = ((GetAvailableStorePerformanceDetailDataSourcesByTypeResponse)(base.EndInvoke("GetAvailableStorePerformanceDetailDataSourcesByType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAvailableStorePerformanceGraphDataSourcesByType, the counterpart of the
            /// Detail lookup for graph sources. The two differ only in operation name and message
            /// types.
            /// </summary>
            public System.IAsyncResult BeginGetAvailableStorePerformanceGraphDataSourcesByType(GetAvailableStorePerformanceGraphDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableStorePerformanceGraphDataSourcesByType", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAvailableStorePerformanceGraphDataSourcesByType.
            /// </summary>
            public GetAvailableStorePerformanceGraphDataSourcesByTypeResponse EndGetAvailableStorePerformanceGraphDataSourcesByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAvailableStorePerformanceGraphDataSourcesByTypeResponse _result = ((GetAvailableStorePerformanceGraphDataSourcesByTypeResponse)(base.EndInvoke("GetAvailableStorePerformanceGraphDataSourcesByType", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetUserStorePerformanceDataSources, the read that pairs with
            /// SetUserStorePerformanceDataSources.
            /// </summary>
            public System.IAsyncResult BeginGetUserStorePerformanceDataSources(GetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUserStorePerformanceDataSources", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetUserStorePerformanceDataSources.
            /// </summary>
            public GetUserStorePerformanceDataSourcesResponse EndGetUserStorePerformanceDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetUserStorePerformanceDataSourcesResponse _result = ((GetUserStorePerformanceDataSourcesResponse)(base.EndInvoke("GetUserStorePerformanceDataSources", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAvailableStorePerformanceDataSources, which carries no type filter in its
            /// name, unlike the ByType variants above.
            /// </summary>
            public System.IAsyncResult BeginGetAvailableStorePerformanceDataSources(GetAvailableStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableStorePerformanceDataSources", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAvailableStorePerformanceDataSources.
            /// </summary>
            public GetAvailableStorePerformanceDataSourcesResponse EndGetAvailableStorePerformanceDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAvailableStorePerformanceDataSourcesResponse _result = ((GetAvailableStorePerformanceDataSourcesResponse)(base.EndInvoke("GetAvailableStorePerformanceDataSources", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetUserStoreSummaryDataSources.
            /// </summary>
            public System.IAsyncResult BeginGetUserStoreSummaryDataSources(GetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUserStoreSummaryDataSources", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetUserStoreSummaryDataSources.
            /// </summary>
            public GetUserStoreSummaryDataSourcesResponse EndGetUserStoreSummaryDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetUserStoreSummaryDataSourcesResponse _result = ((GetUserStoreSummaryDataSourcesResponse)(base.EndInvoke("GetUserStoreSummaryDataSources", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SetUserStorePerformanceDataSources. As with the other Set calls, completing
            /// the write before reading back with GetUserStorePerformanceDataSources keeps the two
            /// in order.
            /// </summary>
            public System.IAsyncResult BeginSetUserStorePerformanceDataSources(SetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserStorePerformanceDataSources", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetUserStorePerformanceDataSources.
            /// </summary>
            public SetUserStorePerformanceDataSourcesResponse EndSetUserStorePerformanceDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                SetUserStorePerformanceDataSourcesResponse _result = ((SetUserStorePerformanceDataSourcesResponse)(base.EndInvoke("SetUserStorePerformanceDataSources", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SetUserStoreSummaryDataSources.
            /// </summary>
            public System.IAsyncResult BeginSetUserStoreSummaryDataSources(SetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserStoreSummaryDataSources", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SetUserStoreSummaryDataSources.
            /// </summary>
            public SetUserStoreSummaryDataSourcesResponse EndSetUserStoreSummaryDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                SetUserStoreSummaryDataSourcesResponse _result = ((SetUserStoreSummaryDataSourcesResponse)(base.EndInvoke("SetUserStoreSummaryDataSources", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAvailableSummaryDataSources.
            /// </summary>
            public System.IAsyncResult BeginGetAvailableSummaryDataSources(GetAvailableSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableSummaryDataSources", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAvailableSummaryDataSources.
            /// </summary>
            public GetAvailableSummaryDataSourcesResponse EndGetAvailableSummaryDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAvailableSummaryDataSourcesResponse _result = ((GetAvailableSummaryDataSourcesResponse)(base.EndInvoke("GetAvailableSummaryDataSources", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SendMobileAppMessage. The message content travels in the request; this method
            /// does no formatting or length checks.
            /// </summary>
            public System.IAsyncResult BeginSendMobileAppMessage(SendMobileAppMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SendMobileAppMessage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendMobileAppMessage. An exception thrown here means the reply was not
            /// received, not necessarily that the message was never delivered.
            /// </summary>
            public SendMobileAppMessageResponse EndSendMobileAppMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                SendMobileAppMessageResponse _result = ((SendMobileAppMessageResponse)(base.EndInvoke("SendMobileAppMessage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMMMobileAppMessages, which is a separate operation from
            /// GetMobileAppMessages despite the similar name.
            /// </summary>
            public System.IAsyncResult BeginGetMMMobileAppMessages(GetMMMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMMMobileAppMessages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMMMobileAppMessages.
            /// </summary>
            public GetMMMobileAppMessagesResponse EndGetMMMobileAppMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMMMobileAppMessagesResponse _result = ((GetMMMobileAppMessagesResponse)(base.EndInvoke("GetMMMobileAppMessages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetManagerMonitorMessagesForUser.
            /// </summary>
            public System.IAsyncResult BeginGetManagerMonitorMessagesForUser(GetManagerMonitorMessagesForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetManagerMonitorMessagesForUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetManagerMonitorMessagesForUser.
            /// </summary>
            public GetManagerMonitorMessagesForUserResponse EndGetManagerMonitorMessagesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetManagerMonitorMessagesForUserResponse _result = ((GetManagerMonitorMessagesForUserResponse)(base.EndInvoke("GetManagerMonitorMessagesForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteManagerMonitorMessage. Retrying after a failed End call may send a
            /// second delete for the same message, so callers should make sure the service
            /// tolerates repeats before retrying.
            /// </summary>
            public System.IAsyncResult BeginDeleteManagerMonitorMessage(DeleteManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteManagerMonitorMessage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes DeleteManagerMonitorMessage.
            /// </summary>
            public DeleteManagerMonitorMessageResponse EndDeleteManagerMonitorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                DeleteManagerMonitorMessageResponse _result = ((DeleteManagerMonitorMessageResponse)(base.EndInvoke("DeleteManagerMonitorMessage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts UpdateManagerMonitorMessage.
            /// </summary>
            public System.IAsyncResult BeginUpdateManagerMonitorMessage(UpdateManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateManagerMonitorMessage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes UpdateManagerMonitorMessage.
            /// </summary>
            public UpdateManagerMonitorMessageResponse EndUpdateManagerMonitorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateManagerMonitorMessageResponse _result = ((UpdateManagerMonitorMessageResponse)(base.EndInvoke("UpdateManagerMonitorMessage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMMCurrentStoreCSL, forwarding the request under the name
            /// GetMMCurrentStoreCSL.
            /// </summary>
            public System.IAsyncResult BeginGetMMCurrentStoreCSL(GetMMCurrentStoreCSLRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMMCurrentStoreCSL", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMMCurrentStoreCSL.
            /// </summary>
            public GetMMCurrentStoreCSLResponse EndGetMMCurrentStoreCSL(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMMCurrentStoreCSLResponse _result = ((GetMMCurrentStoreCSLResponse)(base.EndInvoke("GetMMCurrentStoreCSL", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SendManagerMonitorMessage.
            /// </summary>
            public System.IAsyncResult BeginSendManagerMonitorMessage(SendManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SendManagerMonitorMessage", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendManagerMonitorMessage.
            /// </summary>
            public SendManagerMonitorMessageResponse EndSendManagerMonitorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                SendManagerMonitorMessageResponse _result = ((SendManagerMonitorMessageResponse)(base.EndInvoke("SendManagerMonitorMessage", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts SendMobileAppMessageExt, which is distinct from SendMobileAppMessage in both
            /// request type and operation name.
            /// </summary>
            public System.IAsyncResult BeginSendMobileAppMessageExt(SendMobileAppMessageExtRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SendMobileAppMessageExt", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes SendMobileAppMessageExt. Its response type differs from
            /// SendMobileAppMessageResponse, so the two End methods cannot be swapped.
            /// </summary>
            public SendMobileAppMessageExtResponse EndSendMobileAppMessageExt(System.IAsyncResult result) {
                object[] _args = new object[0];
                SendMobileAppMessageExtResponse _result = ((SendMobileAppMessageExtResponse)(base.EndInvoke("SendMobileAppMessageExt", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStorePhoneNumber.
            /// </summary>
            public System.IAsyncResult BeginGetStorePhoneNumber(GetStorePhoneNumberRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStorePhoneNumber", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetStorePhoneNumber.
            /// </summary>
            public GetStorePhoneNumberResponse EndGetStorePhoneNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStorePhoneNumberResponse _result = ((GetStorePhoneNumberResponse)(base.EndInvoke("GetStorePhoneNumber", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMobileAppMessagesForUser.
            /// </summary>
            public System.IAsyncResult BeginGetMobileAppMessagesForUser(GetMobileAppMessagesForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileAppMessagesForUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMobileAppMessagesForUser.
            /// </summary>
            public GetMobileAppMessagesForUserResponse EndGetMobileAppMessagesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMobileAppMessagesForUserResponse _result = ((GetMobileAppMessagesForUserResponse)(base.EndInvoke("GetMobileAppMessagesForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMobileAppMessages.
            /// </summary>
            public System.IAsyncResult BeginGetMobileAppMessages(GetMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileAppMessages", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetMobileAppMessages.
            /// </summary>
            public GetMobileAppMessagesResponse EndGetMobileAppMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetMobileAppMessagesResponse _result = ((GetMobileAppMessagesResponse)(base.EndInvoke("GetMobileAppMessages", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts MarkMobileAppMessageRead, which changes the read state of a message on the
            /// service.
            /// </summary>
            public System.IAsyncResult BeginMarkMobileAppMessageRead(MarkMobileAppMessageReadRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MarkMobileAppMessageRead", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes MarkMobileAppMessageRead.
            /// </summary>
            public MarkMobileAppMessageReadResponse EndMarkMobileAppMessageRead(System.IAsyncResult result) {
                object[] _args = new object[0];
                MarkMobileAppMessageReadResponse _result = ((MarkMobileAppMessageReadResponse)(base.EndInvoke("MarkMobileAppMessageRead", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts UpdateAdditionalLaborRequestStatus. The new status is whatever the request
            /// carries; the client does not check status transitions.
            /// </summary>
            public System.IAsyncResult BeginUpdateAdditionalLaborRequestStatus(UpdateAdditionalLaborRequestStatusRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAdditionalLaborRequestStatus", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes UpdateAdditionalLaborRequestStatus.
            /// </summary>
            public UpdateAdditionalLaborRequestStatusResponse EndUpdateAdditionalLaborRequestStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateAdditionalLaborRequestStatusResponse _result = ((UpdateAdditionalLaborRequestStatusResponse)(base.EndInvoke("UpdateAdditionalLaborRequestStatus", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAdditionalLaborRequestSelectByStoreDate. The store and date filters travel
            /// inside the request, and their serialization follows the data contract of the request
            /// type.
            /// </summary>
            public System.IAsyncResult BeginGetAdditionalLaborRequestSelectByStoreDate(GetAdditionalLaborRequestSelectByStoreDateRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAdditionalLaborRequestSelectByStoreDate", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetAdditionalLaborRequestSelectByStoreDate.
            /// </summary>
            public GetAdditionalLaborRequestSelectByStoreDateResponse EndGetAdditionalLaborRequestSelectByStoreDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAdditionalLaborRequestSelectByStoreDateResponse _result = ((GetAdditionalLaborRequestSelectByStoreDateResponse)(base.EndInvoke("GetAdditionalLaborRequestSelectByStoreDate", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts TimeRecordSetEditAcceptance, a state-changing call. The acceptance decision
            /// travels in the request.
            /// </summary>
            public System.IAsyncResult BeginTimeRecordSetEditAcceptance(TimeRecordSetEditAcceptanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("TimeRecordSetEditAcceptance", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes TimeRecordSetEditAcceptance.
            /// </summary>
            public TimeRecordSetEditAcceptanceResponse EndTimeRecordSetEditAcceptance(System.IAsyncResult result) {
                object[] _args = new object[0];
                TimeRecordSetEditAcceptanceResponse _result = ((TimeRecordSetEditAcceptanceResponse)(base.EndInvoke("TimeRecordSetEditAcceptance", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts TimeRecordEditSelectForApproval, the read that usually comes before an
            /// acceptance is sent through TimeRecordSetEditAcceptance.
            /// </summary>
            public System.IAsyncResult BeginTimeRecordEditSelectForApproval(TimeRecordEditSelectForApprovalRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("TimeRecordEditSelectForApproval", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes TimeRecordEditSelectForApproval.
            /// </summary>
            public TimeRecordEditSelectForApprovalResponse EndTimeRecordEditSelectForApproval(System.IAsyncResult result) {
                object[] _args = new object[0];
                TimeRecordEditSelectForApprovalResponse _result = ((TimeRecordEditSelectForApprovalResponse)(base.EndInvoke("TimeRecordEditSelectForApproval", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetPredictiveSchedulingViolationsForUser.
            /// </summary>
            public System.IAsyncResult BeginGetPredictiveSchedulingViolationsForUser(GetPredictiveSchedulingViolationsForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetPredictiveSchedulingViolationsForUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetPredictiveSchedulingViolationsForUser.
            /// </summary>
            public GetPredictiveSchedulingViolationsForUserResponse EndGetPredictiveSchedulingViolationsForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetPredictiveSchedulingViolationsForUserResponse _result = ((GetPredictiveSchedulingViolationsForUserResponse)(base.EndInvoke("GetPredictiveSchedulingViolationsForUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts UpdateEmployeeScheduleViolationOverride.
            /// </summary>
            public System.IAsyncResult BeginUpdateEmployeeScheduleViolationOverride(UpdateEmployeeScheduleViolationOverrideRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateEmployeeScheduleViolationOverride", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes UpdateEmployeeScheduleViolationOverride.
            /// </summary>
            public UpdateEmployeeScheduleViolationOverrideResponse EndUpdateEmployeeScheduleViolationOverride(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateEmployeeScheduleViolationOverrideResponse _result = ((UpdateEmployeeScheduleViolationOverrideResponse)(base.EndInvoke("UpdateEmployeeScheduleViolationOverride", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEmployeeAvailability.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeAvailability(GetEmployeeAvailabilityRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployeeAvailability", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetEmployeeAvailability.
            /// </summary>
            public GetEmployeeAvailabilityResponse EndGetEmployeeAvailability(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetEmployeeAvailabilityResponse _result = ((GetEmployeeAvailabilityResponse)(base.EndInvoke("GetEmployeeAvailability", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetPendingStoreScheduleRequests. The store being queried is carried in the
            /// request.
            /// </summary>
            public System.IAsyncResult BeginGetPendingStoreScheduleRequests(GetPendingStoreScheduleRequestsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetPendingStoreScheduleRequests", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Completes GetPendingStoreScheduleRequests.
            /// </summary>
            public GetPendingStoreScheduleRequestsResponse EndGetPendingStoreScheduleRequests(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetPendingStoreScheduleRequestsResponse _result = ((GetPendingStoreScheduleRequestsResponse)(base.EndInvoke("GetPendingStoreScheduleRequests", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMobileEmployeeScheduleRequestsForStore. It follows the same one-slot array
            /// and operation-name pattern as every other Begin method here, and its IAsyncResult
            /// must be ended under the same name string.
            /// </summary>
            public System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForStore(GetMobileEmployeeScheduleRequestsForStoreRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileEmployeeScheduleRequestsForStore", _args, callback, asyncState);
                return _result;
            }
        }
    }
