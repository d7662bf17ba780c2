[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    RegisterNewUserResponse MobileWSV2Soap.EndRegisterNewUser(System.IAsyncResult result) {
        return base.Channel.EndRegisterNewUser(result);
    }

    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndRegisterNewUser(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndRegisterNewUser(result).Body.RegisterNewUserResult;
    }
    
    private System.IAsyncResult OnBeginRegisterNewUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string elledorUserId = ((string)(inValues[1]));
        string emailAddress = ((string)(inValues[2]));
        bool isLocalUser = ((bool)(inValues[3]));
        string storeId = ((string)(inValues[4]));
        return this.BeginRegisterNewUser(userName, elledorUserId, emailAddress, isLocalUser, storeId, callback, asyncState);
    }
    
    private object[] OnEndRegisterNewUser(System.IAsyncResult result) {
        string retVal = this.EndRegisterNewUser(result);
        return new object[] {
                retVal};
    }
    
    private void OnRegisterNewUserCompleted(object state) {
        if ((this.RegisterNewUserCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.RegisterNewUserCompleted(this, new RegisterNewUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void RegisterNewUserAsync(string userName, string elledorUserId, string emailAddress, bool isLocalUser, string storeId) {
        this.RegisterNewUserAsync(userName, elledorUserId, emailAddress, isLocalUser, storeId, null);
    }
    
    public void RegisterNewUserAsync(string userName, string elledorUserId, string emailAddress, bool isLocalUser, string storeId, object userState) {
        if ((this.onBeginRegisterNewUserDelegate == null)) {
            this.onBeginRegisterNewUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginRegisterNewUser);
        }
        if ((this.onEndRegisterNewUserDelegate == null)) {
            this.onEndRegisterNewUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndRegisterNewUser);
        }
        if ((this.onRegisterNewUserCompletedDelegate == null)) {
            this.onRegisterNewUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterNewUserCompleted);
        }
        base.InvokeAsync(this.onBeginRegisterNewUserDelegate, new object[] {
                    userName,
                    elledorUserId,
                    emailAddress,
                    isLocalUser,
                    storeId}, this.onEndRegisterNewUserDelegate, this.onRegisterNewUserCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetUsernamesByEmailAddress(GetUsernamesByEmailAddressRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetUsernamesByEmailAddress(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetUsernamesByEmailAddress(string emailAddress, System.AsyncCallback callback, object asyncState) {
        GetUsernamesByEmailAddressRequest inValue = new GetUsernamesByEmailAddressRequest();
        inValue.Body = new GetUsernamesByEmailAddressRequestBody();
        inValue.Body.emailAddress = emailAddress;
        return ((MobileWSV2Soap)(this)).BeginGetUsernamesByEmailAddress(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetUsernamesByEmailAddressResponse MobileWSV2Soap.EndGetUsernamesByEmailAddress(System.IAsyncResult result) {
        return base.Channel.EndGetUsernamesByEmailAddress(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetUsernamesByEmailAddress(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndGetUsernamesByEmailAddress(result).Body.GetUsernamesByEmailAddressResult;
    }
    
    private System.IAsyncResult OnBeginGetUsernamesByEmailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string emailAddress = ((string)(inValues[0]));
        return this.BeginGetUsernamesByEmailAddress(emailAddress, callback, asyncState);
    }
    
    private object[] OnEndGetUsernamesByEmailAddress(System.IAsyncResult result) {
        string retVal = this.EndGetUsernamesByEmailAddress(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetUsernamesByEmailAddressCompleted(object state) {
        if ((this.GetUsernamesByEmailAddressCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetUsernamesByEmailAddressCompleted(this, new GetUsernamesByEmailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetUsernamesByEmailAddressAsync(string emailAddress) {
        this.GetUsernamesByEmailAddressAsync(emailAddress, null);
    }
    
    public void GetUsernamesByEmailAddressAsync(string emailAddress, object userState) {
        if ((this.onBeginGetUsernamesByEmailAddressDelegate == null)) {
            this.onBeginGetUsernamesByEmailAddressDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetUsernamesByEmailAddress);
        }
        if ((this.onEndGetUsernamesByEmailAddressDelegate == null)) {
            this.onEndGetUsernamesByEmailAddressDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetUsernamesByEmailAddress);
        }
        if ((this.onGetUsernamesByEmailAddressCompletedDelegate == null)) {
            this.onGetUsernamesByEmailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUsernamesByEmailAddressCompleted);
        }
        base.InvokeAsync(this.onBeginGetUsernamesByEmailAddressDelegate, new object[] {
                    emailAddress}, this.onEndGetUsernamesByEmailAddressDelegate, this.onGetUsernamesByEmailAddressCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginCreateTempPassword(CreateTempPasswordRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginCreateTempPassword(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginCreateTempPassword(string userName, System.AsyncCallback callback, object asyncState) {
        CreateTempPasswordRequest inValue = new CreateTempPasswordRequest();
        inValue.Body = new CreateTempPasswordRequestBody();
        inValue.Body.userName = userName;
        return ((MobileWSV2Soap)(this)).BeginCreateTempPassword(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    CreateTempPasswordResponse MobileWSV2Soap.EndCreateTempPassword(System.IAsyncResult result) {
        return base.Channel.EndCreateTempPassword(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndCreateTempPassword(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndCreateTempPassword(result).Body.CreateTempPasswordResult;
    }
    
    private System.IAsyncResult OnBeginCreateTempPassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        return this.BeginCreateTempPassword(userName, callback, asyncState);
    }
    
    private object[] OnEndCreateTempPassword(System.IAsyncResult result) {
        string retVal = this.EndCreateTempPassword(result);
        return new object[] {
                retVal};
    }
    
    private void OnCreateTempPasswordCompleted(object state) {
        if ((this.CreateTempPasswordCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.CreateTempPasswordCompleted(this, new CreateTempPasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void CreateTempPasswordAsync(string userName) {
        this.CreateTempPasswordAsync(userName, null);
    }
    
    public void CreateTempPasswordAsync(string userName, object userState) {
        if ((this.onBeginCreateTempPasswordDelegate == null)) {
            this.onBeginCreateTempPasswordDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginCreateTempPassword);
        }
        if ((this.onEndCreateTempPasswordDelegate == null)) {
            this.onEndCreateTempPasswordDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndCreateTempPassword);
        }
        if ((this.onCreateTempPasswordCompletedDelegate == null)) {
            this.onCreateTempPasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTempPasswordCompleted);
        }
        base.InvokeAsync(this.onBeginCreateTempPasswordDelegate, new object[] {
                    userName}, this.onEndCreateTempPasswordDelegate, this.onCreateTempPasswordCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginChangePassword(ChangePasswordRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginChangePassword(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginChangePassword(string userName, string oldPassword, string newPassword, System.AsyncCallback callback, object asyncState) {
        ChangePasswordRequest inValue = new ChangePasswordRequest();
        inValue.Body = new ChangePasswordRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.oldPassword = oldPassword;
        inValue.Body.newPassword = newPassword;
        return ((MobileWSV2Soap)(this)).BeginChangePassword(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ChangePasswordResponse MobileWSV2Soap.EndChangePassword(System.IAsyncResult result) {
        return base.Channel.EndChangePassword(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndChangePassword(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndChangePassword(result).Body.ChangePasswordResult;
    }
    
    private System.IAsyncResult OnBeginChangePassword(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string oldPassword = ((string)(inValues[1]));
        string newPassword = ((string)(inValues[2]));
        return this.BeginChangePassword(userName, oldPassword, newPassword, callback, asyncState);
    }
    
    private object[] OnEndChangePassword(System.IAsyncResult result) {
        string retVal = this.EndChangePassword(result);
        return new object[] {
                retVal};
    }
    
    private void OnChangePasswordCompleted(object state) {
        if ((this.ChangePasswordCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.ChangePasswordCompleted(this, new ChangePasswordCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void ChangePasswordAsync(string userName, string oldPassword, string newPassword) {
        this.ChangePasswordAsync(userName, oldPassword, newPassword, null);
    }
    
    public void ChangePasswordAsync(string userName, string oldPassword, string newPassword, object userState) {
        if ((this.onBeginChangePasswordDelegate == null)) {
            this.onBeginChangePasswordDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginChangePassword);
        }
        if ((this.onEndChangePasswordDelegate == null)) {
            this.onEndChangePasswordDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndChangePassword);
        }
        if ((this.onChangePasswordCompletedDelegate == null)) {
            this.onChangePasswordCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangePasswordCompleted);
        }
        base.InvokeAsync(this.onBeginChangePasswordDelegate, new object[] {
                    userName,
                    oldPassword,
                    newPassword}, this.onEndChangePasswordDelegate, this.onChangePasswordCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetHashValue(GetHashValueRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetHashValue(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetHashValue(string val, System.AsyncCallback callback, object asyncState) {
        GetHashValueRequest inValue = new GetHashValueRequest();
        inValue.Body = new GetHashValueRequestBody();
        inValue.Body.val = val;
        return ((MobileWSV2Soap)(this)).BeginGetHashValue(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetHashValueResponse MobileWSV2Soap.EndGetHashValue(System.IAsyncResult result) {
        return base.Channel.EndGetHashValue(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetHashValue(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndGetHashValue(result).Body.GetHashValueResult;
    }
    
    private System.IAsyncResult OnBeginGetHashValue(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string val = ((string)(inValues[0]));
        return this.BeginGetHashValue(val, callback, asyncState);
    }
    
    private object[] OnEndGetHashValue(System.IAsyncResult result) {
        string retVal = this.EndGetHashValue(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetHashValueCompleted(object state) {
        if ((this.GetHashValueCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetHashValueCompleted(this, new GetHashValueCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetHashValueAsync(string val) {
        this.GetHashValueAsync(val, null);
    }
    
    public void GetHashValueAsync(string val, object userState) {
        if ((this.onBeginGetHashValueDelegate == null)) {
            this.onBeginGetHashValueDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetHashValue);
        }
        if ((this.onEndGetHashValueDelegate == null)) {
            this.onEndGetHashValueDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetHashValue);
        }
        if ((this.onGetHashValueCompletedDelegate == null)) {
            this.onGetHashValueCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetHashValueCompleted);
        }
        base.InvokeAsync(this.onBeginGetHashValueDelegate, new object[] {
                    val}, this.onEndGetHashValueDelegate, this.onGetHashValueCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetUserStores(GetUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetUserStores(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetUserStores(string userName, System.AsyncCallback callback, object asyncState) {
        GetUserStoresRequest inValue = new GetUserStoresRequest();
        inValue.Body = new GetUserStoresRequestBody();
        inValue.Body.userName = userName;
        return ((MobileWSV2Soap)(this)).BeginGetUserStores(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetUserStoresResponse MobileWSV2Soap.EndGetUserStores(System.IAsyncResult result) {
        return base.Channel.EndGetUserStores(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetUserStores(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndGetUserStores(result).Body.GetUserStoresResult;
    }
    
    private System.IAsyncResult OnBeginGetUserStores(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        return this.BeginGetUserStores(userName, callback, asyncState);
    }
    
    private object[] OnEndGetUserStores(System.IAsyncResult result) {
        string retVal = this.EndGetUserStores(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetUserStoresCompleted(object state) {
        if ((this.GetUserStoresCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetUserStoresCompleted(this, new GetUserStoresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetUserStoresAsync(string userName) {
        this.GetUserStoresAsync(userName, null);
    }
    
    public void GetUserStoresAsync(string userName, object userState) {
        if ((this.onBeginGetUserStoresDelegate == null)) {
            this.onBeginGetUserStoresDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetUserStores);
        }
        if ((this.onEndGetUserStoresDelegate == null)) {
            this.onEndGetUserStoresDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetUserStores);
        }
        if ((this.onGetUserStoresCompletedDelegate == null)) {
            this.onGetUserStoresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserStoresCompleted);
        }
        base.InvokeAsync(this.onBeginGetUserStoresDelegate, new object[] {
                    userName}, this.onEndGetUserStoresDelegate, this.onGetUserStoresCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetMobileUsersForAlert(GetMobileUsersForAlertRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetMobileUsersForAlert(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetMobileUsersForAlert(string alertType, string storeId, System.AsyncCallback callback, object asyncState) {
        GetMobileUsersForAlertRequest inValue = new GetMobileUsersForAlertRequest();
        inValue.Body = new GetMobileUsersForAlertRequestBody();
        inValue.Body.alertType = alertType;
        inValue.Body.storeId = storeId;
        return ((MobileWSV2Soap)(this)).BeginGetMobileUsersForAlert(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetMobileUsersForAlertResponse MobileWSV2Soap.EndGetMobileUsersForAlert(System.IAsyncResult result) {
        return base.Channel.EndGetMobileUsersForAlert(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetMobileUsersForAlert(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndGetMobileUsersForAlert(result).Body.GetMobileUsersForAlertResult;
    }
    
    private System.IAsyncResult OnBeginGetMobileUsersForAlert(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string alertType = ((string)(inValues[0]));
        string storeId = ((string)(inValues[1]));
        return this.BeginGetMobileUsersForAlert(alertType, storeId, callback, asyncState);
    }
    
    private object[] OnEndGetMobileUsersForAlert(System.IAsyncResult result) {
        string retVal = this.EndGetMobileUsersForAlert(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMobileUsersForAlertCompleted(object state) {
        if ((this.GetMobileUsersForAlertCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetMobileUsersForAlertCompleted(this, new GetMobileUsersForAlertCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void GetMobileUsersForAlertAsync(string alertType, string storeId) {
        this.GetMobileUsersForAlertAsync(alertType, storeId, null);
    }
    
    public void GetMobileUsersForAlertAsync(string alertType, string storeId, object userState) {
        if ((this.onBeginGetMobileUsersForAlertDelegate == null)) {
            this.onBeginGetMobileUsersForAlertDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetMobileUsersForAlert);
        }
        if ((this.onEndGetMobileUsersForAlertDelegate == null)) {
            this.onEndGetMobileUsersForAlertDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetMobileUsersForAlert);
        }
        if ((this.onGetMobileUsersForAlertCompletedDelegate == null)) {
            this.onGetMobileUsersForAlertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileUsersForAlertCompleted);
        }
        base.InvokeAsync(this.onBeginGetMobileUsersForAlertDelegate, new object[] {
                    alertType,
                    storeId}, this.onEndGetMobileUsersForAlertDelegate, this.onGetMobileUsersForAlertCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginSetUserNotificationSettings(SetUserNotificationSettingsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSetUserNotificationSettings(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginSetUserNotificationSettings(string userName, string DSXML, System.AsyncCallback callback, object asyncState) {
        SetUserNotificationSettingsRequest inValue = new SetUserNotificationSettingsRequest();
        inValue.Body = new SetUserNotificationSettingsRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.DSXML = DSXML;
        return ((MobileWSV2Soap)(this)).BeginSetUserNotificationSettings(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SetUserNotificationSettingsResponse MobileWSV2Soap.EndSetUserNotificationSettings(System.IAsyncResult result) {
        return base.Channel.EndSetUserNotificationSettings(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndSetUserNotificationSettings(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndSetUserNotificationSettings(result).Body.SetUserNotificationSettingsResult;
    }
    
    private System.IAsyncResult OnBeginSetUserNotificationSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string DSXML = ((string)(inValues[1]));
        return this.BeginSetUserNotificationSettings(userName, DSXML, callback, asyncState);
    }
    
    private object[] OnEndSetUserNotificationSettings(System.IAsyncResult result) {
        string retVal = this.EndSetUserNotificationSettings(result);
        return new object[] {
                retVal};
    }
    
    private void OnSetUserNotificationSettingsCompleted(object state) {
        if ((this.SetUserNotificationSettingsCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.SetUserNotificationSettingsCompleted(this, new SetUserNotificationSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    public void SetUserNotificationSettingsAsync(string userName, string DSXML) {
        this.SetUserNotificationSettingsAsync(userName, DSXML, null);
    }
    
    public void SetUserNotificationSettingsAsync(string userName, string DSXML, object userState) {
        if ((this.onBeginSetUserNotificationSettingsDelegate == null)) {
            this.onBeginSetUserNotificationSettingsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginSetUserNotificationSettings);
        }
        if ((this.onEndSetUserNotificationSettingsDelegate == null)) {
            this.onEndSetUserNotificationSettingsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndSetUserNotificationSettings);
        }
        if ((this.onSetUserNotificationSettingsCompletedDelegate == null)) {
            this.onSetUserNotificationSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserNotificationSettingsCompleted);
        }
        base.InvokeAsync(this.onBeginSetUserNotificationSettingsDelegate, new object[] {
                    userName,
                    DSXML}, this.onEndSetUserNotificationSettingsDelegate, this.onSetUserNotificationSettingsCompletedDelegate, userState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginSetUserGeneralSettings(SetUserGeneralSettingsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSetUserGeneralSettings(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginSetUserGeneralSettings(string userName, string DSXML, System.AsyncCallback callback, object asyncState) {
        SetUserGeneralSettingsRequest inValue = new SetUserGeneralSettingsRequest();
        inValue.Body = new SetUserGeneralSettingsRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.DSXML = DSXML;
        return ((MobileWSV2Soap)(this)).BeginSetUserGeneralSettings(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SetUserGeneralSettingsResponse MobileWSV2Soap.EndSetUserGeneralSettings(System.IAsyncResult result) {
        return base.Channel.EndSetUserGeneralSettings(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndSetUserGeneralSettings(System.IAsyncResult result) {
        return ((MobileWSV2Soap)(this)).EndSetUserGeneralSettings(result).Body.SetUserGeneralSettingsResult;
    }
    
    private System.IAsyncResult OnBeginSetUserGeneralSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string DSXML = ((string)(inValues[1]));
        return this.BeginSetUserGeneralSettings(userName, DSXML, callback, asyncState);
    }
    
    private object[] OnEndSetUserGeneralSettings(System.IAsyncResult result) {
        string retVal = this.EndSetUserGeneralSettings(result);
        return new object[] {
                retVal};
    }
}
