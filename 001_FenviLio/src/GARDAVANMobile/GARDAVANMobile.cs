namespace DynamicsMobileClientApp
{
    using System;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<DynamicsMobileClientApp.MobileWSV2Soap>, DynamicsMobileClientApp.MobileWSV2Soap {
        
        private partial class MobileWSV2SoapClientChannel : System.ServiceModel.ClientBase<DynamicsMobileClientApp.MobileWSV2Soap>.ChannelBase<DynamicsMobileClientApp.MobileWSV2Soap>, DynamicsMobileClientApp.MobileWSV2Soap {
            
            public DynamicsMobileClientApp.GetSupportTicketThreadByHeaderIdResponse EndGetSupportTicketThreadByHeaderId(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetSupportTicketThreadByHeaderIdResponse _result = ((DynamicsMobileClientApp.GetSupportTicketThreadByHeaderIdResponse)(base.EndInvoke("GetSupportTicketThreadByHeaderId", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAllSupportTicketStatuss(DynamicsMobileClientApp.GetAllSupportTicketStatussRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAllSupportTicketStatuss", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetAllSupportTicketStatussResponse EndGetAllSupportTicketStatuss(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetAllSupportTicketStatussResponse _result = ((DynamicsMobileClientApp.GetAllSupportTicketStatussResponse)(base.EndInvoke("GetAllSupportTicketStatuss", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStoresAndCompanies(DynamicsMobileClientApp.GetStoresAndCompaniesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStoresAndCompanies", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetStoresAndCompaniesResponse EndGetStoresAndCompanies(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetStoresAndCompaniesResponse _result = ((DynamicsMobileClientApp.GetStoresAndCompaniesResponse)(base.EndInvoke("GetStoresAndCompanies", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetNotificationDetail(DynamicsMobileClientApp.GetNotificationDetailRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetNotificationDetail", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetNotificationDetailResponse EndGetNotificationDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetNotificationDetailResponse _result = ((DynamicsMobileClientApp.GetNotificationDetailResponse)(base.EndInvoke("GetNotificationDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMarkNotificationAsReceived(DynamicsMobileClientApp.MarkNotificationAsReceivedRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MarkNotificationAsReceived", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.MarkNotificationAsReceivedResponse EndMarkNotificationAsReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.MarkNotificationAsReceivedResponse _result = ((DynamicsMobileClientApp.MarkNotificationAsReceivedResponse)(base.EndInvoke("MarkNotificationAsReceived", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMarkAllNotificationsAsReceived(DynamicsMobileClientApp.MarkAllNotificationsAsReceivedRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MarkAllNotificationsAsReceived", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.MarkAllNotificationsAsReceivedResponse EndMarkAllNotificationsAsReceived(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.MarkAllNotificationsAsReceivedResponse _result = ((DynamicsMobileClientApp.MarkAllNotificationsAsReceivedResponse)(base.EndInvoke("MarkAllNotificationsAsReceived", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginWriteDeviceLog(DynamicsMobileClientApp.WriteDeviceLogRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("WriteDeviceLog", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.WriteDeviceLogResponse EndWriteDeviceLog(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.WriteDeviceLogResponse _result = ((DynamicsMobileClientApp.WriteDeviceLogResponse)(base.EndInvoke("WriteDeviceLog", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginRegisterNewUser(DynamicsMobileClientApp.RegisterNewUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("RegisterNewUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.RegisterNewUserResponse EndRegisterNewUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.RegisterNewUserResponse _result = ((DynamicsMobileClientApp.RegisterNewUserResponse)(base.EndInvoke("RegisterNewUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUsernamesByEmailAddress(DynamicsMobileClientApp.GetUsernamesByEmailAddressRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUsernamesByEmailAddress", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetUsernamesByEmailAddressResponse EndGetUsernamesByEmailAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetUsernamesByEmailAddressResponse _result = ((DynamicsMobileClientApp.GetUsernamesByEmailAddressResponse)(base.EndInvoke("GetUsernamesByEmailAddress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginCreateTempPassword(DynamicsMobileClientApp.CreateTempPasswordRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CreateTempPassword", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.CreateTempPasswordResponse EndCreateTempPassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.CreateTempPasswordResponse _result = ((DynamicsMobileClientApp.CreateTempPasswordResponse)(base.EndInvoke("CreateTempPassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChangePassword(DynamicsMobileClientApp.ChangePasswordRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ChangePassword", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.ChangePasswordResponse EndChangePassword(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.ChangePasswordResponse _result = ((DynamicsMobileClientApp.ChangePasswordResponse)(base.EndInvoke("ChangePassword", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetHashValue(DynamicsMobileClientApp.GetHashValueRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetHashValue", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetHashValueResponse EndGetHashValue(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetHashValueResponse _result = ((DynamicsMobileClientApp.GetHashValueResponse)(base.EndInvoke("GetHashValue", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserStores(DynamicsMobileClientApp.GetUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUserStores", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetUserStoresResponse EndGetUserStores(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetUserStoresResponse _result = ((DynamicsMobileClientApp.GetUserStoresResponse)(base.EndInvoke("GetUserStores", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMobileUsersForAlert(DynamicsMobileClientApp.GetMobileUsersForAlertRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileUsersForAlert", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetMobileUsersForAlertResponse EndGetMobileUsersForAlert(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetMobileUsersForAlertResponse _result = ((DynamicsMobileClientApp.GetMobileUsersForAlertResponse)(base.EndInvoke("GetMobileUsersForAlert", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetUserNotificationSettings(DynamicsMobileClientApp.SetUserNotificationSettingsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserNotificationSettings", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SetUserNotificationSettingsResponse EndSetUserNotificationSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SetUserNotificationSettingsResponse _result = ((DynamicsMobileClientApp.SetUserNotificationSettingsResponse)(base.EndInvoke("SetUserNotificationSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetUserGeneralSettings(DynamicsMobileClientApp.SetUserGeneralSettingsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserGeneralSettings", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SetUserGeneralSettingsResponse EndSetUserGeneralSettings(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SetUserGeneralSettingsResponse _result = ((DynamicsMobileClientApp.SetUserGeneralSettingsResponse)(base.EndInvoke("SetUserGeneralSettings", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetUserStores(DynamicsMobileClientApp.SetUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserStores", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SetUserStoresResponse EndSetUserStores(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SetUserStoresResponse _result = ((DynamicsMobileClientApp.SetUserStoresResponse)(base.EndInvoke("SetUserStores", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetELLEDORMobileUser(DynamicsMobileClientApp.GetELLEDORMobileUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetELLEDORMobileUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetELLEDORMobileUserResponse EndGetELLEDORMobileUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetELLEDORMobileUserResponse _result = ((DynamicsMobileClientApp.GetELLEDORMobileUserResponse)(base.EndInvoke("GetELLEDORMobileUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginChangeEmailAddress(DynamicsMobileClientApp.ChangeEmailAddressRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ChangeEmailAddress", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.ChangeEmailAddressResponse EndChangeEmailAddress(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.ChangeEmailAddressResponse _result = ((DynamicsMobileClientApp.ChangeEmailAddressResponse)(base.EndInvoke("ChangeEmailAddress", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSaveGCMMessages(DynamicsMobileClientApp.SaveGCMMessagesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SaveGCMMessages", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SaveGCMMessagesResponse EndSaveGCMMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SaveGCMMessagesResponse _result = ((DynamicsMobileClientApp.SaveGCMMessagesResponse)(base.EndInvoke("SaveGCMMessages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDashboardData(DynamicsMobileClientApp.GetDashboardDataRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDashboardData", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetDashboardDataResponse EndGetDashboardData(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetDashboardDataResponse _result = ((DynamicsMobileClientApp.GetDashboardDataResponse)(base.EndInvoke("GetDashboardData", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetDashboardDataByUser(DynamicsMobileClientApp.GetDashboardDataByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetDashboardDataByUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetDashboardDataByUserResponse EndGetDashboardDataByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetDashboardDataByUserResponse _result = ((DynamicsMobileClientApp.GetDashboardDataByUserResponse)(base.EndInvoke("GetDashboardDataByUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStoreSummaryPerformance(DynamicsMobileClientApp.GetStoreSummaryPerformanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStoreSummaryPerformance", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetStoreSummaryPerformanceResponse EndGetStoreSummaryPerformance(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetStoreSummaryPerformanceResponse _result = ((DynamicsMobileClientApp.GetStoreSummaryPerformanceResponse)(base.EndInvoke("GetStoreSummaryPerformance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStoreDetail(DynamicsMobileClientApp.GetStoreDetailRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStoreDetail", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetStoreDetailResponse EndGetStoreDetail(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetStoreDetailResponse _result = ((DynamicsMobileClientApp.GetStoreDetailResponse)(base.EndInvoke("GetStoreDetail", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStorePerformance(DynamicsMobileClientApp.GetStorePerformanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStorePerformance", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetStorePerformanceResponse EndGetStorePerformance(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetStorePerformanceResponse _result = ((DynamicsMobileClientApp.GetStorePerformanceResponse)(base.EndInvoke("GetStorePerformance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStorePerformanceByUser(DynamicsMobileClientApp.GetStorePerformanceByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStorePerformanceByUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetStorePerformanceByUserResponse EndGetStorePerformanceByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetStorePerformanceByUserResponse _result = ((DynamicsMobileClientApp.GetStorePerformanceByUserResponse)(base.EndInvoke("GetStorePerformanceByUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAvailableStorePerformanceDetailDataSourcesByType(DynamicsMobileClientApp.GetAvailableStorePerformanceDetailDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableStorePerformanceDetailDataSourcesByType", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetAvailableStorePerformanceDetailDataSourcesByTypeResponse EndGetAvailableStorePerformanceDetailDataSourcesByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetAvailableStorePerformanceDetailDataSourcesByTypeResponse _result = ((DynamicsMobileClientApp.GetAvailableStorePerformanceDetailDataSourcesByTypeResponse)(base.EndInvoke("GetAvailableStorePerformanceDetailDataSourcesByType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAvailableStorePerformanceGraphDataSourcesByType(DynamicsMobileClientApp.GetAvailableStorePerformanceGraphDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableStorePerformanceGraphDataSourcesByType", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetAvailableStorePerformanceGraphDataSourcesByTypeResponse EndGetAvailableStorePerformanceGraphDataSourcesByType(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetAvailableStorePerformanceGraphDataSourcesByTypeResponse _result = ((DynamicsMobileClientApp.GetAvailableStorePerformanceGraphDataSourcesByTypeResponse)(base.EndInvoke("GetAvailableStorePerformanceGraphDataSourcesByType", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserStorePerformanceDataSources(DynamicsMobileClientApp.GetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUserStorePerformanceDataSources", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetUserStorePerformanceDataSourcesResponse EndGetUserStorePerformanceDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetUserStorePerformanceDataSourcesResponse _result = ((DynamicsMobileClientApp.GetUserStorePerformanceDataSourcesResponse)(base.EndInvoke("GetUserStorePerformanceDataSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAvailableStorePerformanceDataSources(DynamicsMobileClientApp.GetAvailableStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableStorePerformanceDataSources", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetAvailableStorePerformanceDataSourcesResponse EndGetAvailableStorePerformanceDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetAvailableStorePerformanceDataSourcesResponse _result = ((DynamicsMobileClientApp.GetAvailableStorePerformanceDataSourcesResponse)(base.EndInvoke("GetAvailableStorePerformanceDataSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetUserStoreSummaryDataSources(DynamicsMobileClientApp.GetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetUserStoreSummaryDataSources", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetUserStoreSummaryDataSourcesResponse EndGetUserStoreSummaryDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetUserStoreSummaryDataSourcesResponse _result = ((DynamicsMobileClientApp.GetUserStoreSummaryDataSourcesResponse)(base.EndInvoke("GetUserStoreSummaryDataSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetUserStorePerformanceDataSources(DynamicsMobileClientApp.SetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserStorePerformanceDataSources", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SetUserStorePerformanceDataSourcesResponse EndSetUserStorePerformanceDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SetUserStorePerformanceDataSourcesResponse _result = ((DynamicsMobileClientApp.SetUserStorePerformanceDataSourcesResponse)(base.EndInvoke("SetUserStorePerformanceDataSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSetUserStoreSummaryDataSources(DynamicsMobileClientApp.SetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SetUserStoreSummaryDataSources", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SetUserStoreSummaryDataSourcesResponse EndSetUserStoreSummaryDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SetUserStoreSummaryDataSourcesResponse _result = ((DynamicsMobileClientApp.SetUserStoreSummaryDataSourcesResponse)(base.EndInvoke("SetUserStoreSummaryDataSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAvailableSummaryDataSources(DynamicsMobileClientApp.GetAvailableSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableSummaryDataSources", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetAvailableSummaryDataSourcesResponse EndGetAvailableSummaryDataSources(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetAvailableSummaryDataSourcesResponse _result = ((DynamicsMobileClientApp.GetAvailableSummaryDataSourcesResponse)(base.EndInvoke("GetAvailableSummaryDataSources", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendMobileAppMessage(DynamicsMobileClientApp.SendMobileAppMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SendMobileAppMessage", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SendMobileAppMessageResponse EndSendMobileAppMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SendMobileAppMessageResponse _result = ((DynamicsMobileClientApp.SendMobileAppMessageResponse)(base.EndInvoke("SendMobileAppMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMMMobileAppMessages(DynamicsMobileClientApp.GetMMMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMMMobileAppMessages", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetMMMobileAppMessagesResponse EndGetMMMobileAppMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetMMMobileAppMessagesResponse _result = ((DynamicsMobileClientApp.GetMMMobileAppMessagesResponse)(base.EndInvoke("GetMMMobileAppMessages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetManagerMonitorMessagesForUser(DynamicsMobileClientApp.GetManagerMonitorMessagesForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetManagerMonitorMessagesForUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetManagerMonitorMessagesForUserResponse EndGetManagerMonitorMessagesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetManagerMonitorMessagesForUserResponse _result = ((DynamicsMobileClientApp.GetManagerMonitorMessagesForUserResponse)(base.EndInvoke("GetManagerMonitorMessagesForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDeleteManagerMonitorMessage(DynamicsMobileClientApp.DeleteManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteManagerMonitorMessage", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.DeleteManagerMonitorMessageResponse EndDeleteManagerMonitorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.DeleteManagerMonitorMessageResponse _result = ((DynamicsMobileClientApp.DeleteManagerMonitorMessageResponse)(base.EndInvoke("DeleteManagerMonitorMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateManagerMonitorMessage(DynamicsMobileClientApp.UpdateManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateManagerMonitorMessage", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.UpdateManagerMonitorMessageResponse EndUpdateManagerMonitorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.UpdateManagerMonitorMessageResponse _result = ((DynamicsMobileClientApp.UpdateManagerMonitorMessageResponse)(base.EndInvoke("UpdateManagerMonitorMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMMCurrentStoreCSL(DynamicsMobileClientApp.GetMMCurrentStoreCSLRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMMCurrentStoreCSL", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetMMCurrentStoreCSLResponse EndGetMMCurrentStoreCSL(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetMMCurrentStoreCSLResponse _result = ((DynamicsMobileClientApp.GetMMCurrentStoreCSLResponse)(base.EndInvoke("GetMMCurrentStoreCSL", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendManagerMonitorMessage(DynamicsMobileClientApp.SendManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SendManagerMonitorMessage", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SendManagerMonitorMessageResponse EndSendManagerMonitorMessage(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SendManagerMonitorMessageResponse _result = ((DynamicsMobileClientApp.SendManagerMonitorMessageResponse)(base.EndInvoke("SendManagerMonitorMessage", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSendMobileAppMessageExt(DynamicsMobileClientApp.SendMobileAppMessageExtRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SendMobileAppMessageExt", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.SendMobileAppMessageExtResponse EndSendMobileAppMessageExt(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.SendMobileAppMessageExtResponse _result = ((DynamicsMobileClientApp.SendMobileAppMessageExtResponse)(base.EndInvoke("SendMobileAppMessageExt", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetStorePhoneNumber(DynamicsMobileClientApp.GetStorePhoneNumberRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStorePhoneNumber", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetStorePhoneNumberResponse EndGetStorePhoneNumber(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetStorePhoneNumberResponse _result = ((DynamicsMobileClientApp.GetStorePhoneNumberResponse)(base.EndInvoke("GetStorePhoneNumber", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMobileAppMessagesForUser(DynamicsMobileClientApp.GetMobileAppMessagesForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileAppMessagesForUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetMobileAppMessagesForUserResponse EndGetMobileAppMessagesForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetMobileAppMessagesForUserResponse _result = ((DynamicsMobileClientApp.GetMobileAppMessagesForUserResponse)(base.EndInvoke("GetMobileAppMessagesForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMobileAppMessages(DynamicsMobileClientApp.GetMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileAppMessages", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetMobileAppMessagesResponse EndGetMobileAppMessages(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetMobileAppMessagesResponse _result = ((DynamicsMobileClientApp.GetMobileAppMessagesResponse)(base.EndInvoke("GetMobileAppMessages", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginMarkMobileAppMessageRead(DynamicsMobileClientApp.MarkMobileAppMessageReadRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("MarkMobileAppMessageRead", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.MarkMobileAppMessageReadResponse EndMarkMobileAppMessageRead(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.MarkMobileAppMessageReadResponse _result = ((DynamicsMobileClientApp.MarkMobileAppMessageReadResponse)(base.EndInvoke("MarkMobileAppMessageRead", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateAdditionalLaborRequestStatus(DynamicsMobileClientApp.UpdateAdditionalLaborRequestStatusRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateAdditionalLaborRequestStatus", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.UpdateAdditionalLaborRequestStatusResponse EndUpdateAdditionalLaborRequestStatus(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.UpdateAdditionalLaborRequestStatusResponse _result = ((DynamicsMobileClientApp.UpdateAdditionalLaborRequestStatusResponse)(base.EndInvoke("UpdateAdditionalLaborRequestStatus", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetAdditionalLaborRequestSelectByStoreDate(DynamicsMobileClientApp.GetAdditionalLaborRequestSelectByStoreDateRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAdditionalLaborRequestSelectByStoreDate", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetAdditionalLaborRequestSelectByStoreDateResponse EndGetAdditionalLaborRequestSelectByStoreDate(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetAdditionalLaborRequestSelectByStoreDateResponse _result = ((DynamicsMobileClientApp.GetAdditionalLaborRequestSelectByStoreDateResponse)(base.EndInvoke("GetAdditionalLaborRequestSelectByStoreDate", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTimeRecordSetEditAcceptance(DynamicsMobileClientApp.TimeRecordSetEditAcceptanceRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("TimeRecordSetEditAcceptance", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.TimeRecordSetEditAcceptanceResponse EndTimeRecordSetEditAcceptance(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.TimeRecordSetEditAcceptanceResponse _result = ((DynamicsMobileClientApp.TimeRecordSetEditAcceptanceResponse)(base.EndInvoke("TimeRecordSetEditAcceptance", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginTimeRecordEditSelectForApproval(DynamicsMobileClientApp.TimeRecordEditSelectForApprovalRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("TimeRecordEditSelectForApproval", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.TimeRecordEditSelectForApprovalResponse EndTimeRecordEditSelectForApproval(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.TimeRecordEditSelectForApprovalResponse _result = ((DynamicsMobileClientApp.TimeRecordEditSelectForApprovalResponse)(base.EndInvoke("TimeRecordEditSelectForApproval", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPredictiveSchedulingViolationsForUser(DynamicsMobileClientApp.GetPredictiveSchedulingViolationsForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetPredictiveSchedulingViolationsForUser", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetPredictiveSchedulingViolationsForUserResponse EndGetPredictiveSchedulingViolationsForUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetPredictiveSchedulingViolationsForUserResponse _result = ((DynamicsMobileClientApp.GetPredictiveSchedulingViolationsForUserResponse)(base.EndInvoke("GetPredictiveSchedulingViolationsForUser", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUpdateEmployeeScheduleViolationOverride(DynamicsMobileClientApp.UpdateEmployeeScheduleViolationOverrideRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateEmployeeScheduleViolationOverride", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.UpdateEmployeeScheduleViolationOverrideResponse EndUpdateEmployeeScheduleViolationOverride(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.UpdateEmployeeScheduleViolationOverrideResponse _result = ((DynamicsMobileClientApp.UpdateEmployeeScheduleViolationOverrideResponse)(base.EndInvoke("UpdateEmployeeScheduleViolationOverride", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetEmployeeAvailability(DynamicsMobileClientApp.GetEmployeeAvailabilityRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployeeAvailability", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetEmployeeAvailabilityResponse EndGetEmployeeAvailability(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetEmployeeAvailabilityResponse _result = ((DynamicsMobileClientApp.GetEmployeeAvailabilityResponse)(base.EndInvoke("GetEmployeeAvailability", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetPendingStoreScheduleRequests(DynamicsMobileClientApp.GetPendingStoreScheduleRequestsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetPendingStoreScheduleRequests", _args, callback, asyncState);
                return _result;
            }
            
            public DynamicsMobileClientApp.GetPendingStoreScheduleRequestsResponse EndGetPendingStoreScheduleRequests(System.IAsyncResult result) {
                object[] _args = new object[0];
                DynamicsMobileClientApp.GetPendingStoreScheduleRequestsResponse _result = ((DynamicsMobileClientApp.GetPendingStoreScheduleRequestsResponse)(base.EndInvoke("GetPendingStoreScheduleRequests", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForStore(DynamicsMobileClientApp.GetMobileEmployeeScheduleRequestsForStoreRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileEmployeeScheduleRequestsForStore", _args, callback, asyncState);
                return _result;
            }
        }
    }
}
