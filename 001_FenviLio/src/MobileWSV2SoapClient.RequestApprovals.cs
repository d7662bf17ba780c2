/*
 * Turns calls on this WCF client into SOAP request messages for the MobileWSV2Soap contract,
 * offering operations as Begin/End pairs that the event-based XxxAsync methods drive. An XxxAsync
 * call boxes its arguments into an object array and hands it, with three cached delegates, to
 * ClientBase.InvokeAsync. The OnBegin delegate unboxes that array by position and calls the
 * private Begin, which builds the Request and its Body and passes it through the explicit
 * interface Begin to base.Channel. On completion, OnEnd calls the private End, which reads the
 * string result out of the response Body and wraps it in a one-element array. The OnCompleted
 * callback then raises the matching Completed event with that array, any error, the cancel flag
 * and the caller's userState, while the per-operation delegate fields are shared across calls and
 * created on first use.
 */
#pragma warning disable 1591


    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <summary>
        /// Explicit interface implementation, reachable only through a MobileWSV2Soap reference,
        /// that hands an already-built message straight to base.Channel; EditorBrowsable Advanced
        /// keeps these plumbing members out of default IntelliSense lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeAvailabilityRequestsForUserStores(GetMobileEmployeeAvailabilityRequestsForUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeAvailabilityRequestsForUserStores(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the operation's loose parameters, which the service receives as named fields of
        /// the request Body; userName and lsSessionId are assigned without any checks, so a null or
        /// empty value is sent as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeAvailabilityRequestsForUserStores(string userName, System.Guid lsSessionId, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeAvailabilityRequestsForUserStoresRequest inValue = new GetMobileEmployeeAvailabilityRequestsForUserStoresRequest();
            // A fresh Body is attached so the field assignments below write into an object that
            // belongs to this one request only.
            inValue.Body = new GetMobileEmployeeAvailabilityRequestsForUserStoresRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.lsSessionId = lsSessionId;
            // The cast to MobileWSV2Soap is what reaches the explicit implementation above; an
            // unqualified this.Begin... call would only see the private overloads, and none of
            // them accepts a request object.
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeAvailabilityRequestsForUserStores(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call started by the matching Begin; the IAsyncResult must be the
        /// one that Begin returned, and a fault or transport error from the service surfaces as an
        /// exception here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeAvailabilityRequestsForUserStoresResponse MobileWSV2Soap.EndGetMobileEmployeeAvailabilityRequestsForUserStores(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeAvailabilityRequestsForUserStores(result);
        }
        
        /// <summary>
        /// Unwraps the response envelope to the bare string in the Body's result member, which is
        /// the only value OnEnd and the Completed event deal in.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeAvailabilityRequestsForUserStores(System.IAsyncResult result) {
            GetMobileEmployeeAvailabilityRequestsForUserStoresResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeAvailabilityRequestsForUserStores(result);
            // If the response has no Body, this dereference throws NullReferenceException; when
            // called from OnEnd under InvokeAsync, that exception is reported as the Completed
            // event's Error instead of reaching the caller.
            return retVal.Body.GetMobileEmployeeAvailabilityRequestsForUserStoresResult;
        }
        
        /// <summary>
        /// Adapter matching BeginOperationDelegate: InvokeAsync calls it with the same object array
        /// built in the Async method, so the indices read here must follow that array's order.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeAvailabilityRequestsForUserStores(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A plain reference cast, so a null userName passes through unchanged.
            string userName = ((string)(inValues[0]));
            // Unboxing cast: it succeeds only if slot 1 holds a boxed Guid, so a null there throws
            // NullReferenceException and any other type throws InvalidCastException.
            System.Guid lsSessionId = ((System.Guid)(inValues[1]));
            return this.BeginGetMobileEmployeeAvailabilityRequestsForUserStores(userName, lsSessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter matching EndOperationDelegate; the one-element array it returns becomes
        /// e.Results, so the string result always sits at index 0.
        /// </summary>
        private object[] OnEndGetMobileEmployeeAvailabilityRequestsForUserStores(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeAvailabilityRequestsForUserStores(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts through the operation context captured at call
        /// time, so handlers run on the caller's synchronization context, such as a UI thread, when
        /// one exists.
        /// </summary>
        private void OnGetMobileEmployeeAvailabilityRequestsForUserStoresCompleted(object state) {
            // With no subscriber, the result, including any error, is dropped silently.
            if ((this.GetMobileEmployeeAvailabilityRequestsForUserStoresCompleted != null)) {
                // The state that InvokeAsync posts to this callback is its own
                // InvokeAsyncCompletedEventArgs, which is why this cast holds.
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies the raw result array, error, cancel flag and userState into the
                // operation-specific event args type, then raises the event with this client as
                // sender.
                this.GetMobileEmployeeAvailabilityRequestsForUserStoresCompleted(this, new GetMobileEmployeeAvailabilityRequestsForUserStoresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null userState; handlers of overlapping calls then cannot tell
        /// the results apart by e.UserState.
        /// </summary>
        public void GetMobileEmployeeAvailabilityRequestsForUserStoresAsync(string userName, System.Guid lsSessionId) {
            this.GetMobileEmployeeAvailabilityRequestsForUserStoresAsync(userName, lsSessionId, null);
        }
        
        /// <summary>
        /// Returns at once; the result arrives later through
        /// GetMobileEmployeeAvailabilityRequestsForUserStoresCompleted, with userState echoed back
        /// as e.UserState.
        /// </summary>
        public void GetMobileEmployeeAvailabilityRequestsForUserStoresAsync(string userName, System.Guid lsSessionId, object userState) {
            // Each delegate is created once per client, on first use, and reused by every later
            // call of this operation.
            if ((this.onBeginGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate == null)) {
                this.onBeginGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate = new BeginOperationDelegate(this.OnBeginGetMobileEmployeeAvailabilityRequestsForUserStores);
            }
            if ((this.onEndGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate == null)) {
                this.onEndGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate = new EndOperationDelegate(this.OnEndGetMobileEmployeeAvailabilityRequestsForUserStores);
            }
            // The completion handler is wrapped as a SendOrPostCallback because InvokeAsync
            // dispatches it through a synchronization context rather than calling it directly.
            if ((this.onGetMobileEmployeeAvailabilityRequestsForUserStoresCompletedDelegate == null)) {
                this.onGetMobileEmployeeAvailabilityRequestsForUserStoresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeAvailabilityRequestsForUserStoresCompleted);
            }
            // The order here, userName then lsSessionId, is the contract with OnBegin's
            // index-based unboxing; adding a parameter means extending both in step.
            base.InvokeAsync(this.onBeginGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate, new object[] {
                        userName,
                        lsSessionId}, this.onEndGetMobileEmployeeAvailabilityRequestsForUserStoresDelegate, this.onGetMobileEmployeeAvailabilityRequestsForUserStoresCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for the per-user schedule-requests operation, which, unlike the
        /// store-scoped availability call above, carries only a user name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeScheduleRequestsForUser(GetMobileEmployeeScheduleRequestsForUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeScheduleRequestsForUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a request whose Body holds just userName; no session Guid is sent for this
        /// operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForUser(string userName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeScheduleRequestsForUserRequest inValue = new GetMobileEmployeeScheduleRequestsForUserRequest();
            inValue.Body = new GetMobileEmployeeScheduleRequestsForUserRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeScheduleRequestsForUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeScheduleRequestsForUserResponse MobileWSV2Soap.EndGetMobileEmployeeScheduleRequestsForUser(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeScheduleRequestsForUser(result);
        }
        
        /// <summary>
        /// Returns the Body's result string; an exception thrown by the channel End propagates
        /// unchanged through this method.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeScheduleRequestsForUser(System.IAsyncResult result) {
            GetMobileEmployeeScheduleRequestsForUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeScheduleRequestsForUser(result);
            return retVal.Body.GetMobileEmployeeScheduleRequestsForUserResult;
        }
        
        /// <summary>
        /// Reads only slot 0, so the Async method's array must put userName first; any extra slots
        /// would be ignored.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeScheduleRequestsForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetMobileEmployeeScheduleRequestsForUser(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string into the single-slot array that becomes e.Results for the event args.
        /// </summary>
        private object[] OnEndGetMobileEmployeeScheduleRequestsForUser(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeScheduleRequestsForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the per-user schedule Completed event on the posted context; nothing happens
        /// without a subscriber.
        /// </summary>
        private void OnGetMobileEmployeeScheduleRequestsForUserCompleted(object state) {
            if ((this.GetMobileEmployeeScheduleRequestsForUserCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeScheduleRequestsForUserCompleted(this, new GetMobileEmployeeScheduleRequestsForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void GetMobileEmployeeScheduleRequestsForUserAsync(string userName) {
            this.GetMobileEmployeeScheduleRequestsForUserAsync(userName, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the other Async methods, but using this operation's own
        /// three fields, so different operations never share callbacks.
        /// </summary>
        public void GetMobileEmployeeScheduleRequestsForUserAsync(string userName, object userState) {
            if ((this.onBeginGetMobileEmployeeScheduleRequestsForUserDelegate == null)) {
                this.onBeginGetMobileEmployeeScheduleRequestsForUserDelegate = new BeginOperationDelegate(this.OnBeginGetMobileEmployeeScheduleRequestsForUser);
            }
            if ((this.onEndGetMobileEmployeeScheduleRequestsForUserDelegate == null)) {
                this.onEndGetMobileEmployeeScheduleRequestsForUserDelegate = new EndOperationDelegate(this.OnEndGetMobileEmployeeScheduleRequestsForUser);
            }
            if ((this.onGetMobileEmployeeScheduleRequestsForUserCompletedDelegate == null)) {
                this.onGetMobileEmployeeScheduleRequestsForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeScheduleRequestsForUserCompleted);
            }
            // One-element argument array, matching the single index that OnBegin reads.
            base.InvokeAsync(this.onBeginGetMobileEmployeeScheduleRequestsForUserDelegate, new object[] {
                        userName}, this.onEndGetMobileEmployeeScheduleRequestsForUserDelegate, this.onGetMobileEmployeeScheduleRequestsForUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for the store-scoped schedule-requests operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeScheduleRequestsForUserStores(GetMobileEmployeeScheduleRequestsForUserStoresRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeScheduleRequestsForUserStores(request, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the store-scoped availability call, this one sends only userName, with no
        /// lsSessionId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeScheduleRequestsForUserStores(string userName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeScheduleRequestsForUserStoresRequest inValue = new GetMobileEmployeeScheduleRequestsForUserStoresRequest();
            inValue.Body = new GetMobileEmployeeScheduleRequestsForUserStoresRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeScheduleRequestsForUserStores(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeScheduleRequestsForUserStoresResponse MobileWSV2Soap.EndGetMobileEmployeeScheduleRequestsForUserStores(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeScheduleRequestsForUserStores(result);
        }
        
        /// <summary>
        /// Extracts the string result from the response Body for OnEnd to wrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeScheduleRequestsForUserStores(System.IAsyncResult result) {
            GetMobileEmployeeScheduleRequestsForUserStoresResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeScheduleRequestsForUserStores(result);
            return retVal.Body.GetMobileEmployeeScheduleRequestsForUserStoresResult;
        }
        
        /// <summary>
        /// Slot 0 must hold a string or null; any other type throws InvalidCastException here.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeScheduleRequestsForUserStores(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetMobileEmployeeScheduleRequestsForUserStores(userName, callback, asyncState);
        }
        
        private object[] OnEndGetMobileEmployeeScheduleRequestsForUserStores(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeScheduleRequestsForUserStores(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards results, error, cancellation and userState to
        /// GetMobileEmployeeScheduleRequestsForUserStoresCompleted, if it has subscribers.
        /// </summary>
        private void OnGetMobileEmployeeScheduleRequestsForUserStoresCompleted(object state) {
            if ((this.GetMobileEmployeeScheduleRequestsForUserStoresCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeScheduleRequestsForUserStoresCompleted(this, new GetMobileEmployeeScheduleRequestsForUserStoresCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMobileEmployeeScheduleRequestsForUserStoresAsync(string userName) {
            this.GetMobileEmployeeScheduleRequestsForUserStoresAsync(userName, null);
        }
        
        /// <summary>
        /// The result comes back only through
        /// GetMobileEmployeeScheduleRequestsForUserStoresCompleted; this method itself reports
        /// nothing.
        /// </summary>
        public void GetMobileEmployeeScheduleRequestsForUserStoresAsync(string userName, object userState) {
            if ((this.onBeginGetMobileEmployeeScheduleRequestsForUserStoresDelegate == null)) {
                this.onBeginGetMobileEmployeeScheduleRequestsForUserStoresDelegate = new BeginOperationDelegate(this.OnBeginGetMobileEmployeeScheduleRequestsForUserStores);
            }
            if ((this.onEndGetMobileEmployeeScheduleRequestsForUserStoresDelegate == null)) {
                this.onEndGetMobileEmployeeScheduleRequestsForUserStoresDelegate = new EndOperationDelegate(this.OnEndGetMobileEmployeeScheduleRequestsForUserStores);
            }
            if ((this.onGetMobileEmployeeScheduleRequestsForUserStoresCompletedDelegate == null)) {
                this.onGetMobileEmployeeScheduleRequestsForUserStoresCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeScheduleRequestsForUserStoresCompleted);
            }
            // Single-entry array that matches OnBegin's read of index 0.
            base.InvokeAsync(this.onBeginGetMobileEmployeeScheduleRequestsForUserStoresDelegate, new object[] {
                        userName}, this.onEndGetMobileEmployeeScheduleRequestsForUserStoresDelegate, this.onGetMobileEmployeeScheduleRequestsForUserStoresCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for approving or rejecting an availability request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginApproveMobileEmployeeAvailabilityRequest(ApproveMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApproveMobileEmployeeAvailabilityRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the id of the request to act on, an approved flag and an approvedDate; the flag
        /// and the date are sent as given, so a rejection still carries whatever date the caller
        /// passes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginApproveMobileEmployeeAvailabilityRequest(string userName, System.Guid mobileEmployeeAvailabilityRequestId, bool approved, System.DateTime approvedDate, System.AsyncCallback callback, object asyncState) {
            ApproveMobileEmployeeAvailabilityRequestRequest inValue = new ApproveMobileEmployeeAvailabilityRequestRequest();
            inValue.Body = new ApproveMobileEmployeeAvailabilityRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.mobileEmployeeAvailabilityRequestId = mobileEmployeeAvailabilityRequestId;
            inValue.Body.approved = approved;
            // The DateTime goes into the Body unchanged and is serialized according to its Kind
            // (UTC, local or unspecified), so the caller decides how the time zone appears on the
            // wire.
            inValue.Body.approvedDate = approvedDate;
            return ((MobileWSV2Soap)(this)).BeginApproveMobileEmployeeAvailabilityRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApproveMobileEmployeeAvailabilityRequestResponse MobileWSV2Soap.EndApproveMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            return base.Channel.EndApproveMobileEmployeeAvailabilityRequest(result);
        }
        
        /// <summary>
        /// Returns only the result string from the response Body; any other members of the response
        /// are not exposed through this path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndApproveMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            ApproveMobileEmployeeAvailabilityRequestResponse retVal = ((MobileWSV2Soap)(this)).EndApproveMobileEmployeeAvailabilityRequest(result);
            return retVal.Body.ApproveMobileEmployeeAvailabilityRequestResult;
        }
        
        /// <summary>
        /// Four positional slots: 0 string, 1 Guid, 2 bool, 3 DateTime. Each value-type slot is
        /// unboxed, so a null or mismatched entry throws.
        /// </summary>
        private System.IAsyncResult OnBeginApproveMobileEmployeeAvailabilityRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid mobileEmployeeAvailabilityRequestId = ((System.Guid)(inValues[1]));
            bool approved = ((bool)(inValues[2]));
            System.DateTime approvedDate = ((System.DateTime)(inValues[3]));
            return this.BeginApproveMobileEmployeeAvailabilityRequest(userName, mobileEmployeeAvailabilityRequestId, approved, approvedDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the approval result string as e.Results[0].
        /// </summary>
        private object[] OnEndApproveMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            string retVal = this.EndApproveMobileEmployeeAvailabilityRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ApproveMobileEmployeeAvailabilityRequestCompleted only when a handler is
        /// attached.
        /// </summary>
        private void OnApproveMobileEmployeeAvailabilityRequestCompleted(object state) {
            if ((this.ApproveMobileEmployeeAvailabilityRequestCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.ApproveMobileEmployeeAvailabilityRequestCompleted(this, new ApproveMobileEmployeeAvailabilityRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApproveMobileEmployeeAvailabilityRequestAsync(string userName, System.Guid mobileEmployeeAvailabilityRequestId, bool approved, System.DateTime approvedDate) {
            this.ApproveMobileEmployeeAvailabilityRequestAsync(userName, mobileEmployeeAvailabilityRequestId, approved, approvedDate, null);
        }
        
        /// <summary>
        /// Returns immediately and reports success or failure only through
        /// ApproveMobileEmployeeAvailabilityRequestCompleted; e.Error carries any exception from
        /// the call.
        /// </summary>
        public void ApproveMobileEmployeeAvailabilityRequestAsync(string userName, System.Guid mobileEmployeeAvailabilityRequestId, bool approved, System.DateTime approvedDate, object userState) {
            if ((this.onBeginApproveMobileEmployeeAvailabilityRequestDelegate == null)) {
                this.onBeginApproveMobileEmployeeAvailabilityRequestDelegate = new BeginOperationDelegate(this.OnBeginApproveMobileEmployeeAvailabilityRequest);
            }
            if ((this.onEndApproveMobileEmployeeAvailabilityRequestDelegate == null)) {
                this.onEndApproveMobileEmployeeAvailabilityRequestDelegate = new EndOperationDelegate(this.OnEndApproveMobileEmployeeAvailabilityRequest);
            }
            if ((this.onApproveMobileEmployeeAvailabilityRequestCompletedDelegate == null)) {
                this.onApproveMobileEmployeeAvailabilityRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApproveMobileEmployeeAvailabilityRequestCompleted);
            }
            // Boxes the Guid, bool and DateTime into the array; the order must match slots 0 to 3
            // in OnBegin, for example swapping approved and approvedDate would make the bool
            // unboxing throw.
            base.InvokeAsync(this.onBeginApproveMobileEmployeeAvailabilityRequestDelegate, new object[] {
                        userName,
                        mobileEmployeeAvailabilityRequestId,
                        approved,
                        approvedDate}, this.onEndApproveMobileEmployeeAvailabilityRequestDelegate, this.onApproveMobileEmployeeAvailabilityRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for approving or rejecting a schedule request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginApproveMobileEmployeeScheduleRequest(ApproveMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApproveMobileEmployeeScheduleRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Mirrors the availability approval, but its Body names the id field
        /// mobileScheduleRequestId, so the two request types are not interchangeable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginApproveMobileEmployeeScheduleRequest(string userName, System.Guid mobileScheduleRequestId, bool approved, System.DateTime approvedDate, System.AsyncCallback callback, object asyncState) {
            ApproveMobileEmployeeScheduleRequestRequest inValue = new ApproveMobileEmployeeScheduleRequestRequest();
            inValue.Body = new ApproveMobileEmployeeScheduleRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.mobileScheduleRequestId = mobileScheduleRequestId;
            inValue.Body.approved = approved;
            inValue.Body.approvedDate = approvedDate;
            return ((MobileWSV2Soap)(this)).BeginApproveMobileEmployeeScheduleRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApproveMobileEmployeeScheduleRequestResponse MobileWSV2Soap.EndApproveMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            return base.Channel.EndApproveMobileEmployeeScheduleRequest(result);
        }
        
        /// <summary>
        /// Unwraps the schedule approval's result string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndApproveMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            ApproveMobileEmployeeScheduleRequestResponse retVal = ((MobileWSV2Soap)(this)).EndApproveMobileEmployeeScheduleRequest(result);
            return retVal.Body.ApproveMobileEmployeeScheduleRequestResult;
        }
        
        /// <summary>
        /// Same four-slot layout as the availability approval: string, Guid, bool, DateTime at
        /// indices 0 to 3.
        /// </summary>
        private System.IAsyncResult OnBeginApproveMobileEmployeeScheduleRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid mobileScheduleRequestId = ((System.Guid)(inValues[1]));
            bool approved = ((bool)(inValues[2]));
            System.DateTime approvedDate = ((System.DateTime)(inValues[3]));
            return this.BeginApproveMobileEmployeeScheduleRequest(userName, mobileScheduleRequestId, approved, approvedDate, callback, asyncState);
        }
        
        private object[] OnEndApproveMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            string retVal = this.EndApproveMobileEmployeeScheduleRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Hands the completed-call data to ApproveMobileEmployeeScheduleRequestCompleted handlers,
        /// if any.
        /// </summary>
        private void OnApproveMobileEmployeeScheduleRequestCompleted(object state) {
            if ((this.ApproveMobileEmployeeScheduleRequestCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.ApproveMobileEmployeeScheduleRequestCompleted(this, new ApproveMobileEmployeeScheduleRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void ApproveMobileEmployeeScheduleRequestAsync(string userName, System.Guid mobileScheduleRequestId, bool approved, System.DateTime approvedDate) {
            this.ApproveMobileEmployeeScheduleRequestAsync(userName, mobileScheduleRequestId, approved, approvedDate, null);
        }
        
        /// <summary>
        /// Shares nothing with the availability approval except the pattern; its delegates live in
        /// their own fields.
        /// </summary>
        public void ApproveMobileEmployeeScheduleRequestAsync(string userName, System.Guid mobileScheduleRequestId, bool approved, System.DateTime approvedDate, object userState) {
            if ((this.onBeginApproveMobileEmployeeScheduleRequestDelegate == null)) {
                this.onBeginApproveMobileEmployeeScheduleRequestDelegate = new BeginOperationDelegate(this.OnBeginApproveMobileEmployeeScheduleRequest);
            }
            if ((this.onEndApproveMobileEmployeeScheduleRequestDelegate == null)) {
                this.onEndApproveMobileEmployeeScheduleRequestDelegate = new EndOperationDelegate(this.OnEndApproveMobileEmployeeScheduleRequest);
            }
            if ((this.onApproveMobileEmployeeScheduleRequestCompletedDelegate == null)) {
                this.onApproveMobileEmployeeScheduleRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApproveMobileEmployeeScheduleRequestCompleted);
            }
            // Argument order here must stay in step with the casts in
            // OnBeginApproveMobileEmployeeScheduleRequest.
            base.InvokeAsync(this.onBeginApproveMobileEmployeeScheduleRequestDelegate, new object[] {
                        userName,
                        mobileScheduleRequestId,
                        approved,
                        approvedDate}, this.onEndApproveMobileEmployeeScheduleRequestDelegate, this.onApproveMobileEmployeeScheduleRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for the PIN update operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateWebEmployeePredictiveSchedulingPIN(UpdateWebEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateWebEmployeePredictiveSchedulingPIN(request, callback, asyncState);
        }
        
        /// <summary>
        /// Sends userName and verificationCode as plain string fields of the Body; neither is
        /// checked or transformed on the client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateWebEmployeePredictiveSchedulingPIN(string userName, string verificationCode, System.AsyncCallback callback, object asyncState) {
            UpdateWebEmployeePredictiveSchedulingPINRequest inValue = new UpdateWebEmployeePredictiveSchedulingPINRequest();
            inValue.Body = new UpdateWebEmployeePredictiveSchedulingPINRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.verificationCode = verificationCode;
            return ((MobileWSV2Soap)(this)).BeginUpdateWebEmployeePredictiveSchedulingPIN(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateWebEmployeePredictiveSchedulingPINResponse MobileWSV2Soap.EndUpdateWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            return base.Channel.EndUpdateWebEmployeePredictiveSchedulingPIN(result);
        }
        
        /// <summary>
        /// Returns the PIN update's result string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            UpdateWebEmployeePredictiveSchedulingPINResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateWebEmployeePredictiveSchedulingPIN(result);
            return retVal.Body.UpdateWebEmployeePredictiveSchedulingPINResult;
        }
        
        /// <summary>
        /// Both slots hold strings, so a swapped order would not throw; the two values would simply
        /// be sent in each other's fields.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateWebEmployeePredictiveSchedulingPIN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string verificationCode = ((string)(inValues[1]));
            return this.BeginUpdateWebEmployeePredictiveSchedulingPIN(userName, verificationCode, callback, asyncState);
        }
        
        private object[] OnEndUpdateWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            string retVal = this.EndUpdateWebEmployeePredictiveSchedulingPIN(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateWebEmployeePredictiveSchedulingPINCompleted on the posted context when
        /// subscribed.
        /// </summary>
        private void OnUpdateWebEmployeePredictiveSchedulingPINCompleted(object state) {
            if ((this.UpdateWebEmployeePredictiveSchedulingPINCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateWebEmployeePredictiveSchedulingPINCompleted(this, new UpdateWebEmployeePredictiveSchedulingPINCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand with a null userState.
        /// </summary>
        public void UpdateWebEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode) {
            this.UpdateWebEmployeePredictiveSchedulingPINAsync(userName, verificationCode, null);
        }
        
        /// <summary>
        /// Lazily creates and caches this operation's begin, end and completion delegates before
        /// starting the call.
        /// </summary>
        public void UpdateWebEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode, object userState) {
            if ((this.onBeginUpdateWebEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onBeginUpdateWebEmployeePredictiveSchedulingPINDelegate = new BeginOperationDelegate(this.OnBeginUpdateWebEmployeePredictiveSchedulingPIN);
            }
            if ((this.onEndUpdateWebEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onEndUpdateWebEmployeePredictiveSchedulingPINDelegate = new EndOperationDelegate(this.OnEndUpdateWebEmployeePredictiveSchedulingPIN);
            }
            if ((this.onUpdateWebEmployeePredictiveSchedulingPINCompletedDelegate == null)) {
                this.onUpdateWebEmployeePredictiveSchedulingPINCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateWebEmployeePredictiveSchedulingPINCompleted);
            }
            // The two-string array feeds OnBegin's slots 0 and 1 in this order.
            base.InvokeAsync(this.onBeginUpdateWebEmployeePredictiveSchedulingPINDelegate, new object[] {
                        userName,
                        verificationCode}, this.onEndUpdateWebEmployeePredictiveSchedulingPINDelegate, this.onUpdateWebEmployeePredictiveSchedulingPINCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Channel pass-through for the PIN verification operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginVerifyWebEmployeePredictiveSchedulingPIN(VerifyWebEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyWebEmployeePredictiveSchedulingPIN(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the same two-field Body shape as the update operation, but as a separate Verify
        /// request type bound to its own channel operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginVerifyWebEmployeePredictiveSchedulingPIN(string userName, string verificationCode, System.AsyncCallback callback, object asyncState) {
            VerifyWebEmployeePredictiveSchedulingPINRequest inValue = new VerifyWebEmployeePredictiveSchedulingPINRequest();
            inValue.Body = new VerifyWebEmployeePredictiveSchedulingPINRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.verificationCode = verificationCode;
            // Dispatches through the interface, so the call reaches the explicit Begin above and
            // then the channel; the returned IAsyncResult is what an End call for this operation
            // needs.
            return ((MobileWSV2Soap)(this)).BeginVerifyWebEmployeePredictiveSchedulingPIN(inValue, callback, asyncState);
        }
    }

#pragma warning restore 1591
