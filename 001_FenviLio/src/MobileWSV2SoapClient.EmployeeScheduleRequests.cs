    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <remarks/>
        public void UpdateEmployeeScheduleViolationOverrideAsync(string userName, System.Guid predictiveSchedulingViolationId, string storeId, bool accepted) {
            this.UpdateEmployeeScheduleViolationOverrideAsync(userName, predictiveSchedulingViolationId, storeId, accepted, null);
        }
        
        /// <remarks/>
        public void UpdateEmployeeScheduleViolationOverrideAsync(string userName, System.Guid predictiveSchedulingViolationId, string storeId, bool accepted, object userState) {
            // The three delegates are created on the first call and kept in fields. Later calls on
            // the same client reuse them instead of allocating new delegate objects. Each field is
            // assigned only while it is still null.
            if ((this.onBeginUpdateEmployeeScheduleViolationOverrideDelegate == null)) {
                this.onBeginUpdateEmployeeScheduleViolationOverrideDelegate = new BeginOperationDelegate(this.OnBeginUpdateEmployeeScheduleViolationOverride);
            }
            if ((this.onEndUpdateEmployeeScheduleViolationOverrideDelegate == null)) {
                this.onEndUpdateEmployeeScheduleViolationOverrideDelegate = new EndOperationDelegate(this.OnEndUpdateEmployeeScheduleViolationOverride);
            }
            if ((this.onUpdateEmployeeScheduleViolationOverrideCompletedDelegate == null)) {
                this.onUpdateEmployeeScheduleViolationOverrideCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEmployeeScheduleViolationOverrideCompleted);
            }
            // ClientBase.InvokeAsync calls the begin delegate with this array and runs the end
            // delegate when the channel finishes. It then posts the completion callback with an
            // InvokeAsyncCompletedEventArgs through the synchronization context captured when the
            // call started. The begin delegate reads the values back by index, so the order here
            // must stay userName, predictiveSchedulingViolationId, storeId, accepted. The Guid and
            // the bool are boxed into the array and have to be unboxed as exactly those types.
            base.InvokeAsync(this.onBeginUpdateEmployeeScheduleViolationOverrideDelegate, new object[] {
                        userName,
                        predictiveSchedulingViolationId,
                        storeId,
                        accepted}, this.onEndUpdateEmployeeScheduleViolationOverrideDelegate, this.onUpdateEmployeeScheduleViolationOverrideCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetEmployeeAvailability(GetEmployeeAvailabilityRequest request, System.AsyncCallback callback, object asyncState) {
            // This explicit interface member sends the finished request message straight to the
            // channel proxy. The callback and asyncState pass through unchanged. The channel calls
            // the callback when the reply arrives or the call fails.
            return base.Channel.BeginGetEmployeeAvailability(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a GetEmployeeAvailabilityRequest whose Body carries userName and lsSessionId. It
        /// then starts the call through the interface member above, so
        /// OnBeginGetEmployeeAvailability never has to deal with message wrapper types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetEmployeeAvailability(string userName, System.Guid lsSessionId, System.AsyncCallback callback, object asyncState) {
            GetEmployeeAvailabilityRequest inValue = new GetEmployeeAvailabilityRequest();
            inValue.Body = new GetEmployeeAvailabilityRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.lsSessionId = lsSessionId;
            // Explicit interface members can only be reached through a reference typed as the
            // interface. This cast is therefore what routes the call to the channel-forwarding
            // member rather than back into a method of this class.
            return ((MobileWSV2Soap)(this)).BeginGetEmployeeAvailability(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEmployeeAvailabilityResponse MobileWSV2Soap.EndGetEmployeeAvailability(System.IAsyncResult result) {
            // Finishes the channel call for the IAsyncResult returned by the matching Begin. Under
            // the asynchronous begin/end pattern, a SOAP fault or communication failure is
            // rethrown from this End call rather than from Begin.
            return base.Channel.EndGetEmployeeAvailability(result);
        }
        
        /// <summary>
        /// Unwraps the response message and returns only the string in its body. Any exception
        /// raised by the interface End call passes through unchanged to the InvokeAsync machinery.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetEmployeeAvailability(System.IAsyncResult result) {
            GetEmployeeAvailabilityResponse retVal = ((MobileWSV2Soap)(this)).EndGetEmployeeAvailability(result);
            return retVal.Body.GetEmployeeAvailabilityResult;
        }
        
        /// <summary>
        /// This is the begin delegate handed to InvokeAsync. It unpacks the object array by
        /// position: index 0 is the user name string and index 1 is the unboxed session Guid. This
        /// matches the two-element array built in GetEmployeeAvailabilityAsync. If the order were
        /// swapped, unboxing a string as a Guid would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeAvailability(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid lsSessionId = ((System.Guid)(inValues[1]));
            return this.BeginGetEmployeeAvailability(userName, lsSessionId, callback, asyncState);
        }
        
        /// <summary>
        /// This is the end delegate for InvokeAsync. It puts the single string result into a
        /// one-element array. That array becomes e.Results in the completion callback, so the
        /// result sits at index 0.
        /// </summary>
        private object[] OnEndGetEmployeeAvailability(System.IAsyncResult result) {
            string retVal = this.EndGetEmployeeAvailability(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this completion callback, and its state is the
        /// InvokeAsyncCompletedEventArgs that InvokeAsync builds. If nobody has subscribed to
        /// GetEmployeeAvailabilityCompleted, the outcome, including any error, is discarded.
        /// Otherwise Results, Error, Cancelled and UserState are copied into the event args for
        /// this operation.
        /// </summary>
        private void OnGetEmployeeAvailabilityCompleted(object state) {
            if ((this.GetEmployeeAvailabilityCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeAvailabilityCompleted(this, new GetEmployeeAvailabilityCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEmployeeAvailabilityAsync(string userName, System.Guid lsSessionId) {
            // Passes a null user state. Handlers attached through this overload therefore cannot
            // use UserState to tell overlapping availability requests apart.
            this.GetEmployeeAvailabilityAsync(userName, lsSessionId, null);
        }
        
        /// <remarks/>
        public void GetEmployeeAvailabilityAsync(string userName, System.Guid lsSessionId, object userState) {
            // The begin, end and completion delegates are cached in fields that persist across
            // calls. They are bound to this instance's OnBegin, OnEnd and completion methods for
            // the availability operation.
            if ((this.onBeginGetEmployeeAvailabilityDelegate == null)) {
                this.onBeginGetEmployeeAvailabilityDelegate = new BeginOperationDelegate(this.OnBeginGetEmployeeAvailability);
            }
            if ((this.onEndGetEmployeeAvailabilityDelegate == null)) {
                this.onEndGetEmployeeAvailabilityDelegate = new EndOperationDelegate(this.OnEndGetEmployeeAvailability);
            }
            if ((this.onGetEmployeeAvailabilityCompletedDelegate == null)) {
                this.onGetEmployeeAvailabilityCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeAvailabilityCompleted);
            }
            // For a call with a user name and a session Guid, the array is [userName,
            // lsSessionId]. OnBeginGetEmployeeAvailability reads back exactly these two slots, as
            // a string and a Guid.
            base.InvokeAsync(this.onBeginGetEmployeeAvailabilityDelegate, new object[] {
                        userName,
                        lsSessionId}, this.onEndGetEmployeeAvailabilityDelegate, this.onGetEmployeeAvailabilityCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetPendingStoreScheduleRequests(GetPendingStoreScheduleRequestsRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the prepared pending-store-requests message to the channel unchanged. This
            // is the only point in this operation that touches base.Channel on the begin side.
            return base.Channel.BeginGetPendingStoreScheduleRequests(request, callback, asyncState);
        }
        
        /// <summary>
        /// The only argument is userName. It is copied into a fresh request body before the
        /// interface Begin is called, so each call sends its own message object.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetPendingStoreScheduleRequests(string userName, System.AsyncCallback callback, object asyncState) {
            GetPendingStoreScheduleRequestsRequest inValue = new GetPendingStoreScheduleRequestsRequest();
            inValue.Body = new GetPendingStoreScheduleRequestsRequestBody();
            inValue.Body.userName = userName;
            // The cast to MobileWSV2Soap is needed to reach the explicit interface implementation
            // just above. That member cannot be called through an unconverted reference to this
            // class.
            return ((MobileWSV2Soap)(this)).BeginGetPendingStoreScheduleRequests(inValue, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPendingStoreScheduleRequestsResponse MobileWSV2Soap.EndGetPendingStoreScheduleRequests(System.IAsyncResult result) {
            // The channel End call for pending store requests. It must receive the same
            // IAsyncResult that BeginGetPendingStoreScheduleRequests returned.
            return base.Channel.EndGetPendingStoreScheduleRequests(result);
        }
        
        /// <summary>
        /// Returns the GetPendingStoreScheduleRequestsResult string from the response body. This
        /// string is the value that ends up in e.Results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetPendingStoreScheduleRequests(System.IAsyncResult result) {
            GetPendingStoreScheduleRequestsResponse retVal = ((MobileWSV2Soap)(this)).EndGetPendingStoreScheduleRequests(result);
            return retVal.Body.GetPendingStoreScheduleRequestsResult;
        }
        
        /// <summary>
        /// The object array built by GetPendingStoreScheduleRequestsAsync has one element, so only
        /// index 0 is read and cast to string.
        /// </summary>
        private System.IAsyncResult OnBeginGetPendingStoreScheduleRequests(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetPendingStoreScheduleRequests(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element array, because InvokeAsync expects an object
        /// array of results from its end delegate.
        /// </summary>
        private object[] OnEndGetPendingStoreScheduleRequests(System.IAsyncResult result) {
            string retVal = this.EndGetPendingStoreScheduleRequests(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The GetPendingStoreScheduleRequestsCompleted event is raised only when it has
        /// subscribers. The generic completion state is converted into the event args type for this
        /// operation, and the error, cancellation flag and caller's user state are kept.
        /// </summary>
        private void OnGetPendingStoreScheduleRequestsCompleted(object state) {
            if ((this.GetPendingStoreScheduleRequestsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetPendingStoreScheduleRequestsCompleted(this, new GetPendingStoreScheduleRequestsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetPendingStoreScheduleRequestsAsync(string userName) {
            // Delegates to the two-argument overload with a null user state.
            this.GetPendingStoreScheduleRequestsAsync(userName, null);
        }
        
        /// <remarks/>
        public void GetPendingStoreScheduleRequestsAsync(string userName, object userState) {
            // The delegates are created lazily, once per client instance. After the first call,
            // these null checks always find the fields set.
            if ((this.onBeginGetPendingStoreScheduleRequestsDelegate == null)) {
                this.onBeginGetPendingStoreScheduleRequestsDelegate = new BeginOperationDelegate(this.OnBeginGetPendingStoreScheduleRequests);
            }
            if ((this.onEndGetPendingStoreScheduleRequestsDelegate == null)) {
                this.onEndGetPendingStoreScheduleRequestsDelegate = new EndOperationDelegate(this.OnEndGetPendingStoreScheduleRequests);
            }
            if ((this.onGetPendingStoreScheduleRequestsCompletedDelegate == null)) {
                this.onGetPendingStoreScheduleRequestsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPendingStoreScheduleRequestsCompleted);
            }
            // A one-element argument array carrying userName, paired with the cached end delegate
            // and completion callback for pending store requests.
            base.InvokeAsync(this.onBeginGetPendingStoreScheduleRequestsDelegate, new object[] {
                        userName}, this.onEndGetPendingStoreScheduleRequestsDelegate, this.onGetPendingStoreScheduleRequestsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeScheduleRequestsForStore(GetMobileEmployeeScheduleRequestsForStoreRequest request, System.AsyncCallback callback, object asyncState) {
            // Hands the store-scoped request message to the channel proxy without changing it.
            return base.Channel.BeginGetMobileEmployeeScheduleRequestsForStore(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies userName and storeId into a new request body and starts the call through the
        /// interface member. Both values are strings and are not validated here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForStore(string userName, string storeId, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeScheduleRequestsForStoreRequest inValue = new GetMobileEmployeeScheduleRequestsForStoreRequest();
            inValue.Body = new GetMobileEmployeeScheduleRequestsForStoreRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            // This call must go through the interface cast, because the channel-forwarding Begin
            // is an explicit interface implementation.
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeScheduleRequestsForStore(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeScheduleRequestsForStoreResponse MobileWSV2Soap.EndGetMobileEmployeeScheduleRequestsForStore(System.IAsyncResult result) {
            // Ends the channel call for store-scoped schedule requests. Faults from the service
            // surface from this call.
            return base.Channel.EndGetMobileEmployeeScheduleRequestsForStore(result);
        }
        
        /// <summary>
        /// Extracts the GetMobileEmployeeScheduleRequestsForStoreResult string so that the end
        /// delegate works with a plain string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeScheduleRequestsForStore(System.IAsyncResult result) {
            GetMobileEmployeeScheduleRequestsForStoreResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeScheduleRequestsForStore(result);
            return retVal.Body.GetMobileEmployeeScheduleRequestsForStoreResult;
        }
        
        /// <summary>
        /// Index 0 is userName and index 1 is storeId. Both are cast to string, so a swapped order
        /// would not throw here. The user name and store id would instead reach the service in each
        /// other's places.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeScheduleRequestsForStore(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            return this.BeginGetMobileEmployeeScheduleRequestsForStore(userName, storeId, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result becomes element 0 of the result array returned to InvokeAsync.
        /// </summary>
        private object[] OnEndGetMobileEmployeeScheduleRequestsForStore(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeScheduleRequestsForStore(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMobileEmployeeScheduleRequestsForStoreCompleted only when a handler is
        /// attached. The InvokeAsyncCompletedEventArgs state is repackaged with its results, error,
        /// cancellation flag and user state.
        /// </summary>
        private void OnGetMobileEmployeeScheduleRequestsForStoreCompleted(object state) {
            if ((this.GetMobileEmployeeScheduleRequestsForStoreCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeScheduleRequestsForStoreCompleted(this, new GetMobileEmployeeScheduleRequestsForStoreCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetMobileEmployeeScheduleRequestsForStoreAsync(string userName, string storeId) {
            // Uses a null user state and forwards to the three-argument overload.
            this.GetMobileEmployeeScheduleRequestsForStoreAsync(userName, storeId, null);
        }
        
        /// <remarks/>
        public void GetMobileEmployeeScheduleRequestsForStoreAsync(string userName, string storeId, object userState) {
            // The store-scoped begin, end and completion delegates are built on first use and then
            // reused on every later call.
            if ((this.onBeginGetMobileEmployeeScheduleRequestsForStoreDelegate == null)) {
                this.onBeginGetMobileEmployeeScheduleRequestsForStoreDelegate = new BeginOperationDelegate(this.OnBeginGetMobileEmployeeScheduleRequestsForStore);
            }
            if ((this.onEndGetMobileEmployeeScheduleRequestsForStoreDelegate == null)) {
                this.onEndGetMobileEmployeeScheduleRequestsForStoreDelegate = new EndOperationDelegate(this.OnEndGetMobileEmployeeScheduleRequestsForStore);
            }
            if ((this.onGetMobileEmployeeScheduleRequestsForStoreCompletedDelegate == null)) {
                this.onGetMobileEmployeeScheduleRequestsForStoreCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeScheduleRequestsForStoreCompleted);
            }
            // Builds the argument array as [userName, storeId]. This order is the contract with
            // OnBeginGetMobileEmployeeScheduleRequestsForStore, which reads the two values back by
            // index.
            base.InvokeAsync(this.onBeginGetMobileEmployeeScheduleRequestsForStoreDelegate, new object[] {
                        userName,
                        storeId}, this.onEndGetMobileEmployeeScheduleRequestsForStoreDelegate, this.onGetMobileEmployeeScheduleRequestsForStoreCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetEmployeeScheduleRequests(GetEmployeeScheduleRequestsRequest request, System.AsyncCallback callback, object asyncState) {
            // Sends the employee schedule requests message to the channel as given.
            return base.Channel.BeginGetEmployeeScheduleRequests(request, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps userName in a new GetEmployeeScheduleRequestsRequest and starts the call through
        /// the interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetEmployeeScheduleRequests(string userName, System.AsyncCallback callback, object asyncState) {
            GetEmployeeScheduleRequestsRequest inValue = new GetEmployeeScheduleRequestsRequest();
            inValue.Body = new GetEmployeeScheduleRequestsRequestBody();
            inValue.Body.userName = userName;
            // The interface cast selects the explicit implementation that talks to base.Channel.
            return ((MobileWSV2Soap)(this)).BeginGetEmployeeScheduleRequests(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEmployeeScheduleRequestsResponse MobileWSV2Soap.EndGetEmployeeScheduleRequests(System.IAsyncResult result) {
            // Channel End for the employee's own schedule requests. It is the point where service
            // faults for this operation are rethrown.
            return base.Channel.EndGetEmployeeScheduleRequests(result);
        }
        
        /// <summary>
        /// Reduces the response to its body's GetEmployeeScheduleRequestsResult string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetEmployeeScheduleRequests(System.IAsyncResult result) {
            GetEmployeeScheduleRequestsResponse retVal = ((MobileWSV2Soap)(this)).EndGetEmployeeScheduleRequests(result);
            return retVal.Body.GetEmployeeScheduleRequestsResult;
        }
        
        /// <summary>
        /// Reads the single user name at index 0 of the argument array built by
        /// GetEmployeeScheduleRequestsAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeScheduleRequests(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetEmployeeScheduleRequests(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string into the one-element result array expected from an end delegate.
        /// </summary>
        private object[] OnEndGetEmployeeScheduleRequests(System.IAsyncResult result) {
            string retVal = this.EndGetEmployeeScheduleRequests(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// If GetEmployeeScheduleRequestsCompleted has no subscribers, nothing is raised and the
        /// result is lost. Otherwise the completion state is cast and its four parts are passed on
        /// in new event args.
        /// </summary>
        private void OnGetEmployeeScheduleRequestsCompleted(object state) {
            if ((this.GetEmployeeScheduleRequestsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeScheduleRequestsCompleted(this, new GetEmployeeScheduleRequestsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetEmployeeScheduleRequestsAsync(string userName) {
            // Forwards with a null user state to the overload that does the work.
            this.GetEmployeeScheduleRequestsAsync(userName, null);
        }
        
        /// <remarks/>
        public void GetEmployeeScheduleRequestsAsync(string userName, object userState) {
            // Each of the three delegate fields is filled once, the first time this operation runs
            // on this client.
            if ((this.onBeginGetEmployeeScheduleRequestsDelegate == null)) {
                this.onBeginGetEmployeeScheduleRequestsDelegate = new BeginOperationDelegate(this.OnBeginGetEmployeeScheduleRequests);
            }
            if ((this.onEndGetEmployeeScheduleRequestsDelegate == null)) {
                this.onEndGetEmployeeScheduleRequestsDelegate = new EndOperationDelegate(this.OnEndGetEmployeeScheduleRequests);
            }
            if ((this.onGetEmployeeScheduleRequestsCompletedDelegate == null)) {
                this.onGetEmployeeScheduleRequestsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeScheduleRequestsCompleted);
            }
            // Passes [userName] as the argument array together with this operation's cached end
            // and completion delegates.
            base.InvokeAsync(this.onBeginGetEmployeeScheduleRequestsDelegate, new object[] {
                        userName}, this.onEndGetEmployeeScheduleRequestsDelegate, this.onGetEmployeeScheduleRequestsCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginRegisterNewUserEmployee(RegisterNewUserEmployeeRequest request, System.AsyncCallback callback, object asyncState) {
            // Hands the registration message to the channel proxy unchanged.
            return base.Channel.BeginRegisterNewUserEmployee(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies four strings into the request body: userName, loggedInELLEDORUserId, emailAddress
        /// and employeeId. It then begins the call through the interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRegisterNewUserEmployee(string userName, string loggedInELLEDORUserId, string emailAddress, string employeeId, System.AsyncCallback callback, object asyncState) {
            RegisterNewUserEmployeeRequest inValue = new RegisterNewUserEmployeeRequest();
            inValue.Body = new RegisterNewUserEmployeeRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.loggedInELLEDORUserId = loggedInELLEDORUserId;
            inValue.Body.emailAddress = emailAddress;
            inValue.Body.employeeId = employeeId;
            // The cast reaches the explicit interface member that forwards to the channel. Without
            // it, this private overload could not call the interface Begin.
            return ((MobileWSV2Soap)(this)).BeginRegisterNewUserEmployee(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RegisterNewUserEmployeeResponse MobileWSV2Soap.EndRegisterNewUserEmployee(System.IAsyncResult result) {
            // Completes the registration call on the channel, and any service fault is raised
            // here.
            return base.Channel.EndRegisterNewUserEmployee(result);
        }
        
        /// <summary>
        /// Unwraps the RegisterNewUserEmployeeResult string from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndRegisterNewUserEmployee(System.IAsyncResult result) {
            RegisterNewUserEmployeeResponse retVal = ((MobileWSV2Soap)(this)).EndRegisterNewUserEmployee(result);
            return retVal.Body.RegisterNewUserEmployeeResult;
        }
        
        /// <summary>
        /// All four arguments are strings and are read back at indices 0 to 3. A change of order in
        /// RegisterNewUserEmployeeAsync would therefore not throw. It would silently send values
        /// under the wrong names, for example an email address as an employee id.
        /// </summary>
        private System.IAsyncResult OnBeginRegisterNewUserEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string loggedInELLEDORUserId = ((string)(inValues[1]));
            string emailAddress = ((string)(inValues[2]));
            string employeeId = ((string)(inValues[3]));
            return this.BeginRegisterNewUserEmployee(userName, loggedInELLEDORUserId, emailAddress, employeeId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the registration result as the only element of the result array.
        /// </summary>
        private object[] OnEndRegisterNewUserEmployee(System.IAsyncResult result) {
            string retVal = this.EndRegisterNewUserEmployee(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises RegisterNewUserEmployeeCompleted only when someone has subscribed. The Error
        /// value carries any exception caught during the begin or end step.
        /// </summary>
        private void OnRegisterNewUserEmployeeCompleted(object state) {
            if ((this.RegisterNewUserEmployeeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.RegisterNewUserEmployeeCompleted(this, new RegisterNewUserEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RegisterNewUserEmployeeAsync(string userName, string loggedInELLEDORUserId, string emailAddress, string employeeId) {
            // Supplies a null user state to the five-argument overload.
            this.RegisterNewUserEmployeeAsync(userName, loggedInELLEDORUserId, emailAddress, employeeId, null);
        }
        
        /// <remarks/>
        public void RegisterNewUserEmployeeAsync(string userName, string loggedInELLEDORUserId, string emailAddress, string employeeId, object userState) {
            // The registration delegates are built lazily and cached for reuse by later calls on
            // the same instance.
            if ((this.onBeginRegisterNewUserEmployeeDelegate == null)) {
                this.onBeginRegisterNewUserEmployeeDelegate = new BeginOperationDelegate(this.OnBeginRegisterNewUserEmployee);
            }
            if ((this.onEndRegisterNewUserEmployeeDelegate == null)) {
                this.onEndRegisterNewUserEmployeeDelegate = new EndOperationDelegate(this.OnEndRegisterNewUserEmployee);
            }
            if ((this.onRegisterNewUserEmployeeCompletedDelegate == null)) {
                this.onRegisterNewUserEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterNewUserEmployeeCompleted);
            }
            // The array order is userName, loggedInELLEDORUserId, emailAddress, employeeId.
            // OnBeginRegisterNewUserEmployee depends on exactly this positional order.
            base.InvokeAsync(this.onBeginRegisterNewUserEmployeeDelegate, new object[] {
                        userName,
                        loggedInELLEDORUserId,
                        emailAddress,
                        employeeId}, this.onEndRegisterNewUserEmployeeDelegate, this.onRegisterNewUserEmployeeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginCreateEmployeeRequestLink(CreateEmployeeRequestLinkRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the request-link message to the channel without changes.
            return base.Channel.BeginCreateEmployeeRequestLink(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request body from userName, the slot Guid and requestDateTimeString. The date
        /// and time travel as a string and are not parsed or checked here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateEmployeeRequestLink(string userName, System.Guid laborScheduleSlotId, string requestDateTimeString, System.AsyncCallback callback, object asyncState) {
            CreateEmployeeRequestLinkRequest inValue = new CreateEmployeeRequestLinkRequest();
            inValue.Body = new CreateEmployeeRequestLinkRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            inValue.Body.requestDateTimeString = requestDateTimeString;
            // The interface cast is required to reach the explicit Begin that uses base.Channel.
            return ((MobileWSV2Soap)(this)).BeginCreateEmployeeRequestLink(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateEmployeeRequestLinkResponse MobileWSV2Soap.EndCreateEmployeeRequestLink(System.IAsyncResult result) {
            // The channel End for the request-link operation. A service fault for this call
            // appears here.
            return base.Channel.EndCreateEmployeeRequestLink(result);
        }
        
        /// <summary>
        /// Returns the CreateEmployeeRequestLinkResult string taken from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateEmployeeRequestLink(System.IAsyncResult result) {
            CreateEmployeeRequestLinkResponse retVal = ((MobileWSV2Soap)(this)).EndCreateEmployeeRequestLink(result);
            return retVal.Body.CreateEmployeeRequestLinkResult;
        }
        
        /// <summary>
        /// Index 1 is unboxed as a Guid, so the array from CreateEmployeeRequestLinkAsync must hold
        /// a boxed Guid in that slot. A string there would throw InvalidCastException. Indices 0
        /// and 2 are read as strings.
        /// </summary>
        private System.IAsyncResult OnBeginCreateEmployeeRequestLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            string requestDateTimeString = ((string)(inValues[2]));
            return this.BeginCreateEmployeeRequestLink(userName, laborScheduleSlotId, requestDateTimeString, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the link result in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndCreateEmployeeRequestLink(System.IAsyncResult result) {
            string retVal = this.EndCreateEmployeeRequestLink(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateEmployeeRequestLinkCompleted only when a handler exists. The generic
        /// completion state is copied into link-specific event args.
        /// </summary>
        private void OnCreateEmployeeRequestLinkCompleted(object state) {
            if ((this.CreateEmployeeRequestLinkCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CreateEmployeeRequestLinkCompleted(this, new CreateEmployeeRequestLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void CreateEmployeeRequestLinkAsync(string userName, System.Guid laborScheduleSlotId, string requestDateTimeString) {
            // Forwards with a null user state.
            this.CreateEmployeeRequestLinkAsync(userName, laborScheduleSlotId, requestDateTimeString, null);
        }
        
        /// <remarks/>
        public void CreateEmployeeRequestLinkAsync(string userName, System.Guid laborScheduleSlotId, string requestDateTimeString, object userState) {
            // The request-link delegates are created only on the first call and are shared by
            // every later call on this client.
            if ((this.onBeginCreateEmployeeRequestLinkDelegate == null)) {
                this.onBeginCreateEmployeeRequestLinkDelegate = new BeginOperationDelegate(this.OnBeginCreateEmployeeRequestLink);
            }
            if ((this.onEndCreateEmployeeRequestLinkDelegate == null)) {
                this.onEndCreateEmployeeRequestLinkDelegate = new EndOperationDelegate(this.OnEndCreateEmployeeRequestLink);
            }
            if ((this.onCreateEmployeeRequestLinkCompletedDelegate == null)) {
                this.onCreateEmployeeRequestLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateEmployeeRequestLinkCompleted);
            }
            // The array order is userName, the boxed laborScheduleSlotId Guid, then
            // requestDateTimeString. This is the positional order that
            // OnBeginCreateEmployeeRequestLink unpacks.
            base.InvokeAsync(this.onBeginCreateEmployeeRequestLinkDelegate, new object[] {
                        userName,
                        laborScheduleSlotId,
                        requestDateTimeString}, this.onEndCreateEmployeeRequestLinkDelegate, this.onCreateEmployeeRequestLinkCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateUserEmployeeId(UpdateUserEmployeeIdRequest request, System.AsyncCallback callback, object asyncState) {
            // Sends the employee-id update message straight to the channel proxy.
            return base.Channel.BeginUpdateUserEmployeeId(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies userName and employeeId into a new request body and starts the call through the
        /// interface member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateUserEmployeeId(string userName, string employeeId, System.AsyncCallback callback, object asyncState) {
            UpdateUserEmployeeIdRequest inValue = new UpdateUserEmployeeIdRequest();
            inValue.Body = new UpdateUserEmployeeIdRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.employeeId = employeeId;
            // The cast is needed because the channel-forwarding Begin is implemented explicitly on
            // the interface.
            return ((MobileWSV2Soap)(this)).BeginUpdateUserEmployeeId(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateUserEmployeeIdResponse MobileWSV2Soap.EndUpdateUserEmployeeId(System.IAsyncResult result) {
            // Finishes the employee-id update on the channel, and a service fault is rethrown
            // here.
            return base.Channel.EndUpdateUserEmployeeId(result);
        }
        
        /// <summary>
        /// Returns only the UpdateUserEmployeeIdResult string from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateUserEmployeeId(System.IAsyncResult result) {
            UpdateUserEmployeeIdResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateUserEmployeeId(result);
            return retVal.Body.UpdateUserEmployeeIdResult;
        }
        
        /// <summary>
        /// Both slots are read as strings: index 0 is userName and index 1 is employeeId. A
        /// reversed array would not throw; it would send the values in the wrong fields.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateUserEmployeeId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string employeeId = ((string)(inValues[1]));
            return this.BeginUpdateUserEmployeeId(userName, employeeId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the update result at index 0 of a one-element result array.
        /// </summary>
        private object[] OnEndUpdateUserEmployeeId(System.IAsyncResult result) {
            string retVal = this.EndUpdateUserEmployeeId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateUserEmployeeIdCompleted only when it has subscribers. Results, error,
        /// cancellation flag and user state are carried over from the InvokeAsync state.
        /// </summary>
        private void OnUpdateUserEmployeeIdCompleted(object state) {
            if ((this.UpdateUserEmployeeIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateUserEmployeeIdCompleted(this, new UpdateUserEmployeeIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UpdateUserEmployeeIdAsync(string userName, string employeeId) {
            // Forwards to the three-argument overload with a null user state. Handlers therefore
            // cannot tell overlapping updates apart by UserState.
            this.UpdateUserEmployeeIdAsync(userName, employeeId, null);
        }
    }
