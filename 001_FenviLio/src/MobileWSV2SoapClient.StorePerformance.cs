    /*
     * Client-side asynchronous calls to a SOAP service for store detail, store performance and
     * several lists of data sources, each returning a single string result. For each operation, a
     * public XxxAsync method passes an argument array and three cached delegates to the WCF
     * ClientBase InvokeAsync helper. InvokeAsync calls the OnBeginXxx delegate, which reads the
     * array back by position and calls a private BeginXxx. That method wraps the values in a
     * request message and body and goes through an explicit interface member to the channel. When
     * the call finishes, OnEndXxx uses a private EndXxx to take the string out of the response
     * body and returns it as a one-element array, and OnXxxCompleted raises XxxCompleted with that
     * array, any error, the cancelled flag and the caller's user state. The positions in each
     * argument array are a contract between the XxxAsync method that fills it and the OnBeginXxx
     * method that reads it.
     */
    using System.Diagnostics;
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        /// <summary>
        /// Completion callback for store detail. InvokeAsync passes its
        /// InvokeAsyncCompletedEventArgs as the state object, so the cast below holds for calls
        /// started through GetStoreDetailAsync. If no handler is attached to
        /// GetStoreDetailCompleted, the outcome is dropped without notice, including any error.
        /// </summary>
        private void OnGetStoreDetailCompleted(object state) {
            if ((this.GetStoreDetailCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the object array produced by the end delegate, and e.Error carries
                // any exception from the call. Both are handed on unchanged, so a handler must
                // check Error and Cancelled before it reads the result.
                this.GetStoreDetailCompleted(this, new GetStoreDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetStoreDetailAsync(string storeId, string userName, System.DateTime businessDate, string detailCode, string periodCode) {
            // A null user state means handlers of concurrent store detail calls cannot tell those
            // calls apart by UserState.
            this.GetStoreDetailAsync(storeId, userName, businessDate, detailCode, periodCode, null);
        }
        
        /// <remarks/>
        public void GetStoreDetailAsync(string storeId, string userName, System.DateTime businessDate, string detailCode, string periodCode, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on this client reuse the same delegate instances instead of allocating new
            // ones.
            if ((this.onBeginGetStoreDetailDelegate == null)) {
                this.onBeginGetStoreDetailDelegate = new BeginOperationDelegate(this.OnBeginGetStoreDetail);
            }
            if ((this.onEndGetStoreDetailDelegate == null)) {
                this.onEndGetStoreDetailDelegate = new EndOperationDelegate(this.OnEndGetStoreDetail);
            }
            if ((this.onGetStoreDetailCompletedDelegate == null)) {
                this.onGetStoreDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStoreDetailCompleted);
            }
            // The array order is what the begin delegate receives: storeId at 0, userName at 1,
            // businessDate at 2, detailCode at 3 and periodCode at 4. Reordering it without
            // changing the reader would pass the wrong strings, or fail when a non-DateTime value
            // is unboxed as the date. userState travels separately and comes back as e.UserState.
            base.InvokeAsync(this.onBeginGetStoreDetailDelegate, new object[] {
                        storeId,
                        userName,
                        businessDate,
                        detailCode,
                        periodCode}, this.onEndGetStoreDetailDelegate, this.onGetStoreDetailCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that hands the typed request straight to the channel. Code in
        /// this class can reach it only through a cast to MobileWSV2Soap, which is how the private
        /// overload below calls it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetStorePerformance(GetStorePerformanceRequest request, System.AsyncCallback callback, object asyncState) {
            // The callback and asyncState passed in here are the ones InvokeAsync supplied through
            // OnBeginGetStorePerformance, so completion flows back into InvokeAsync's own
            // handling.
            return base.Channel.BeginGetStorePerformance(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetStorePerformance(string userName, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            // Builds the request envelope. Body has to be assigned before its fields are set, or
            // the next two assignments would throw NullReferenceException.
            GetStorePerformanceRequest inValue = new GetStorePerformanceRequest();
            inValue.Body = new GetStorePerformanceRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            // The cast picks the explicit interface member. Through the class type, the name
            // BeginGetStorePerformance resolves only to the private overloads, and none of those
            // accepts a request object.
            return ((MobileWSV2Soap)(this)).BeginGetStorePerformance(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call begun by the matching Begin member on the channel. A fault or
        /// transport error from the service is raised from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStorePerformanceResponse MobileWSV2Soap.EndGetStorePerformance(System.IAsyncResult result) {
            return base.Channel.EndGetStorePerformance(result);
        }
        
        /// <summary>
        /// Unwraps the response to its plain string result. If the response or its Body is null,
        /// reading the result throws, and the exception reaches the caller through the end
        /// delegate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetStorePerformance(System.IAsyncResult result) {
            GetStorePerformanceResponse retVal = ((MobileWSV2Soap)(this)).EndGetStorePerformance(result);
            return retVal.Body.GetStorePerformanceResult;
        }
        
        /// <summary>
        /// Reads the arguments back by position: index 0 must be the user name string and index 1 a
        /// boxed DateTime, as built in GetStorePerformanceAsync. A null or differently typed value
        /// at index 1 throws when it is unboxed.
        /// </summary>
        private System.IAsyncResult OnBeginGetStorePerformance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.DateTime businessDate = ((System.DateTime)(inValues[1]));
            return this.BeginGetStorePerformance(userName, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync expects the end delegate to return object[], so the single string result is
        /// wrapped in a one-element array. That array is what the completion callback later sees as
        /// e.Results.
        /// </summary>
        private object[] OnEndGetStorePerformance(System.IAsyncResult result) {
            string retVal = this.EndGetStorePerformance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetStorePerformanceCompleted with the end delegate's array, the error, the
        /// cancelled flag and the user state. Nothing is raised when no handler is subscribed.
        /// </summary>
        private void OnGetStorePerformanceCompleted(object state) {
            if ((this.GetStorePerformanceCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStorePerformanceCompleted(this, new GetStorePerformanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetStorePerformanceAsync(string userName, System.DateTime businessDate) {
            // Forwards with a null user state. The result still arrives only through the
            // GetStorePerformanceCompleted event.
            this.GetStorePerformanceAsync(userName, businessDate, null);
        }
        
        /// <remarks/>
        public void GetStorePerformanceAsync(string userName, System.DateTime businessDate, object userState) {
            // Lazily creates and caches the begin, end and completion delegates for this
            // operation. Each operation has its own three fields, so the operations in this client
            // never share delegates.
            if ((this.onBeginGetStorePerformanceDelegate == null)) {
                this.onBeginGetStorePerformanceDelegate = new BeginOperationDelegate(this.OnBeginGetStorePerformance);
            }
            if ((this.onEndGetStorePerformanceDelegate == null)) {
                this.onEndGetStorePerformanceDelegate = new EndOperationDelegate(this.OnEndGetStorePerformance);
            }
            if ((this.onGetStorePerformanceCompletedDelegate == null)) {
                this.onGetStorePerformanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStorePerformanceCompleted);
            }
            // Worked trace: GetStorePerformanceAsync("user1", d, token) builds {"user1", d}.
            // OnBeginGetStorePerformance reads "user1" at 0 and d at 1, the request body gets
            // userName "user1" and businessDate d, the returned string is wrapped as {result}, and
            // token comes back as e.UserState.
            base.InvokeAsync(this.onBeginGetStorePerformanceDelegate, new object[] {
                        userName,
                        businessDate}, this.onEndGetStorePerformanceDelegate, this.onGetStorePerformanceCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the by-user performance call. It follows the same shape as
        /// GetStorePerformance but uses its own request and response types, delegate fields and
        /// completed event.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetStorePerformanceByUser(GetStorePerformanceByUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStorePerformanceByUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies the user name and business date into a new by-user request body. As above, the
        /// body object must exist before its fields are assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetStorePerformanceByUser(string userName, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            GetStorePerformanceByUserRequest inValue = new GetStorePerformanceByUserRequest();
            inValue.Body = new GetStorePerformanceByUserRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            // The cast to MobileWSV2Soap routes to the explicit member, which forwards to the
            // channel.
            return ((MobileWSV2Soap)(this)).BeginGetStorePerformanceByUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStorePerformanceByUserResponse MobileWSV2Soap.EndGetStorePerformanceByUser(System.IAsyncResult result) {
            // Finishes the by-user call on the channel. Service faults are raised here rather than
            // in the Begin call.
            return base.Channel.EndGetStorePerformanceByUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetStorePerformanceByUser(System.IAsyncResult result) {
            // Returns only GetStorePerformanceByUserResult from the response body. A missing body
            // makes this throw.
            GetStorePerformanceByUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetStorePerformanceByUser(result);
            return retVal.Body.GetStorePerformanceByUserResult;
        }
        
        /// <summary>
        /// Index 0 holds userName and index 1 holds businessDate, matching the two-element array
        /// built in GetStorePerformanceByUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetStorePerformanceByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.DateTime businessDate = ((System.DateTime)(inValues[1]));
            return this.BeginGetStorePerformanceByUser(userName, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string in a one-element array for InvokeAsync. Index 0 of e.Results in the
        /// completion callback is this string.
        /// </summary>
        private object[] OnEndGetStorePerformanceByUser(System.IAsyncResult result) {
            string retVal = this.EndGetStorePerformanceByUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the by-user outcome to GetStorePerformanceByUserCompleted. When no handler is
        /// attached, the outcome is discarded, including any error.
        /// </summary>
        private void OnGetStorePerformanceByUserCompleted(object state) {
            if ((this.GetStorePerformanceByUserCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStorePerformanceByUserCompleted(this, new GetStorePerformanceByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetStorePerformanceByUserAsync(string userName, System.DateTime businessDate) {
            // Convenience overload with a null user state.
            this.GetStorePerformanceByUserAsync(userName, businessDate, null);
        }
        
        /// <remarks/>
        public void GetStorePerformanceByUserAsync(string userName, System.DateTime businessDate, object userState) {
            // The three by-user delegates are created once per client instance and then reused.
            if ((this.onBeginGetStorePerformanceByUserDelegate == null)) {
                this.onBeginGetStorePerformanceByUserDelegate = new BeginOperationDelegate(this.OnBeginGetStorePerformanceByUser);
            }
            if ((this.onEndGetStorePerformanceByUserDelegate == null)) {
                this.onEndGetStorePerformanceByUserDelegate = new EndOperationDelegate(this.OnEndGetStorePerformanceByUser);
            }
            if ((this.onGetStorePerformanceByUserCompletedDelegate == null)) {
                this.onGetStorePerformanceByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStorePerformanceByUserCompleted);
            }
            // Two-element argument array, with userName first and businessDate second.
            // OnBeginGetStorePerformanceByUser depends on this order.
            base.InvokeAsync(this.onBeginGetStorePerformanceByUserDelegate, new object[] {
                        userName,
                        businessDate}, this.onEndGetStorePerformanceByUserDelegate, this.onGetStorePerformanceByUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the detail data-source lookup by type. It passes the
        /// request through to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetAvailableStorePerformanceDetailDataSourcesByType(GetAvailableStorePerformanceDetailDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAvailableStorePerformanceDetailDataSourcesByType(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a request whose body carries only the type string. Whatever value the caller
        /// passed, including null, is copied without being checked.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAvailableStorePerformanceDetailDataSourcesByType(string type, System.AsyncCallback callback, object asyncState) {
            GetAvailableStorePerformanceDetailDataSourcesByTypeRequest inValue = new GetAvailableStorePerformanceDetailDataSourcesByTypeRequest();
            inValue.Body = new GetAvailableStorePerformanceDetailDataSourcesByTypeRequestBody();
            inValue.Body.type = type;
            // Goes through the interface cast so the call reaches the channel-forwarding member.
            return ((MobileWSV2Soap)(this)).BeginGetAvailableStorePerformanceDetailDataSourcesByType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAvailableStorePerformanceDetailDataSourcesByTypeResponse MobileWSV2Soap.EndGetAvailableStorePerformanceDetailDataSourcesByType(System.IAsyncResult result) {
            // Completes the detail data-source lookup. Errors from the service are raised here.
            return base.Channel.EndGetAvailableStorePerformanceDetailDataSourcesByType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetAvailableStorePerformanceDetailDataSourcesByType(System.IAsyncResult result) {
            // Extracts GetAvailableStorePerformanceDetailDataSourcesByTypeResult from the response
            // body as the plain string returned to OnEnd.
            GetAvailableStorePerformanceDetailDataSourcesByTypeResponse retVal = ((MobileWSV2Soap)(this)).EndGetAvailableStorePerformanceDetailDataSourcesByType(result);
            return retVal.Body.GetAvailableStorePerformanceDetailDataSourcesByTypeResult;
        }
        
        /// <summary>
        /// Reads only index 0 as the type string. The array built in
        /// GetAvailableStorePerformanceDetailDataSourcesByTypeAsync has exactly one element.
        /// </summary>
        private System.IAsyncResult OnBeginGetAvailableStorePerformanceDetailDataSourcesByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string type = ((string)(inValues[0]));
            return this.BeginGetAvailableStorePerformanceDetailDataSourcesByType(type, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result string as the single element that InvokeAsync stores in e.Results.
        /// </summary>
        private object[] OnEndGetAvailableStorePerformanceDetailDataSourcesByType(System.IAsyncResult result) {
            string retVal = this.EndGetAvailableStorePerformanceDetailDataSourcesByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAvailableStorePerformanceDetailDataSourcesByTypeCompleted only when a handler
        /// exists. Error, Cancelled and UserState are copied through as received.
        /// </summary>
        private void OnGetAvailableStorePerformanceDetailDataSourcesByTypeCompleted(object state) {
            if ((this.GetAvailableStorePerformanceDetailDataSourcesByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAvailableStorePerformanceDetailDataSourcesByTypeCompleted(this, new GetAvailableStorePerformanceDetailDataSourcesByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAvailableStorePerformanceDetailDataSourcesByTypeAsync(string type) {
            // Forwards with a null user state.
            this.GetAvailableStorePerformanceDetailDataSourcesByTypeAsync(type, null);
        }
        
        /// <remarks/>
        public void GetAvailableStorePerformanceDetailDataSourcesByTypeAsync(string type, object userState) {
            // Creates the detail-by-type begin, end and completion delegates on first use and
            // caches them for later calls.
            if ((this.onBeginGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate == null)) {
                this.onBeginGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate = new BeginOperationDelegate(this.OnBeginGetAvailableStorePerformanceDetailDataSourcesByType);
            }
            if ((this.onEndGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate == null)) {
                this.onEndGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate = new EndOperationDelegate(this.OnEndGetAvailableStorePerformanceDetailDataSourcesByType);
            }
            if ((this.onGetAvailableStorePerformanceDetailDataSourcesByTypeCompletedDelegate == null)) {
                this.onGetAvailableStorePerformanceDetailDataSourcesByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableStorePerformanceDetailDataSourcesByTypeCompleted);
            }
            // One-element array holding type at index 0, which is the index
            // OnBeginGetAvailableStorePerformanceDetailDataSourcesByType reads.
            base.InvokeAsync(this.onBeginGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate, new object[] {
                        type}, this.onEndGetAvailableStorePerformanceDetailDataSourcesByTypeDelegate, this.onGetAvailableStorePerformanceDetailDataSourcesByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the graph data-source lookup by type. It forwards to the
        /// channel and mirrors the detail lookup above with separate message types.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetAvailableStorePerformanceGraphDataSourcesByType(GetAvailableStorePerformanceGraphDataSourcesByTypeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAvailableStorePerformanceGraphDataSourcesByType(request, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the type string into a new graph request body before sending.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAvailableStorePerformanceGraphDataSourcesByType(string type, System.AsyncCallback callback, object asyncState) {
            GetAvailableStorePerformanceGraphDataSourcesByTypeRequest inValue = new GetAvailableStorePerformanceGraphDataSourcesByTypeRequest();
            inValue.Body = new GetAvailableStorePerformanceGraphDataSourcesByTypeRequestBody();
            inValue.Body.type = type;
            // The interface cast selects the explicit member that calls the channel.
            return ((MobileWSV2Soap)(this)).BeginGetAvailableStorePerformanceGraphDataSourcesByType(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAvailableStorePerformanceGraphDataSourcesByTypeResponse MobileWSV2Soap.EndGetAvailableStorePerformanceGraphDataSourcesByType(System.IAsyncResult result) {
            // Completes the graph lookup on the channel. Faults surface from this call.
            return base.Channel.EndGetAvailableStorePerformanceGraphDataSourcesByType(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetAvailableStorePerformanceGraphDataSourcesByType(System.IAsyncResult result) {
            // Returns the GetAvailableStorePerformanceGraphDataSourcesByTypeResult string from the
            // response body.
            GetAvailableStorePerformanceGraphDataSourcesByTypeResponse retVal = ((MobileWSV2Soap)(this)).EndGetAvailableStorePerformanceGraphDataSourcesByType(result);
            return retVal.Body.GetAvailableStorePerformanceGraphDataSourcesByTypeResult;
        }
        
        /// <summary>
        /// Takes the type from index 0 of the one-element array built by the matching Async method.
        /// </summary>
        private System.IAsyncResult OnBeginGetAvailableStorePerformanceGraphDataSourcesByType(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string type = ((string)(inValues[0]));
            return this.BeginGetAvailableStorePerformanceGraphDataSourcesByType(type, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the graph result string so it reaches the completion callback as e.Results[0].
        /// </summary>
        private object[] OnEndGetAvailableStorePerformanceGraphDataSourcesByType(System.IAsyncResult result) {
            string retVal = this.EndGetAvailableStorePerformanceGraphDataSourcesByType(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAvailableStorePerformanceGraphDataSourcesByTypeCompleted with the call's
        /// outcome. Without a subscriber, the outcome is not reported anywhere.
        /// </summary>
        private void OnGetAvailableStorePerformanceGraphDataSourcesByTypeCompleted(object state) {
            if ((this.GetAvailableStorePerformanceGraphDataSourcesByTypeCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAvailableStorePerformanceGraphDataSourcesByTypeCompleted(this, new GetAvailableStorePerformanceGraphDataSourcesByTypeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAvailableStorePerformanceGraphDataSourcesByTypeAsync(string type) {
            // Convenience overload; the user state is null.
            this.GetAvailableStorePerformanceGraphDataSourcesByTypeAsync(type, null);
        }
        
        /// <remarks/>
        public void GetAvailableStorePerformanceGraphDataSourcesByTypeAsync(string type, object userState) {
            // The three graph-lookup delegates are built once per client and then reused.
            if ((this.onBeginGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate == null)) {
                this.onBeginGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate = new BeginOperationDelegate(this.OnBeginGetAvailableStorePerformanceGraphDataSourcesByType);
            }
            if ((this.onEndGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate == null)) {
                this.onEndGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate = new EndOperationDelegate(this.OnEndGetAvailableStorePerformanceGraphDataSourcesByType);
            }
            if ((this.onGetAvailableStorePerformanceGraphDataSourcesByTypeCompletedDelegate == null)) {
                this.onGetAvailableStorePerformanceGraphDataSourcesByTypeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableStorePerformanceGraphDataSourcesByTypeCompleted);
            }
            // Single argument: type at index 0.
            base.InvokeAsync(this.onBeginGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate, new object[] {
                        type}, this.onEndGetAvailableStorePerformanceGraphDataSourcesByTypeDelegate, this.onGetAvailableStorePerformanceGraphDataSourcesByTypeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the per-user data-source list. It sends the request object
        /// to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetUserStorePerformanceDataSources(GetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserStorePerformanceDataSources(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds a request whose body holds only the user name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetUserStorePerformanceDataSources(string userName, System.AsyncCallback callback, object asyncState) {
            GetUserStorePerformanceDataSourcesRequest inValue = new GetUserStorePerformanceDataSourcesRequest();
            inValue.Body = new GetUserStorePerformanceDataSourcesRequestBody();
            inValue.Body.userName = userName;
            // Routes through the interface cast to reach the channel-forwarding member.
            return ((MobileWSV2Soap)(this)).BeginGetUserStorePerformanceDataSources(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetUserStorePerformanceDataSourcesResponse MobileWSV2Soap.EndGetUserStorePerformanceDataSources(System.IAsyncResult result) {
            // Ends the per-user data-source call. Any service fault is raised here.
            return base.Channel.EndGetUserStorePerformanceDataSources(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetUserStorePerformanceDataSources(System.IAsyncResult result) {
            // Unwraps GetUserStorePerformanceDataSourcesResult from the response body.
            GetUserStorePerformanceDataSourcesResponse retVal = ((MobileWSV2Soap)(this)).EndGetUserStorePerformanceDataSources(result);
            return retVal.Body.GetUserStorePerformanceDataSourcesResult;
        }
        
        /// <summary>
        /// Index 0 is the user name. The array from GetUserStorePerformanceDataSourcesAsync has
        /// exactly one element.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserStorePerformanceDataSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetUserStorePerformanceDataSources(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result as a one-element array, the shape InvokeAsync passes on as e.Results.
        /// </summary>
        private object[] OnEndGetUserStorePerformanceDataSources(System.IAsyncResult result) {
            string retVal = this.EndGetUserStorePerformanceDataSources(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUserStorePerformanceDataSourcesCompleted when a handler is attached and
        /// otherwise drops the outcome.
        /// </summary>
        private void OnGetUserStorePerformanceDataSourcesCompleted(object state) {
            if ((this.GetUserStorePerformanceDataSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserStorePerformanceDataSourcesCompleted(this, new GetUserStorePerformanceDataSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetUserStorePerformanceDataSourcesAsync(string userName) {
            // Forwards with a null user state.
            this.GetUserStorePerformanceDataSourcesAsync(userName, null);
        }
        
        /// <remarks/>
        public void GetUserStorePerformanceDataSourcesAsync(string userName, object userState) {
            // Creates and caches the three delegates for the per-user data-source call on first
            // use.
            if ((this.onBeginGetUserStorePerformanceDataSourcesDelegate == null)) {
                this.onBeginGetUserStorePerformanceDataSourcesDelegate = new BeginOperationDelegate(this.OnBeginGetUserStorePerformanceDataSources);
            }
            if ((this.onEndGetUserStorePerformanceDataSourcesDelegate == null)) {
                this.onEndGetUserStorePerformanceDataSourcesDelegate = new EndOperationDelegate(this.OnEndGetUserStorePerformanceDataSources);
            }
            if ((this.onGetUserStorePerformanceDataSourcesCompletedDelegate == null)) {
                this.onGetUserStorePerformanceDataSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserStorePerformanceDataSourcesCompleted);
            }
            // One-element array carrying userName at index 0.
            base.InvokeAsync(this.onBeginGetUserStorePerformanceDataSourcesDelegate, new object[] {
                        userName}, this.onEndGetUserStorePerformanceDataSourcesDelegate, this.onGetUserStorePerformanceDataSourcesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the parameterless data-source list. It passes the request
        /// through to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetAvailableStorePerformanceDataSources(GetAvailableStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAvailableStorePerformanceDataSources(request, callback, asyncState);
        }
        
        /// <summary>
        /// This operation takes no arguments, so the request body is created empty and nothing is
        /// copied into it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAvailableStorePerformanceDataSources(System.AsyncCallback callback, object asyncState) {
            GetAvailableStorePerformanceDataSourcesRequest inValue = new GetAvailableStorePerformanceDataSourcesRequest();
            inValue.Body = new GetAvailableStorePerformanceDataSourcesRequestBody();
            // The cast to the interface type reaches the explicit member that calls the channel.
            return ((MobileWSV2Soap)(this)).BeginGetAvailableStorePerformanceDataSources(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAvailableStorePerformanceDataSourcesResponse MobileWSV2Soap.EndGetAvailableStorePerformanceDataSources(System.IAsyncResult result) {
            // Completes the call on the channel; faults are raised from here.
            return base.Channel.EndGetAvailableStorePerformanceDataSources(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetAvailableStorePerformanceDataSources(System.IAsyncResult result) {
            // Returns the GetAvailableStorePerformanceDataSourcesResult string from the response
            // body.
            GetAvailableStorePerformanceDataSourcesResponse retVal = ((MobileWSV2Soap)(this)).EndGetAvailableStorePerformanceDataSources(result);
            return retVal.Body.GetAvailableStorePerformanceDataSourcesResult;
        }
        
        /// <summary>
        /// Never touches inValues, which is why GetAvailableStorePerformanceDataSourcesAsync can
        /// pass null as the argument array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAvailableStorePerformanceDataSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAvailableStorePerformanceDataSources(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string in a one-element array for InvokeAsync.
        /// </summary>
        private object[] OnEndGetAvailableStorePerformanceDataSources(System.IAsyncResult result) {
            string retVal = this.EndGetAvailableStorePerformanceDataSources(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAvailableStorePerformanceDataSourcesCompleted with the outcome, provided a
        /// handler is subscribed.
        /// </summary>
        private void OnGetAvailableStorePerformanceDataSourcesCompleted(object state) {
            if ((this.GetAvailableStorePerformanceDataSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAvailableStorePerformanceDataSourcesCompleted(this, new GetAvailableStorePerformanceDataSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetAvailableStorePerformanceDataSourcesAsync() {
            // Calls the userState overload with null. This is the only input the parameterless
            // form supplies.
            this.GetAvailableStorePerformanceDataSourcesAsync(null);
        }
        
        /// <remarks/>
        public void GetAvailableStorePerformanceDataSourcesAsync(object userState) {
            // Lazily creates the three delegates for this operation and keeps them for reuse.
            if ((this.onBeginGetAvailableStorePerformanceDataSourcesDelegate == null)) {
                this.onBeginGetAvailableStorePerformanceDataSourcesDelegate = new BeginOperationDelegate(this.OnBeginGetAvailableStorePerformanceDataSources);
            }
            if ((this.onEndGetAvailableStorePerformanceDataSourcesDelegate == null)) {
                this.onEndGetAvailableStorePerformanceDataSourcesDelegate = new EndOperationDelegate(this.OnEndGetAvailableStorePerformanceDataSources);
            }
            if ((this.onGetAvailableStorePerformanceDataSourcesCompletedDelegate == null)) {
                this.onGetAvailableStorePerformanceDataSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableStorePerformanceDataSourcesCompleted);
            }
            // Null is passed in place of an argument array because the begin delegate for this
            // operation ignores its inValues parameter.
            base.InvokeAsync(this.onBeginGetAvailableStorePerformanceDataSourcesDelegate, null, this.onEndGetAvailableStorePerformanceDataSourcesDelegate, this.onGetAvailableStorePerformanceDataSourcesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the per-user store summary data-source list. It forwards
        /// the request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetUserStoreSummaryDataSources(GetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetUserStoreSummaryDataSources(request, callback, asyncState);
        }
        
        /// <summary>
        /// Creates a request body holding only the user name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetUserStoreSummaryDataSources(string userName, System.AsyncCallback callback, object asyncState) {
            GetUserStoreSummaryDataSourcesRequest inValue = new GetUserStoreSummaryDataSourcesRequest();
            inValue.Body = new GetUserStoreSummaryDataSourcesRequestBody();
            inValue.Body.userName = userName;
            // The interface cast selects the explicit member that calls the channel.
            return ((MobileWSV2Soap)(this)).BeginGetUserStoreSummaryDataSources(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetUserStoreSummaryDataSourcesResponse MobileWSV2Soap.EndGetUserStoreSummaryDataSources(System.IAsyncResult result) {
            // Ends the store summary call on the channel. Service faults are raised here.
            return base.Channel.EndGetUserStoreSummaryDataSources(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetUserStoreSummaryDataSources(System.IAsyncResult result) {
            // Unwraps GetUserStoreSummaryDataSourcesResult from the response body. A missing body
            // makes this throw.
            GetUserStoreSummaryDataSourcesResponse retVal = ((MobileWSV2Soap)(this)).EndGetUserStoreSummaryDataSources(result);
            return retVal.Body.GetUserStoreSummaryDataSourcesResult;
        }
        
        /// <summary>
        /// Reads the user name at index 0, the only element the caller's array is expected to hold.
        /// </summary>
        private System.IAsyncResult OnBeginGetUserStoreSummaryDataSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetUserStoreSummaryDataSources(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result string as the single element of e.Results.
        /// </summary>
        private object[] OnEndGetUserStoreSummaryDataSources(System.IAsyncResult result) {
            string retVal = this.EndGetUserStoreSummaryDataSources(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetUserStoreSummaryDataSourcesCompleted only if a handler exists. Error,
        /// Cancelled and UserState pass through as received.
        /// </summary>
        private void OnGetUserStoreSummaryDataSourcesCompleted(object state) {
            if ((this.GetUserStoreSummaryDataSourcesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetUserStoreSummaryDataSourcesCompleted(this, new GetUserStoreSummaryDataSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetUserStoreSummaryDataSourcesAsync(string userName) {
            // Delegates to the two-argument overload with a null user state, so any result is
            // reported only through GetUserStoreSummaryDataSourcesCompleted.
            this.GetUserStoreSummaryDataSourcesAsync(userName, null);
        }
    }
