    
    
    /// <remarks/>
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <summary>
        /// Runs as the SendOrPostCallback that base.InvokeAsync posts after the end step finishes
        /// or fails. state is the InvokeAsyncCompletedEventArgs built by the base class. It carries
        /// the results array from the end delegate, any exception, the cancelled flag and the
        /// userState the caller passed to SetUserGeneralSettingsAsync.
        /// </summary>
        private void OnSetUserGeneralSettingsCompleted(object state) {
            // With no subscriber the completion is dropped. The request has still gone to the
            // service, but nothing in this class surfaces its outcome or any error.
            if ((this.SetUserGeneralSettingsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the base class's generic args in the operation-specific args type so
                // handlers get a typed event. All four values are passed through unchanged, so a
                // failure from the begin or end step reaches the handler as Error instead of being
                // thrown to the code that started the call.
                this.SetUserGeneralSettingsCompleted(this, new SetUserGeneralSettingsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void SetUserGeneralSettingsAsync(string userName, string DSXML) {
            // Passes a null userState. Every call made through this overload then carries the same
            // token, so a handler cannot tell overlapping SetUserGeneralSettings calls apart; use
            // the three-argument overload to tag each call.
            this.SetUserGeneralSettingsAsync(userName, DSXML, null);
        }

        /// <remarks/>
        public void SetUserGeneralSettingsAsync(string userName, string DSXML, object userState) {
            // Each of the three delegates is created on first use and kept in an instance field,
            // so later calls on the same client reuse the same instances instead of allocating new
            // ones. Each delegate binds to this operation's own OnBegin, OnEnd or OnCompleted
            // method.
            if ((this.onBeginSetUserGeneralSettingsDelegate == null)) {
                this.onBeginSetUserGeneralSettingsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginSetUserGeneralSettings);
            }
            if ((this.onEndSetUserGeneralSettingsDelegate == null)) {
                this.onEndSetUserGeneralSettingsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndSetUserGeneralSettings);
            }
            if ((this.onSetUserGeneralSettingsCompletedDelegate == null)) {
                this.onSetUserGeneralSettingsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserGeneralSettingsCompleted);
            }
            // Returns at once without waiting for the service. InvokeAsync calls the begin
            // delegate with this array, then the end delegate when the channel completes. It then
            // posts the completion callback to the synchronization context captured at this call,
            // which may be a UI thread. Exceptions from the begin or end step are handed to the
            // completion callback, not thrown here.
            base.InvokeAsync(this.onBeginSetUserGeneralSettingsDelegate, new object[] {
                        userName,
                        DSXML}, this.onEndSetUserGeneralSettingsDelegate, this.onSetUserGeneralSettingsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that only forwards the wrapped request to the channel.
        /// Because it is explicit, it can be reached only through a MobileWSV2Soap reference; that
        /// is why the private overloads below cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSetUserStores(SetUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSetUserStores(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSetUserStores(string userName, string storeIdCSL, System.AsyncCallback callback, object asyncState) {
            SetUserStoresRequest inValue = new SetUserStoresRequest();
            inValue.Body = new SetUserStoresRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeIdCSL = storeIdCSL;
            return ((MobileWSV2Soap)(this)).BeginSetUserStores(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUserStoresResponse MobileWSV2Soap.EndSetUserStores(System.IAsyncResult result) {
            return base.Channel.EndSetUserStores(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSetUserStores(System.IAsyncResult result) {
            SetUserStoresResponse retVal = ((MobileWSV2Soap)(this)).EndSetUserStores(result);
            return retVal.Body.SetUserStoresResult;
        }
        
        /// <summary>
        /// Unpacks inValues by position, so the indexes must match the array built in
        /// SetUserStoresAsync: index 0 is userName and index 1 is storeIdCSL. Both are strings, so
        /// swapping them there would not fail any cast; the values would simply be sent in each
        /// other's fields.
        /// </summary>
        private System.IAsyncResult OnBeginSetUserStores(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeIdCSL = ((string)(inValues[1]));
            return this.BeginSetUserStores(userName, storeIdCSL, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the one result string in a one-element array. InvokeAsync stores this array as
        /// Results in the completed args, which OnSetUserStoresCompleted then passes on to
        /// SetUserStoresCompletedEventArgs.
        /// </summary>
        private object[] OnEndSetUserStores(System.IAsyncResult result) {
            string retVal = this.EndSetUserStores(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for SetUserStores. It follows the same pattern as the other
        /// operations: no subscriber means no notification, and otherwise results, error,
        /// cancellation and userState pass through unchanged.
        /// </summary>
        private void OnSetUserStoresCompleted(object state) {
            if ((this.SetUserStoresCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.SetUserStoresCompleted(this, new SetUserStoresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SetUserStoresAsync(string userName, string storeIdCSL) {
            // Uses a null userState, so handlers cannot tell concurrent SetUserStores calls apart
            // by token.
            this.SetUserStoresAsync(userName, storeIdCSL, null);
        }
        
        /// <remarks/>
        public void SetUserStoresAsync(string userName, string storeIdCSL, object userState) {
            // The three SetUserStores delegates are created lazily and then cached per client
            // instance. They are separate from every other operation's delegates, so starting one
            // operation never disturbs another's wiring.
            if ((this.onBeginSetUserStoresDelegate == null)) {
                this.onBeginSetUserStoresDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginSetUserStores);
            }
            if ((this.onEndSetUserStoresDelegate == null)) {
                this.onEndSetUserStoresDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndSetUserStores);
            }
            if ((this.onSetUserStoresCompletedDelegate == null)) {
                this.onSetUserStoresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserStoresCompleted);
            }
            // The array order, userName then storeIdCSL, is the contract with
            // OnBeginSetUserStores, which reads the values back by index. Any parameter added here
            // must be appended in the same position there.
            base.InvokeAsync(this.onBeginSetUserStoresDelegate, new object[] {
                        userName,
                        storeIdCSL}, this.onEndSetUserStoresDelegate, this.onSetUserStoresCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetELLEDORMobileUser(GetELLEDORMobileUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetELLEDORMobileUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetELLEDORMobileUser(string userName, System.AsyncCallback callback, object asyncState) {
            GetELLEDORMobileUserRequest inValue = new GetELLEDORMobileUserRequest();
            inValue.Body = new GetELLEDORMobileUserRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetELLEDORMobileUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetELLEDORMobileUserResponse MobileWSV2Soap.EndGetELLEDORMobileUser(System.IAsyncResult result) {
            return base.Channel.EndGetELLEDORMobileUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetELLEDORMobileUser(System.IAsyncResult result) {
            GetELLEDORMobileUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetELLEDORMobileUser(result);
            return retVal.Body.GetELLEDORMobileUserResult;
        }
        
        /// <summary>
        /// Reads the single argument from index 0. The array comes from GetELLEDORMobileUserAsync,
        /// which always builds it with exactly one element.
        /// </summary>
        private System.IAsyncResult OnBeginGetELLEDORMobileUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetELLEDORMobileUser(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string result into a one-element array for the completed args. A null result
        /// from the service stays null inside the array.
        /// </summary>
        private object[] OnEndGetELLEDORMobileUser(System.IAsyncResult result) {
            string retVal = this.EndGetELLEDORMobileUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetELLEDORMobileUserCompleted on the context captured when the call started, with
        /// the base class's values copied into the typed args.
        /// </summary>
        private void OnGetELLEDORMobileUserCompleted(object state) {
            if ((this.GetELLEDORMobileUserCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetELLEDORMobileUserCompleted(this, new GetELLEDORMobileUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetELLEDORMobileUserAsync(string userName) {
            // Null userState overload. All calls made through it share the same token.
            this.GetELLEDORMobileUserAsync(userName, null);
        }
        
        /// <remarks/>
        public void GetELLEDORMobileUserAsync(string userName, object userState) {
            // Lazy creation of the GetELLEDORMobileUser begin, end and completion delegates. After
            // the first call, later calls reuse the cached instances.
            if ((this.onBeginGetELLEDORMobileUserDelegate == null)) {
                this.onBeginGetELLEDORMobileUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetELLEDORMobileUser);
            }
            if ((this.onEndGetELLEDORMobileUserDelegate == null)) {
                this.onEndGetELLEDORMobileUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetELLEDORMobileUser);
            }
            if ((this.onGetELLEDORMobileUserCompletedDelegate == null)) {
                this.onGetELLEDORMobileUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetELLEDORMobileUserCompleted);
            }
            // Single-element argument array. OnBeginGetELLEDORMobileUser reads it back from index
            // 0.
            base.InvokeAsync(this.onBeginGetELLEDORMobileUserDelegate, new object[] {
                        userName}, this.onEndGetELLEDORMobileUserDelegate, this.onGetELLEDORMobileUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginChangeEmailAddress(ChangeEmailAddressRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginChangeEmailAddress(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginChangeEmailAddress(string userName, string newEmailAddress, System.AsyncCallback callback, object asyncState) {
            ChangeEmailAddressRequest inValue = new ChangeEmailAddressRequest();
            inValue.Body = new ChangeEmailAddressRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.newEmailAddress = newEmailAddress;
            return ((MobileWSV2Soap)(this)).BeginChangeEmailAddress(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ChangeEmailAddressResponse MobileWSV2Soap.EndChangeEmailAddress(System.IAsyncResult result) {
            return base.Channel.EndChangeEmailAddress(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndChangeEmailAddress(System.IAsyncResult result) {
            ChangeEmailAddressResponse retVal = ((MobileWSV2Soap)(this)).EndChangeEmailAddress(result);
            return retVal.Body.ChangeEmailAddressResult;
        }
        
        /// <summary>
        /// Index 0 is userName and index 1 is newEmailAddress, matching the order in
        /// ChangeEmailAddressAsync. Both are strings, so a mismatch there would compile and run but
        /// send the values in the wrong fields.
        /// </summary>
        private System.IAsyncResult OnBeginChangeEmailAddress(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string newEmailAddress = ((string)(inValues[1]));
            return this.BeginChangeEmailAddress(userName, newEmailAddress, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array taken up by ChangeEmailAddressCompletedEventArgs through the
        /// base completed args.
        /// </summary>
        private object[] OnEndChangeEmailAddress(System.IAsyncResult result) {
            string retVal = this.EndChangeEmailAddress(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for ChangeEmailAddress. If nobody has subscribed, the outcome,
        /// including any error, is not reported.
        /// </summary>
        private void OnChangeEmailAddressCompleted(object state) {
            if ((this.ChangeEmailAddressCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.ChangeEmailAddressCompleted(this, new ChangeEmailAddressCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ChangeEmailAddressAsync(string userName, string newEmailAddress) {
            // Convenience overload with a null userState.
            this.ChangeEmailAddressAsync(userName, newEmailAddress, null);
        }
        
        /// <remarks/>
        public void ChangeEmailAddressAsync(string userName, string newEmailAddress, object userState) {
            // Creates and caches this operation's three delegates on first use, so repeat calls on
            // the same client do no further allocation here.
            if ((this.onBeginChangeEmailAddressDelegate == null)) {
                this.onBeginChangeEmailAddressDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginChangeEmailAddress);
            }
            if ((this.onEndChangeEmailAddressDelegate == null)) {
                this.onEndChangeEmailAddressDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndChangeEmailAddress);
            }
            if ((this.onChangeEmailAddressCompletedDelegate == null)) {
                this.onChangeEmailAddressCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnChangeEmailAddressCompleted);
            }
            // Starts the call. The argument order here must stay in step with
            // OnBeginChangeEmailAddress.
            base.InvokeAsync(this.onBeginChangeEmailAddressDelegate, new object[] {
                        userName,
                        newEmailAddress}, this.onEndChangeEmailAddressDelegate, this.onChangeEmailAddressCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSaveGCMMessages(SaveGCMMessagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveGCMMessages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSaveGCMMessages(string xml, System.AsyncCallback callback, object asyncState) {
            SaveGCMMessagesRequest inValue = new SaveGCMMessagesRequest();
            inValue.Body = new SaveGCMMessagesRequestBody();
            inValue.Body.xml = xml;
            return ((MobileWSV2Soap)(this)).BeginSaveGCMMessages(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveGCMMessagesResponse MobileWSV2Soap.EndSaveGCMMessages(System.IAsyncResult result) {
            return base.Channel.EndSaveGCMMessages(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSaveGCMMessages(System.IAsyncResult result) {
            SaveGCMMessagesResponse retVal = ((MobileWSV2Soap)(this)).EndSaveGCMMessages(result);
            return retVal.Body.SaveGCMMessagesResult;
        }
        
        /// <summary>
        /// Reads xml from index 0 of the array built in SaveGCMMessagesAsync.
        /// </summary>
        private System.IAsyncResult OnBeginSaveGCMMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string xml = ((string)(inValues[0]));
            return this.BeginSaveGCMMessages(xml, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result for the base class's completed args.
        /// </summary>
        private object[] OnEndSaveGCMMessages(System.IAsyncResult result) {
            string retVal = this.EndSaveGCMMessages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SaveGCMMessagesCompleted with the base class's results, error, cancellation flag
        /// and userState copied into the typed args.
        /// </summary>
        private void OnSaveGCMMessagesCompleted(object state) {
            if ((this.SaveGCMMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveGCMMessagesCompleted(this, new SaveGCMMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void SaveGCMMessagesAsync(string xml) {
            // Null userState overload.
            this.SaveGCMMessagesAsync(xml, null);
        }
        
        /// <remarks/>
        public void SaveGCMMessagesAsync(string xml, object userState) {
            // Lazily builds and caches the SaveGCMMessages delegates.
            if ((this.onBeginSaveGCMMessagesDelegate == null)) {
                this.onBeginSaveGCMMessagesDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginSaveGCMMessages);
            }
            if ((this.onEndSaveGCMMessagesDelegate == null)) {
                this.onEndSaveGCMMessagesDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndSaveGCMMessages);
            }
            if ((this.onSaveGCMMessagesCompletedDelegate == null)) {
                this.onSaveGCMMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveGCMMessagesCompleted);
            }
            // One-element argument array for OnBeginSaveGCMMessages.
            base.InvokeAsync(this.onBeginSaveGCMMessagesDelegate, new object[] {
                        xml}, this.onEndSaveGCMMessagesDelegate, this.onSaveGCMMessagesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetDashboardData(GetDashboardDataRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDashboardData(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetDashboardData(string storeId, string userName, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            GetDashboardDataRequest inValue = new GetDashboardDataRequest();
            inValue.Body = new GetDashboardDataRequestBody();
            inValue.Body.storeId = storeId;
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            return ((MobileWSV2Soap)(this)).BeginGetDashboardData(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDashboardDataResponse MobileWSV2Soap.EndGetDashboardData(System.IAsyncResult result) {
            return base.Channel.EndGetDashboardData(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetDashboardData(System.IAsyncResult result) {
            GetDashboardDataResponse retVal = ((MobileWSV2Soap)(this)).EndGetDashboardData(result);
            return retVal.Body.GetDashboardDataResult;
        }
        
        /// <summary>
        /// Reads storeId from index 0, userName from index 1 and businessDate from index 2.
        /// </summary>
        private System.IAsyncResult OnBeginGetDashboardData(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            // Unboxing needs a boxed DateTime in slot 2. A null there would throw
            // NullReferenceException and any other type InvalidCastException.
            // GetDashboardDataAsync takes a DateTime parameter, so its array always satisfies
            // this.
            System.DateTime businessDate = ((System.DateTime)(inValues[2]));
            return this.BeginGetDashboardData(storeId, userName, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the dashboard string into the completed args' results.
        /// </summary>
        private object[] OnEndGetDashboardData(System.IAsyncResult result) {
            string retVal = this.EndGetDashboardData(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for GetDashboardData. It is a no-op without subscribers.
        /// </summary>
        private void OnGetDashboardDataCompleted(object state) {
            if ((this.GetDashboardDataCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDashboardDataCompleted(this, new GetDashboardDataCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDashboardDataAsync(string storeId, string userName, System.DateTime businessDate) {
            // Overload with a null userState.
            this.GetDashboardDataAsync(storeId, userName, businessDate, null);
        }
        
        /// <remarks/>
        public void GetDashboardDataAsync(string storeId, string userName, System.DateTime businessDate, object userState) {
            // Lazily builds and caches the GetDashboardData delegates.
            if ((this.onBeginGetDashboardDataDelegate == null)) {
                this.onBeginGetDashboardDataDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetDashboardData);
            }
            if ((this.onEndGetDashboardDataDelegate == null)) {
                this.onEndGetDashboardDataDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetDashboardData);
            }
            if ((this.onGetDashboardDataCompletedDelegate == null)) {
                this.onGetDashboardDataCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDashboardDataCompleted);
            }
            // Three-element array; OnBeginGetDashboardData reads these back by index in the same
            // order.
            base.InvokeAsync(this.onBeginGetDashboardDataDelegate, new object[] {
                        storeId,
                        userName,
                        businessDate}, this.onEndGetDashboardDataDelegate, this.onGetDashboardDataCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetDashboardDataByUser(GetDashboardDataByUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetDashboardDataByUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetDashboardDataByUser(string storeId, string userName, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            GetDashboardDataByUserRequest inValue = new GetDashboardDataByUserRequest();
            inValue.Body = new GetDashboardDataByUserRequestBody();
            inValue.Body.storeId = storeId;
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            return ((MobileWSV2Soap)(this)).BeginGetDashboardDataByUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDashboardDataByUserResponse MobileWSV2Soap.EndGetDashboardDataByUser(System.IAsyncResult result) {
            return base.Channel.EndGetDashboardDataByUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetDashboardDataByUser(System.IAsyncResult result) {
            GetDashboardDataByUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetDashboardDataByUser(result);
            return retVal.Body.GetDashboardDataByUserResult;
        }
        
        /// <summary>
        /// Positional unpacking that mirrors GetDashboardDataByUserAsync: storeId, userName, then
        /// the boxed businessDate.
        /// </summary>
        private System.IAsyncResult OnBeginGetDashboardDataByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            System.DateTime businessDate = ((System.DateTime)(inValues[2]));
            return this.BeginGetDashboardDataByUser(storeId, userName, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// Result array for GetDashboardDataByUserCompletedEventArgs.
        /// </summary>
        private object[] OnEndGetDashboardDataByUser(System.IAsyncResult result) {
            string retVal = this.EndGetDashboardDataByUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Uses its own event and args type. Subscribers to GetDashboardDataCompleted are not
        /// notified of ByUser calls, and the reverse also holds.
        /// </summary>
        private void OnGetDashboardDataByUserCompleted(object state) {
            if ((this.GetDashboardDataByUserCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetDashboardDataByUserCompleted(this, new GetDashboardDataByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDashboardDataByUserAsync(string storeId, string userName, System.DateTime businessDate) {
            // Null userState overload.
            this.GetDashboardDataByUserAsync(storeId, userName, businessDate, null);
        }
        
        /// <remarks/>
        public void GetDashboardDataByUserAsync(string storeId, string userName, System.DateTime businessDate, object userState) {
            // Delegates for this operation are cached separately from GetDashboardData's, even
            // though the signatures match.
            if ((this.onBeginGetDashboardDataByUserDelegate == null)) {
                this.onBeginGetDashboardDataByUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetDashboardDataByUser);
            }
            if ((this.onEndGetDashboardDataByUserDelegate == null)) {
                this.onEndGetDashboardDataByUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetDashboardDataByUser);
            }
            if ((this.onGetDashboardDataByUserCompletedDelegate == null)) {
                this.onGetDashboardDataByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDashboardDataByUserCompleted);
            }
            // Array order matches OnBeginGetDashboardDataByUser.
            base.InvokeAsync(this.onBeginGetDashboardDataByUserDelegate, new object[] {
                        storeId,
                        userName,
                        businessDate}, this.onEndGetDashboardDataByUserDelegate, this.onGetDashboardDataByUserCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetStoreSummaryPerformance(GetStoreSummaryPerformanceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoreSummaryPerformance(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetStoreSummaryPerformance(string storeId, string userName, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            GetStoreSummaryPerformanceRequest inValue = new GetStoreSummaryPerformanceRequest();
            inValue.Body = new GetStoreSummaryPerformanceRequestBody();
            inValue.Body.storeId = storeId;
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            return ((MobileWSV2Soap)(this)).BeginGetStoreSummaryPerformance(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStoreSummaryPerformanceResponse MobileWSV2Soap.EndGetStoreSummaryPerformance(System.IAsyncResult result) {
            return base.Channel.EndGetStoreSummaryPerformance(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetStoreSummaryPerformance(System.IAsyncResult result) {
            GetStoreSummaryPerformanceResponse retVal = ((MobileWSV2Soap)(this)).EndGetStoreSummaryPerformance(result);
            return retVal.Body.GetStoreSummaryPerformanceResult;
        }
        
        /// <summary>
        /// Reads the three arguments by position. Slot 2 must hold a boxed DateTime, which
        /// GetStoreSummaryPerformanceAsync always provides.
        /// </summary>
        private System.IAsyncResult OnBeginGetStoreSummaryPerformance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            System.DateTime businessDate = ((System.DateTime)(inValues[2]));
            return this.BeginGetStoreSummaryPerformance(storeId, userName, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array for the completed args.
        /// </summary>
        private object[] OnEndGetStoreSummaryPerformance(System.IAsyncResult result) {
            string retVal = this.EndGetStoreSummaryPerformance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetStoreSummaryPerformanceCompleted if anyone is subscribed.
        /// </summary>
        private void OnGetStoreSummaryPerformanceCompleted(object state) {
            if ((this.GetStoreSummaryPerformanceCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStoreSummaryPerformanceCompleted(this, new GetStoreSummaryPerformanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetStoreSummaryPerformanceAsync(string storeId, string userName, System.DateTime businessDate) {
            // Null userState overload.
            this.GetStoreSummaryPerformanceAsync(storeId, userName, businessDate, null);
        }
        
        /// <remarks/>
        public void GetStoreSummaryPerformanceAsync(string storeId, string userName, System.DateTime businessDate, object userState) {
            // Lazily creates and caches this operation's delegates.
            if ((this.onBeginGetStoreSummaryPerformanceDelegate == null)) {
                this.onBeginGetStoreSummaryPerformanceDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetStoreSummaryPerformance);
            }
            if ((this.onEndGetStoreSummaryPerformanceDelegate == null)) {
                this.onEndGetStoreSummaryPerformanceDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetStoreSummaryPerformance);
            }
            if ((this.onGetStoreSummaryPerformanceCompletedDelegate == null)) {
                this.onGetStoreSummaryPerformanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStoreSummaryPerformanceCompleted);
            }
            // Array order here is the contract with OnBeginGetStoreSummaryPerformance.
            base.InvokeAsync(this.onBeginGetStoreSummaryPerformanceDelegate, new object[] {
                        storeId,
                        userName,
                        businessDate}, this.onEndGetStoreSummaryPerformanceDelegate, this.onGetStoreSummaryPerformanceCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetStoreDetail(GetStoreDetailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoreDetail(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetStoreDetail(string storeId, string userName, System.DateTime businessDate, string detailCode, string periodCode, System.AsyncCallback callback, object asyncState) {
            GetStoreDetailRequest inValue = new GetStoreDetailRequest();
            inValue.Body = new GetStoreDetailRequestBody();
            inValue.Body.storeId = storeId;
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            inValue.Body.detailCode = detailCode;
            inValue.Body.periodCode = periodCode;
            return ((MobileWSV2Soap)(this)).BeginGetStoreDetail(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetStoreDetailResponse MobileWSV2Soap.EndGetStoreDetail(System.IAsyncResult result) {
            return base.Channel.EndGetStoreDetail(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetStoreDetail(System.IAsyncResult result) {
            GetStoreDetailResponse retVal = ((MobileWSV2Soap)(this)).EndGetStoreDetail(result);
            return retVal.Body.GetStoreDetailResult;
        }
        
        /// <summary>
        /// Five-slot positional unpacking. For example, an array of storeId, userName, a date,
        /// detailCode and periodCode maps index 3 to detailCode and index 4 to periodCode. Both are
        /// strings, so a swapped order in the building array would go unnoticed at run time.
        /// </summary>
        private System.IAsyncResult OnBeginGetStoreDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            // Unboxing slot 2 throws if it is null or not a DateTime, so the array must carry a
            // boxed DateTime there.
            System.DateTime businessDate = ((System.DateTime)(inValues[2]));
            string detailCode = ((string)(inValues[3]));
            string periodCode = ((string)(inValues[4]));
            return this.BeginGetStoreDetail(storeId, userName, businessDate, detailCode, periodCode, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the detail result in a one-element array, the same shape the completed args expect
        /// for every operation in this class.
        /// </summary>
        private object[] OnEndGetStoreDetail(System.IAsyncResult result) {
            string retVal = this.EndGetStoreDetail(result);
            return new object[] {
                    retVal};
        }
    }
