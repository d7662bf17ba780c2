public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginUnRegisterForApplication(string userName, string token, string applicationName, System.AsyncCallback callback, object asyncState) {
        UnRegisterForApplicationRequest inValue = new UnRegisterForApplicationRequest();
        // Each call builds its own request and body objects, so concurrent unregister calls never
        // share or overwrite each other's request fields.
        inValue.Body = new UnRegisterForApplicationRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.token = token;
        inValue.Body.applicationName = applicationName;
        // An explicit interface member can't be called through this directly, so the cast to
        // MobileWSV2Soap is the only route to the Begin that takes the wrapped request. The
        // returned IAsyncResult is what InvokeAsync later hands to OnEndUnRegisterForApplication.
        return ((MobileWSV2Soap)(this)).BeginUnRegisterForApplication(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the unregister call on the channel that ClientBase holds. The private
    /// EndUnRegisterForApplication below unwraps the typed response it returns.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UnRegisterForApplicationResponse MobileWSV2Soap.EndUnRegisterForApplication(System.IAsyncResult result) {
        // Must receive the IAsyncResult returned by the matching Begin call. Under the Begin/End
        // pattern, any fault or communication error from the call surfaces here, not at Begin.
        return base.Channel.EndUnRegisterForApplication(result);
    }
    
    /// <summary>
    /// Completes the call and reduces the response to its single string result, which is the value
    /// the event-based path hands to subscribers.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndUnRegisterForApplication(System.IAsyncResult result) {
        UnRegisterForApplicationResponse retVal = ((MobileWSV2Soap)(this)).EndUnRegisterForApplication(result);
        // The result is read through Body, so a response whose Body is null would throw
        // NullReferenceException here instead of returning null.
        return retVal.Body.UnRegisterForApplicationResult;
    }
    
    /// <summary>
    /// This is the begin step that ClientBase.InvokeAsync runs. It unpacks the argument array in
    /// the order UnRegisterForApplicationAsync packed it: userName, token, applicationName. All
    /// three are strings, so reordering either side alone still compiles and casts cleanly but
    /// sends each value under the wrong field.
    /// </summary>
    private System.IAsyncResult OnBeginUnRegisterForApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string token = ((string)(inValues[1]));
        string applicationName = ((string)(inValues[2]));
        return this.BeginUnRegisterForApplication(userName, token, applicationName, callback, asyncState);
    }
    
    /// <summary>
    /// This is the end step for InvokeAsync. It wraps the one string result in a one-element array,
    /// which ClientBase passes on as the completed event's Results, so the result is at index 0.
    /// </summary>
    private object[] OnEndUnRegisterForApplication(System.IAsyncResult result) {
        string retVal = this.EndUnRegisterForApplication(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// InvokeAsync posts this completion callback through the synchronization context captured when
    /// the call started, so on a UI thread the handlers run back on that thread. The state argument
    /// is the InvokeAsyncCompletedEventArgs that ClientBase built.
    /// </summary>
    private void OnUnRegisterForApplicationCompleted(object state) {
        // With no subscribers the outcome is discarded, including any error stored in the
        // completed args.
        if ((this.UnRegisterForApplicationCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            // Copies Results, Error, Cancelled and UserState into the operation's own args type,
            // so handlers get a typed wrapper over the one-element array from
            // OnEndUnRegisterForApplication.
            this.UnRegisterForApplicationCompleted(this, new UnRegisterForApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void UnRegisterForApplicationAsync(string userName, string token, string applicationName) {
        // Passes a null userState, so handlers see UserState as null and can't use it to tell
        // overlapping unregister calls apart.
        this.UnRegisterForApplicationAsync(userName, token, applicationName, null);
    }
    
    /// <remarks/>
    public void UnRegisterForApplicationAsync(string userName, string token, string applicationName, object userState) {
        // The three delegates are created on the first call and cached in fields. Later calls
        // reuse the same instances instead of allocating new ones.
        if ((this.onBeginUnRegisterForApplicationDelegate == null)) {
            this.onBeginUnRegisterForApplicationDelegate = new BeginOperationDelegate(this.OnBeginUnRegisterForApplication);
        }
        if ((this.onEndUnRegisterForApplicationDelegate == null)) {
            this.onEndUnRegisterForApplicationDelegate = new EndOperationDelegate(this.OnEndUnRegisterForApplication);
        }
        if ((this.onUnRegisterForApplicationCompletedDelegate == null)) {
            this.onUnRegisterForApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUnRegisterForApplicationCompleted);
        }
        // InvokeAsync runs the begin delegate with this array, the end delegate once the channel
        // completes, and then posts the completed delegate. This method returns before the service
        // replies, and the result arrives only through UnRegisterForApplicationCompleted.
        base.InvokeAsync(this.onBeginUnRegisterForApplicationDelegate, new object[] {
                    userName,
                    token,
                    applicationName}, this.onEndUnRegisterForApplicationDelegate, this.onUnRegisterForApplicationCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the wrapped general-settings request straight to the channel. The private overload
    /// below reaches it through the interface cast.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetUserGeneralSettings(GetUserGeneralSettingsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetUserGeneralSettings(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetUserGeneralSettings(string userName, System.AsyncCallback callback, object asyncState) {
        // Wraps the single userName into a fresh request. A null userName is assigned as is, since
        // nothing here rejects it.
        GetUserGeneralSettingsRequest inValue = new GetUserGeneralSettingsRequest();
        inValue.Body = new GetUserGeneralSettingsRequestBody();
        inValue.Body.userName = userName;
        // Routes through the interface so the explicit Begin above, not this private overload,
        // sends the request.
        return ((MobileWSV2Soap)(this)).BeginGetUserGeneralSettings(inValue, callback, asyncState);
    }
    
    /// <summary>
    /// Completes the general-settings call on the channel. Errors raised by the service or the
    /// transport surface here.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetUserGeneralSettingsResponse MobileWSV2Soap.EndGetUserGeneralSettings(System.IAsyncResult result) {
        return base.Channel.EndGetUserGeneralSettings(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetUserGeneralSettings(System.IAsyncResult result) {
        GetUserGeneralSettingsResponse retVal = ((MobileWSV2Soap)(this)).EndGetUserGeneralSettings(result);
        // Returns the settings as one string from the response body. Nothing in this class
        // interprets its contents.
        return retVal.Body.GetUserGeneralSettingsResult;
    }
    
    /// <summary>
    /// Index 0 is the only input, matching the one-element array built in
    /// GetUserGeneralSettingsAsync. A null element casts to a null string without error.
    /// </summary>
    private System.IAsyncResult OnBeginGetUserGeneralSettings(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        return this.BeginGetUserGeneralSettings(userName, callback, asyncState);
    }
    
    /// <summary>
    /// Whatever string EndGetUserGeneralSettings returns sits at index 0 of the Results that
    /// subscribers receive.
    /// </summary>
    private object[] OnEndGetUserGeneralSettings(System.IAsyncResult result) {
        string retVal = this.EndGetUserGeneralSettings(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Runs on the captured synchronization context after the end step. Without a subscriber the
    /// settings string is dropped.
    /// </summary>
    private void OnGetUserGeneralSettingsCompleted(object state) {
        if ((this.GetUserGeneralSettingsCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetUserGeneralSettingsCompleted(this, new GetUserGeneralSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetUserGeneralSettingsAsync(string userName) {
        // Passes a null userState, so handlers can't tell overlapping settings requests apart by
        // state.
        this.GetUserGeneralSettingsAsync(userName, null);
    }
    
    /// <remarks/>
    public void GetUserGeneralSettingsAsync(string userName, object userState) {
        // Each operation has its own three cached delegate fields, so this call never reuses the
        // unregister delegates.
        if ((this.onBeginGetUserGeneralSettingsDelegate == null)) {
            this.onBeginGetUserGeneralSettingsDelegate = new BeginOperationDelegate(this.OnBeginGetUserGeneralSettings);
        }
        if ((this.onEndGetUserGeneralSettingsDelegate == null)) {
            this.onEndGetUserGeneralSettingsDelegate = new EndOperationDelegate(this.OnEndGetUserGeneralSettings);
        }
        if ((this.onGetUserGeneralSettingsCompletedDelegate == null)) {
            this.onGetUserGeneralSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserGeneralSettingsCompleted);
        }
        // Starts the call and returns at once. The settings arrive later through
        // GetUserGeneralSettingsCompleted.
        base.InvokeAsync(this.onBeginGetUserGeneralSettingsDelegate, new object[] {
                    userName}, this.onEndGetUserGeneralSettingsDelegate, this.onGetUserGeneralSettingsCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the application-scoped settings request straight to the channel.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetUserGeneralSettingsByApplication(GetUserGeneralSettingsByApplicationRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetUserGeneralSettingsByApplication(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetUserGeneralSettingsByApplication(string userName, string application, System.AsyncCallback callback, object asyncState) {
        // Takes two inputs. The second goes into a body field named application, while the
        // unregister and notifications requests use applicationName, so take care with the name
        // when copying code between these request types.
        GetUserGeneralSettingsByApplicationRequest inValue = new GetUserGeneralSettingsByApplicationRequest();
        inValue.Body = new GetUserGeneralSettingsByApplicationRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.application = application;
        return ((MobileWSV2Soap)(this)).BeginGetUserGeneralSettingsByApplication(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetUserGeneralSettingsByApplicationResponse MobileWSV2Soap.EndGetUserGeneralSettingsByApplication(System.IAsyncResult result) {
        // Completes the application-scoped settings call. Faults from the service surface here.
        return base.Channel.EndGetUserGeneralSettingsByApplication(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetUserGeneralSettingsByApplication(System.IAsyncResult result) {
        GetUserGeneralSettingsByApplicationResponse retVal = ((MobileWSV2Soap)(this)).EndGetUserGeneralSettingsByApplication(result);
        // Returns only the string result and discards the rest of the response wrapper.
        return retVal.Body.GetUserGeneralSettingsByApplicationResult;
    }
    
    /// <summary>
    /// Unpacks userName from index 0 and application from index 1, the order
    /// GetUserGeneralSettingsByApplicationAsync uses. Both are strings, so swapping them would go
    /// unnoticed at run time.
    /// </summary>
    private System.IAsyncResult OnBeginGetUserGeneralSettingsByApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string application = ((string)(inValues[1]));
        return this.BeginGetUserGeneralSettingsByApplication(userName, application, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the result as element 0 of the Results array.
    /// </summary>
    private object[] OnEndGetUserGeneralSettingsByApplication(System.IAsyncResult result) {
        string retVal = this.EndGetUserGeneralSettingsByApplication(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises GetUserGeneralSettingsByApplicationCompleted with the typed args, or drops the
    /// outcome when nobody subscribed.
    /// </summary>
    private void OnGetUserGeneralSettingsByApplicationCompleted(object state) {
        if ((this.GetUserGeneralSettingsByApplicationCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetUserGeneralSettingsByApplicationCompleted(this, new GetUserGeneralSettingsByApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetUserGeneralSettingsByApplicationAsync(string userName, string application) {
        // Passes a null userState, so handlers see UserState as null.
        this.GetUserGeneralSettingsByApplicationAsync(userName, application, null);
    }
    
    /// <remarks/>
    public void GetUserGeneralSettingsByApplicationAsync(string userName, string application, object userState) {
        // Creates the begin, end and completion delegates on first use and reuses them afterwards.
        if ((this.onBeginGetUserGeneralSettingsByApplicationDelegate == null)) {
            this.onBeginGetUserGeneralSettingsByApplicationDelegate = new BeginOperationDelegate(this.OnBeginGetUserGeneralSettingsByApplication);
        }
        if ((this.onEndGetUserGeneralSettingsByApplicationDelegate == null)) {
            this.onEndGetUserGeneralSettingsByApplicationDelegate = new EndOperationDelegate(this.OnEndGetUserGeneralSettingsByApplication);
        }
        if ((this.onGetUserGeneralSettingsByApplicationCompletedDelegate == null)) {
            this.onGetUserGeneralSettingsByApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserGeneralSettingsByApplicationCompleted);
        }
        // Packs userName first and application second, matching the indices
        // OnBeginGetUserGeneralSettingsByApplication reads.
        base.InvokeAsync(this.onBeginGetUserGeneralSettingsByApplicationDelegate, new object[] {
                    userName,
                    application}, this.onEndGetUserGeneralSettingsByApplicationDelegate, this.onGetUserGeneralSettingsByApplicationCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the notifications request to the channel unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetAvailableNotifications(GetAvailableNotificationsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAvailableNotifications(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetAvailableNotifications(string userName, System.AsyncCallback callback, object asyncState) {
        // Same shape as the general-settings request: only userName is sent.
        GetAvailableNotificationsRequest inValue = new GetAvailableNotificationsRequest();
        inValue.Body = new GetAvailableNotificationsRequestBody();
        inValue.Body.userName = userName;
        return ((MobileWSV2Soap)(this)).BeginGetAvailableNotifications(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAvailableNotificationsResponse MobileWSV2Soap.EndGetAvailableNotifications(System.IAsyncResult result) {
        // Completes the notifications call and raises any fault from it.
        return base.Channel.EndGetAvailableNotifications(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetAvailableNotifications(System.IAsyncResult result) {
        GetAvailableNotificationsResponse retVal = ((MobileWSV2Soap)(this)).EndGetAvailableNotifications(result);
        // Reduces the response to its single string, which is the value placed in the completed
        // event's Results.
        return retVal.Body.GetAvailableNotificationsResult;
    }
    
    /// <summary>
    /// Reads the single userName at index 0, matching the array from
    /// GetAvailableNotificationsAsync.
    /// </summary>
    private System.IAsyncResult OnBeginGetAvailableNotifications(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        return this.BeginGetAvailableNotifications(userName, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the notifications string as the sole element of the Results array.
    /// </summary>
    private object[] OnEndGetAvailableNotifications(System.IAsyncResult result) {
        string retVal = this.EndGetAvailableNotifications(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Without a subscriber to GetAvailableNotificationsCompleted, the string and any error are
    /// discarded.
    /// </summary>
    private void OnGetAvailableNotificationsCompleted(object state) {
        if ((this.GetAvailableNotificationsCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAvailableNotificationsCompleted(this, new GetAvailableNotificationsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetAvailableNotificationsAsync(string userName) {
        // Passes a null userState, so handlers can't tell overlapping notification requests apart
        // by state.
        this.GetAvailableNotificationsAsync(userName, null);
    }
    
    /// <remarks/>
    public void GetAvailableNotificationsAsync(string userName, object userState) {
        // Creates the begin, end and completion delegates on the first call and reuses them
        // afterwards.
        if ((this.onBeginGetAvailableNotificationsDelegate == null)) {
            this.onBeginGetAvailableNotificationsDelegate = new BeginOperationDelegate(this.OnBeginGetAvailableNotifications);
        }
        if ((this.onEndGetAvailableNotificationsDelegate == null)) {
            this.onEndGetAvailableNotificationsDelegate = new EndOperationDelegate(this.OnEndGetAvailableNotifications);
        }
        if ((this.onGetAvailableNotificationsCompletedDelegate == null)) {
            this.onGetAvailableNotificationsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableNotificationsCompleted);
        }
        // Returns before the reply; results arrive only through the completed event.
        base.InvokeAsync(this.onBeginGetAvailableNotificationsDelegate, new object[] {
                    userName}, this.onEndGetAvailableNotificationsDelegate, this.onGetAvailableNotificationsCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the per-application notifications request to the channel unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetAvailableNotificationsByApplication(GetAvailableNotificationsByApplicationRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAvailableNotificationsByApplication(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetAvailableNotificationsByApplication(string userName, string applicationName, System.AsyncCallback callback, object asyncState) {
        // Copies userName and applicationName into the body. Here the field is applicationName,
        // unlike the settings-by-application request.
        GetAvailableNotificationsByApplicationRequest inValue = new GetAvailableNotificationsByApplicationRequest();
        inValue.Body = new GetAvailableNotificationsByApplicationRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.applicationName = applicationName;
        return ((MobileWSV2Soap)(this)).BeginGetAvailableNotificationsByApplication(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAvailableNotificationsByApplicationResponse MobileWSV2Soap.EndGetAvailableNotificationsByApplication(System.IAsyncResult result) {
        // Completes the per-application notifications call; faults surface here.
        return base.Channel.EndGetAvailableNotificationsByApplication(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetAvailableNotificationsByApplication(System.IAsyncResult result) {
        GetAvailableNotificationsByApplicationResponse retVal = ((MobileWSV2Soap)(this)).EndGetAvailableNotificationsByApplication(result);
        // Returns the single string result from the body.
        return retVal.Body.GetAvailableNotificationsByApplicationResult;
    }
    
    /// <summary>
    /// Index 0 is userName and index 1 is applicationName, matching the order in
    /// GetAvailableNotificationsByApplicationAsync.
    /// </summary>
    private System.IAsyncResult OnBeginGetAvailableNotificationsByApplication(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string applicationName = ((string)(inValues[1]));
        return this.BeginGetAvailableNotificationsByApplication(userName, applicationName, callback, asyncState);
    }
    
    /// <summary>
    /// Places the result string at index 0 of Results.
    /// </summary>
    private object[] OnEndGetAvailableNotificationsByApplication(System.IAsyncResult result) {
        string retVal = this.EndGetAvailableNotificationsByApplication(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises GetAvailableNotificationsByApplicationCompleted when it has subscribers, and
    /// otherwise does nothing.
    /// </summary>
    private void OnGetAvailableNotificationsByApplicationCompleted(object state) {
        if ((this.GetAvailableNotificationsByApplicationCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.GetAvailableNotificationsByApplicationCompleted(this, new GetAvailableNotificationsByApplicationCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetAvailableNotificationsByApplicationAsync(string userName, string applicationName) {
        // Passes a null userState.
        this.GetAvailableNotificationsByApplicationAsync(userName, applicationName, null);
    }
    
    /// <remarks/>
    public void GetAvailableNotificationsByApplicationAsync(string userName, string applicationName, object userState) {
        // Caches the delegates on first use, like the other operations.
        if ((this.onBeginGetAvailableNotificationsByApplicationDelegate == null)) {
            this.onBeginGetAvailableNotificationsByApplicationDelegate = new BeginOperationDelegate(this.OnBeginGetAvailableNotificationsByApplication);
        }
        if ((this.onEndGetAvailableNotificationsByApplicationDelegate == null)) {
            this.onEndGetAvailableNotificationsByApplicationDelegate = new EndOperationDelegate(this.OnEndGetAvailableNotificationsByApplication);
        }
        if ((this.onGetAvailableNotificationsByApplicationCompletedDelegate == null)) {
            this.onGetAvailableNotificationsByApplicationCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableNotificationsByApplicationCompleted);
        }
        // The order of the two strings in this array must match the indices read in
        // OnBeginGetAvailableNotificationsByApplication.
        base.InvokeAsync(this.onBeginGetAvailableNotificationsByApplicationDelegate, new object[] {
                    userName,
                    applicationName}, this.onEndGetAvailableNotificationsByApplicationDelegate, this.onGetAvailableNotificationsByApplicationCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the ticket-insert request to the channel unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginSupportTicketInsert(SupportTicketInsertRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSupportTicketInsert(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginSupportTicketInsert(string userName, string assignedToUser, string selectedUsersXml, string status, string subject, string tags, string note, string options, System.AsyncCallback callback, object asyncState) {
        // Copies the eight strings into body fields of the same names. selectedUsersXml is carried
        // as an ordinary string value, and this method neither builds nor checks the XML it may
        // hold.
        SupportTicketInsertRequest inValue = new SupportTicketInsertRequest();
        inValue.Body = new SupportTicketInsertRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.assignedToUser = assignedToUser;
        inValue.Body.selectedUsersXml = selectedUsersXml;
        inValue.Body.status = status;
        inValue.Body.subject = subject;
        inValue.Body.tags = tags;
        inValue.Body.note = note;
        inValue.Body.options = options;
        return ((MobileWSV2Soap)(this)).BeginSupportTicketInsert(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    SupportTicketInsertResponse MobileWSV2Soap.EndSupportTicketInsert(System.IAsyncResult result) {
        // Completes the insert call; a fault from the service surfaces here.
        return base.Channel.EndSupportTicketInsert(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndSupportTicketInsert(System.IAsyncResult result) {
        SupportTicketInsertResponse retVal = ((MobileWSV2Soap)(this)).EndSupportTicketInsert(result);
        // Returns only the string result of the insert. This class does not parse it.
        return retVal.Body.SupportTicketInsertResult;
    }
    
    /// <summary>
    /// Reads eight positions, all strings: userName, assignedToUser, selectedUsersXml, status,
    /// subject, tags, note, options. If SupportTicketInsertAsync put subject at index 3 and status
    /// at index 4, the call would still run but store each value under the other field.
    /// </summary>
    private System.IAsyncResult OnBeginSupportTicketInsert(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        string assignedToUser = ((string)(inValues[1]));
        string selectedUsersXml = ((string)(inValues[2]));
        string status = ((string)(inValues[3]));
        string subject = ((string)(inValues[4]));
        string tags = ((string)(inValues[5]));
        string note = ((string)(inValues[6]));
        string options = ((string)(inValues[7]));
        return this.BeginSupportTicketInsert(userName, assignedToUser, selectedUsersXml, status, subject, tags, note, options, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the insert result as the single element of Results.
    /// </summary>
    private object[] OnEndSupportTicketInsert(System.IAsyncResult result) {
        string retVal = this.EndSupportTicketInsert(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises SupportTicketInsertCompleted with the typed args. Without a subscriber the result of
    /// the insert is dropped.
    /// </summary>
    private void OnSupportTicketInsertCompleted(object state) {
        if ((this.SupportTicketInsertCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.SupportTicketInsertCompleted(this, new SupportTicketInsertCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void SupportTicketInsertAsync(string userName, string assignedToUser, string selectedUsersXml, string status, string subject, string tags, string note, string options) {
        // Passes a null userState, so handlers can't tell overlapping inserts apart by state.
        this.SupportTicketInsertAsync(userName, assignedToUser, selectedUsersXml, status, subject, tags, note, options, null);
    }
    
    /// <remarks/>
    public void SupportTicketInsertAsync(string userName, string assignedToUser, string selectedUsersXml, string status, string subject, string tags, string note, string options, object userState) {
        // Creates the three insert delegates once and reuses them on later calls.
        if ((this.onBeginSupportTicketInsertDelegate == null)) {
            this.onBeginSupportTicketInsertDelegate = new BeginOperationDelegate(this.OnBeginSupportTicketInsert);
        }
        if ((this.onEndSupportTicketInsertDelegate == null)) {
            this.onEndSupportTicketInsertDelegate = new EndOperationDelegate(this.OnEndSupportTicketInsert);
        }
        if ((this.onSupportTicketInsertCompletedDelegate == null)) {
            this.onSupportTicketInsertCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSupportTicketInsertCompleted);
        }
        // The array order, indices 0 to 7, is the contract that OnBeginSupportTicketInsert relies
        // on. Change both together or neither.
        base.InvokeAsync(this.onBeginSupportTicketInsertDelegate, new object[] {
                    userName,
                    assignedToUser,
                    selectedUsersXml,
                    status,
                    subject,
                    tags,
                    note,
                    options}, this.onEndSupportTicketInsertDelegate, this.onSupportTicketInsertCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the ticket-update request to the channel unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginUpdateSupportTicket(UpdateSupportTicketRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginUpdateSupportTicket(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginUpdateSupportTicket(string userName, int supportTicketHeaderId, string participantType, string selectedUsers, string status, string tags, string note, System.AsyncCallback callback, object asyncState) {
        // Copies seven inputs into the body. supportTicketHeaderId is the only non-string value in
        // these operations and is sent as an int.
        UpdateSupportTicketRequest inValue = new UpdateSupportTicketRequest();
        inValue.Body = new UpdateSupportTicketRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.supportTicketHeaderId = supportTicketHeaderId;
        inValue.Body.participantType = participantType;
        inValue.Body.selectedUsers = selectedUsers;
        inValue.Body.status = status;
        inValue.Body.tags = tags;
        inValue.Body.note = note;
        return ((MobileWSV2Soap)(this)).BeginUpdateSupportTicket(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    UpdateSupportTicketResponse MobileWSV2Soap.EndUpdateSupportTicket(System.IAsyncResult result) {
        // Completes the update call; faults from the service surface here.
        return base.Channel.EndUpdateSupportTicket(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndUpdateSupportTicket(System.IAsyncResult result) {
        UpdateSupportTicketResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateSupportTicket(result);
        // Returns the update's string result from the body.
        return retVal.Body.UpdateSupportTicketResult;
    }
    
    private System.IAsyncResult OnBeginUpdateSupportTicket(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        // The array from UpdateSupportTicketAsync holds the id boxed as int, so this unboxing cast
        // succeeds. Any other boxed type at index 1, such as a long or a string, would throw
        // InvalidCastException.
        int supportTicketHeaderId = ((int)(inValues[1]));
        string participantType = ((string)(inValues[2]));
        string selectedUsers = ((string)(inValues[3]));
        string status = ((string)(inValues[4]));
        string tags = ((string)(inValues[5]));
        string note = ((string)(inValues[6]));
        return this.BeginUpdateSupportTicket(userName, supportTicketHeaderId, participantType, selectedUsers, status, tags, note, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the update result as element 0 of Results.
    /// </summary>
    private object[] OnEndUpdateSupportTicket(System.IAsyncResult result) {
        string retVal = this.EndUpdateSupportTicket(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// Raises UpdateSupportTicketCompleted when it has subscribers. Otherwise the outcome is
    /// discarded.
    /// </summary>
    private void OnUpdateSupportTicketCompleted(object state) {
        if ((this.UpdateSupportTicketCompleted != null)) {
            System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
            this.UpdateSupportTicketCompleted(this, new UpdateSupportTicketCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void UpdateSupportTicketAsync(string userName, int supportTicketHeaderId, string participantType, string selectedUsers, string status, string tags, string note) {
        // Passes a null userState, so handlers see UserState as null.
        this.UpdateSupportTicketAsync(userName, supportTicketHeaderId, participantType, selectedUsers, status, tags, note, null);
    }
    
    /// <remarks/>
    public void UpdateSupportTicketAsync(string userName, int supportTicketHeaderId, string participantType, string selectedUsers, string status, string tags, string note, object userState) {
        // Creates the update delegates on the first call and reuses them afterwards.
        if ((this.onBeginUpdateSupportTicketDelegate == null)) {
            this.onBeginUpdateSupportTicketDelegate = new BeginOperationDelegate(this.OnBeginUpdateSupportTicket);
        }
        if ((this.onEndUpdateSupportTicketDelegate == null)) {
            this.onEndUpdateSupportTicketDelegate = new EndOperationDelegate(this.OnEndUpdateSupportTicket);
        }
        if ((this.onUpdateSupportTicketCompletedDelegate == null)) {
            this.onUpdateSupportTicketCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateSupportTicketCompleted);
        }
        // Boxes supportTicketHeaderId as int at index 1 while the strings fill the other
        // positions, matching the casts in OnBeginUpdateSupportTicket.
        base.InvokeAsync(this.onBeginUpdateSupportTicketDelegate, new object[] {
                    userName,
                    supportTicketHeaderId,
                    participantType,
                    selectedUsers,
                    status,
                    tags,
                    note}, this.onEndUpdateSupportTicketDelegate, this.onUpdateSupportTicketCompletedDelegate, userState);
    }
    
    /// <summary>
    /// Passes the all-tickets request to the channel unchanged.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetAllSupportTickets(GetAllSupportTicketsRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGetAllSupportTickets(request, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetAllSupportTickets(string userName, System.AsyncCallback callback, object asyncState) {
        // Sends only userName. Nothing in the request narrows which tickets come back.
        GetAllSupportTicketsRequest inValue = new GetAllSupportTicketsRequest();
        inValue.Body = new GetAllSupportTicketsRequestBody();
        inValue.Body.userName = userName;
        return ((MobileWSV2Soap)(this)).BeginGetAllSupportTickets(inValue, callback, asyncState);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    GetAllSupportTicketsResponse MobileWSV2Soap.EndGetAllSupportTickets(System.IAsyncResult result) {
        // Completes the all-tickets call; faults surface here.
        return base.Channel.EndGetAllSupportTickets(result);
    }
    
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private string EndGetAllSupportTickets(System.IAsyncResult result) {
        GetAllSupportTicketsResponse retVal = ((MobileWSV2Soap)(this)).EndGetAllSupportTickets(result);
        // Returns all tickets as one string from the response body, without interpreting it.
        return retVal.Body.GetAllSupportTicketsResult;
    }
    
    /// <summary>
    /// Reads userName from index 0, the only position this operation uses.
    /// </summary>
    private System.IAsyncResult OnBeginGetAllSupportTickets(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string userName = ((string)(inValues[0]));
        return this.BeginGetAllSupportTickets(userName, callback, asyncState);
    }
    
    /// <summary>
    /// Wraps the tickets string as the single element of the array that InvokeAsync passes on as
    /// Results.
    /// </summary>
    private object[] OnEndGetAllSupportTickets(System.IAsyncResult result) {
        string retVal = this.EndGetAllSupportTickets(result);
        return new object[] {
                retVal};
    }
}
