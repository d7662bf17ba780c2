    /*
     * Wraps eight operations of the MobileWSV2Soap contract in event-based asynchronous calls on a
     * WCF ClientBase. For each operation, the public ...Async method packs its arguments into an
     * object array and passes three lazily created delegates to ClientBase.InvokeAsync. The begin
     * delegate unpacks that array by position, builds a fresh request and body, and sends it
     * through the explicit interface method to base.Channel. The end delegate takes the response,
     * pulls the string result out of its body and wraps it in a one-element array. The completion
     * callback then raises the matching Completed event with that array, any error, the cancel
     * flag and the caller's user state.
     */
    using System;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {

        #region MobileWSV2.MobileWSV2Soap.GetUserStoreSummaryDataSources
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetUserStoreSummaryDataSources" /> operation.
        /// </summary>
        public void GetUserStoreSummaryDataSourcesAsync(string userName, object userState) {
            // Each delegate is built on first use and stored in an instance field, so later calls
            // to this method reuse the same three delegates instead of allocating new ones.
            if ((this.onBeginGetUserStoreSummaryDataSourcesDelegate == null)) {
                // The begin delegate is handed the one-element array built below, with userName at
                // index 0.
                this.onBeginGetUserStoreSummaryDataSourcesDelegate = new BeginOperationDelegate(this.OnBeginGetUserStoreSummaryDataSources);
            }
            if ((this.onEndGetUserStoreSummaryDataSourcesDelegate == null)) {
                // The end delegate turns the finished IAsyncResult into the object array that
                // InvokeAsync exposes as Results on the completion arguments.
                this.onEndGetUserStoreSummaryDataSourcesDelegate = new EndOperationDelegate(this.OnEndGetUserStoreSummaryDataSources);
            }
            if ((this.onGetUserStoreSummaryDataSourcesCompletedDelegate == null)) {
                // It is wrapped as a SendOrPostCallback because InvokeAsync posts completion
                // through the AsyncOperation it creates for the call. The Completed event is
                // therefore raised on the context that was current when this method started.
                this.onGetUserStoreSummaryDataSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetUserStoreSummaryDataSourcesCompleted);
            }
            // userState is not sent to the service. It travels untouched to the event arguments'
            // UserState, which lets a handler tell overlapping calls apart.
            base.InvokeAsync(this.onBeginGetUserStoreSummaryDataSourcesDelegate, new object[] {
                        userName}, this.onEndGetUserStoreSummaryDataSourcesDelegate, this.onGetUserStoreSummaryDataSourcesCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.SetUserStorePerformanceDataSources
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStorePerformanceDataSources" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSetUserStorePerformanceDataSources(SetUserStorePerformanceDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            // This explicit interface member is reachable only through a MobileWSV2Soap reference.
            // It forwards the wrapped request to the channel with the caller's callback and state
            // and adds no handling of its own.
            return base.Channel.BeginSetUserStorePerformanceDataSources(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the message contract from plain arguments. A new request and body are created for
        /// every call, and the four strings are copied onto the body as given, with no check here
        /// for null or empty values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSetUserStorePerformanceDataSources(string userName, string perfCodes, string graphCodes, string detailCodes, System.AsyncCallback callback, object asyncState) {
            SetUserStorePerformanceDataSourcesRequest inValue = new SetUserStorePerformanceDataSourcesRequest();
            inValue.Body = new SetUserStorePerformanceDataSourcesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.perfCodes = perfCodes;
            inValue.Body.graphCodes = graphCodes;
            inValue.Body.detailCodes = detailCodes;
            // The cast to the interface is required to reach the explicit implementation above.
            // Without it, the call would bind to this class's private overloads, none of which
            // takes a request object.
            return ((MobileWSV2Soap)(this)).BeginSetUserStorePerformanceDataSources(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStorePerformanceDataSources" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUserStorePerformanceDataSourcesResponse MobileWSV2Soap.EndSetUserStorePerformanceDataSources(System.IAsyncResult result) {
            // Returns the whole response object. A failure reported by the channel for this call
            // comes out of this End call as an exception.
            return base.Channel.EndSetUserStorePerformanceDataSources(result);
        }
        
        /// <summary>
        /// Reduces the response to just the string in its body, so callers on the event-based path
        /// never handle the response object itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSetUserStorePerformanceDataSources(System.IAsyncResult result) {
            SetUserStorePerformanceDataSourcesResponse retVal = ((MobileWSV2Soap)(this)).EndSetUserStorePerformanceDataSources(result);
            return retVal.Body.SetUserStorePerformanceDataSourcesResult;
        }
        
        /// <summary>
        /// Reverses the packing in SetUserStorePerformanceDataSourcesAsync: index 0 is userName, 1
        /// perfCodes, 2 graphCodes, 3 detailCodes. All four are strings, so reordering one side
        /// without the other would swap values between body fields with no cast failure to reveal
        /// it.
        /// </summary>
        private System.IAsyncResult OnBeginSetUserStorePerformanceDataSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string perfCodes = ((string)(inValues[1]));
            string graphCodes = ((string)(inValues[2]));
            string detailCodes = ((string)(inValues[3]));
            return this.BeginSetUserStorePerformanceDataSources(userName, perfCodes, graphCodes, detailCodes, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in a one-element array, so a handler finds it as
        /// Results[0] of the event arguments.
        /// </summary>
        private object[] OnEndSetUserStorePerformanceDataSources(System.IAsyncResult result) {
            string retVal = this.EndSetUserStorePerformanceDataSources(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the posted completion callback. state is the InvokeAsyncCompletedEventArgs that
        /// InvokeAsync built from the end delegate's array or from the exception it caught.
        /// </summary>
        private void OnSetUserStorePerformanceDataSourcesCompleted(object state) {
            // When no handler is attached, the result and any error for this call stop here and
            // reach no one.
            if ((this.SetUserStorePerformanceDataSourcesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and user state into this operation's own
                // event-args type before raising the event.
                this.SetUserStorePerformanceDataSourcesCompleted(this, new SetUserStorePerformanceDataSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStorePerformanceDataSources" /> operation.
        /// </summary>
        public void SetUserStorePerformanceDataSourcesAsync(string userName, string perfCodes, string graphCodes, string detailCodes) {
            // Passes a null user state, for callers that do not need to match completions to
            // particular calls.
            this.SetUserStorePerformanceDataSourcesAsync(userName, perfCodes, graphCodes, detailCodes, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStorePerformanceDataSources" /> operation.
        /// </summary>
        public void SetUserStorePerformanceDataSourcesAsync(string userName, string perfCodes, string graphCodes, string detailCodes, object userState) {
            // Same lazy setup as the other operations: three fields, each filled once and then
            // reused by every later call on this client instance.
            if ((this.onBeginSetUserStorePerformanceDataSourcesDelegate == null)) {
                this.onBeginSetUserStorePerformanceDataSourcesDelegate = new BeginOperationDelegate(this.OnBeginSetUserStorePerformanceDataSources);
            }
            if ((this.onEndSetUserStorePerformanceDataSourcesDelegate == null)) {
                this.onEndSetUserStorePerformanceDataSourcesDelegate = new EndOperationDelegate(this.OnEndSetUserStorePerformanceDataSources);
            }
            if ((this.onSetUserStorePerformanceDataSourcesCompletedDelegate == null)) {
                this.onSetUserStorePerformanceDataSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserStorePerformanceDataSourcesCompleted);
            }
            // The array order here (userName, perfCodes, graphCodes, detailCodes) is the
            // positional contract that OnBeginSetUserStorePerformanceDataSources reads by index.
            base.InvokeAsync(this.onBeginSetUserStorePerformanceDataSourcesDelegate, new object[] {
                        userName,
                        perfCodes,
                        graphCodes,
                        detailCodes}, this.onEndSetUserStorePerformanceDataSourcesDelegate, this.onSetUserStorePerformanceDataSourcesCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.SetUserStoreSummaryDataSources
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStoreSummaryDataSources" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSetUserStoreSummaryDataSources(SetUserStoreSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            // Hands the prepared request to the channel unchanged, with the callback and state
            // that InvokeAsync supplied.
            return base.Channel.BeginSetUserStoreSummaryDataSources(request, callback, asyncState);
        }
        
        /// <summary>
        /// Only two values go into this body: userName and settingsString. settingsString is passed
        /// through as one string and is not parsed or split here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSetUserStoreSummaryDataSources(string userName, string settingsString, System.AsyncCallback callback, object asyncState) {
            SetUserStoreSummaryDataSourcesRequest inValue = new SetUserStoreSummaryDataSourcesRequest();
            inValue.Body = new SetUserStoreSummaryDataSourcesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.settingsString = settingsString;
            // Uses the interface cast for the same reason as the other private Begin methods:
            // otherwise the explicit member is not visible on this.
            return ((MobileWSV2Soap)(this)).BeginSetUserStoreSummaryDataSources(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStoreSummaryDataSources" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SetUserStoreSummaryDataSourcesResponse MobileWSV2Soap.EndSetUserStoreSummaryDataSources(System.IAsyncResult result) {
            // Returns the typed response; a failed call surfaces from here as an exception rather
            // than as a return value.
            return base.Channel.EndSetUserStoreSummaryDataSources(result);
        }
        
        /// <summary>
        /// Gives OnEndSetUserStoreSummaryDataSources just the result string from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSetUserStoreSummaryDataSources(System.IAsyncResult result) {
            SetUserStoreSummaryDataSourcesResponse retVal = ((MobileWSV2Soap)(this)).EndSetUserStoreSummaryDataSources(result);
            return retVal.Body.SetUserStoreSummaryDataSourcesResult;
        }
        
        /// <summary>
        /// Index 0 is userName and index 1 is settingsString, matching the array built in
        /// SetUserStoreSummaryDataSourcesAsync. Both are cast to string, so swapping them would
        /// pass without an error.
        /// </summary>
        private System.IAsyncResult OnBeginSetUserStoreSummaryDataSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string settingsString = ((string)(inValues[1]));
            return this.BeginSetUserStoreSummaryDataSources(userName, settingsString, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result as the single element of the array that becomes Results on the
        /// completion arguments.
        /// </summary>
        private object[] OnEndSetUserStoreSummaryDataSources(System.IAsyncResult result) {
            string retVal = this.EndSetUserStoreSummaryDataSources(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion state into
        /// SetUserStoreSummaryDataSourcesCompletedEventArgs, but only when someone has subscribed.
        /// </summary>
        private void OnSetUserStoreSummaryDataSourcesCompleted(object state) {
            if ((this.SetUserStoreSummaryDataSourcesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SetUserStoreSummaryDataSourcesCompleted(this, new SetUserStoreSummaryDataSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStoreSummaryDataSources" /> operation.
        /// </summary>
        public void SetUserStoreSummaryDataSourcesAsync(string userName, string settingsString) {
            // Forwards with a null user state.
            this.SetUserStoreSummaryDataSourcesAsync(userName, settingsString, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SetUserStoreSummaryDataSources" /> operation.
        /// </summary>
        public void SetUserStoreSummaryDataSourcesAsync(string userName, string settingsString, object userState) {
            // Builds the begin, end and completion delegates on first use and keeps them in fields
            // for reuse.
            if ((this.onBeginSetUserStoreSummaryDataSourcesDelegate == null)) {
                this.onBeginSetUserStoreSummaryDataSourcesDelegate = new BeginOperationDelegate(this.OnBeginSetUserStoreSummaryDataSources);
            }
            if ((this.onEndSetUserStoreSummaryDataSourcesDelegate == null)) {
                this.onEndSetUserStoreSummaryDataSourcesDelegate = new EndOperationDelegate(this.OnEndSetUserStoreSummaryDataSources);
            }
            if ((this.onSetUserStoreSummaryDataSourcesCompletedDelegate == null)) {
                this.onSetUserStoreSummaryDataSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSetUserStoreSummaryDataSourcesCompleted);
            }
            // userName goes first and settingsString second; OnBeginSetUserStoreSummaryDataSources
            // depends on that order.
            base.InvokeAsync(this.onBeginSetUserStoreSummaryDataSourcesDelegate, new object[] {
                        userName,
                        settingsString}, this.onEndSetUserStoreSummaryDataSourcesDelegate, this.onSetUserStoreSummaryDataSourcesCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.GetAvailableSummaryDataSources
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetAvailableSummaryDataSources" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetAvailableSummaryDataSources(GetAvailableSummaryDataSourcesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel, which performs the actual SOAP exchange.
            return base.Channel.BeginGetAvailableSummaryDataSources(request, callback, asyncState);
        }
        
        /// <summary>
        /// This operation takes no arguments, so the request body is created empty and sent as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAvailableSummaryDataSources(System.AsyncCallback callback, object asyncState) {
            GetAvailableSummaryDataSourcesRequest inValue = new GetAvailableSummaryDataSourcesRequest();
            inValue.Body = new GetAvailableSummaryDataSourcesRequestBody();
            // The cast reaches the explicit Begin member, which takes the request object.
            return ((MobileWSV2Soap)(this)).BeginGetAvailableSummaryDataSources(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetAvailableSummaryDataSources" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAvailableSummaryDataSourcesResponse MobileWSV2Soap.EndGetAvailableSummaryDataSources(System.IAsyncResult result) {
            // Returns the raw response from the channel to the private End method below.
            return base.Channel.EndGetAvailableSummaryDataSources(result);
        }
        
        /// <summary>
        /// Extracts the result string from the response body for the event-based path.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetAvailableSummaryDataSources(System.IAsyncResult result) {
            GetAvailableSummaryDataSourcesResponse retVal = ((MobileWSV2Soap)(this)).EndGetAvailableSummaryDataSources(result);
            return retVal.Body.GetAvailableSummaryDataSourcesResult;
        }
        
        /// <summary>
        /// inValues is never read here, which is why GetAvailableSummaryDataSourcesAsync can pass
        /// null instead of an array.
        /// </summary>
        private System.IAsyncResult OnBeginGetAvailableSummaryDataSources(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return this.BeginGetAvailableSummaryDataSources(callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so that it reaches the event arguments as the only entry of
        /// Results.
        /// </summary>
        private object[] OnEndGetAvailableSummaryDataSources(System.IAsyncResult result) {
            string retVal = this.EndGetAvailableSummaryDataSources(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAvailableSummaryDataSourcesCompleted with the results, error, cancellation
        /// flag and user state taken from the completion state.
        /// </summary>
        private void OnGetAvailableSummaryDataSourcesCompleted(object state) {
            if ((this.GetAvailableSummaryDataSourcesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetAvailableSummaryDataSourcesCompleted(this, new GetAvailableSummaryDataSourcesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetAvailableSummaryDataSources" /> operation.
        /// </summary>
        public void GetAvailableSummaryDataSourcesAsync() {
            // Passes a null user state to the full overload.
            this.GetAvailableSummaryDataSourcesAsync(null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetAvailableSummaryDataSources" /> operation.
        /// </summary>
        public void GetAvailableSummaryDataSourcesAsync(object userState) {
            // Creates the three delegates once and reuses them on later calls.
            if ((this.onBeginGetAvailableSummaryDataSourcesDelegate == null)) {
                this.onBeginGetAvailableSummaryDataSourcesDelegate = new BeginOperationDelegate(this.OnBeginGetAvailableSummaryDataSources);
            }
            if ((this.onEndGetAvailableSummaryDataSourcesDelegate == null)) {
                this.onEndGetAvailableSummaryDataSourcesDelegate = new EndOperationDelegate(this.OnEndGetAvailableSummaryDataSources);
            }
            if ((this.onGetAvailableSummaryDataSourcesCompletedDelegate == null)) {
                this.onGetAvailableSummaryDataSourcesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAvailableSummaryDataSourcesCompleted);
            }
            // Passes null as the argument array. This works only because
            // OnBeginGetAvailableSummaryDataSources ignores it, so adding a parameter to this
            // operation would require building an array here as well.
            base.InvokeAsync(this.onBeginGetAvailableSummaryDataSourcesDelegate, null, this.onEndGetAvailableSummaryDataSourcesDelegate, this.onGetAvailableSummaryDataSourcesCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.SendMobileAppMessage
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SendMobileAppMessage" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSendMobileAppMessage(SendMobileAppMessageRequest request, System.AsyncCallback callback, object asyncState) {
            // Sends the assembled request through the channel.
            return base.Channel.BeginSendMobileAppMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies six values onto the body. messageCreateDate is a value type, so it always carries
        /// a value: DateTime.MinValue if the caller passed default.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSendMobileAppMessage(string storeId, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.AsyncCallback callback, object asyncState) {
            SendMobileAppMessageRequest inValue = new SendMobileAppMessageRequest();
            inValue.Body = new SendMobileAppMessageRequestBody();
            inValue.Body.storeId = storeId;
            inValue.Body.userName = userName;
            inValue.Body.category = category;
            inValue.Body.subject = subject;
            inValue.Body.message = message;
            inValue.Body.messageCreateDate = messageCreateDate;
            // The cast selects the explicit interface Begin member that accepts the request.
            return ((MobileWSV2Soap)(this)).BeginSendMobileAppMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SendMobileAppMessage" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMobileAppMessageResponse MobileWSV2Soap.EndSendMobileAppMessage(System.IAsyncResult result) {
            // Returns the channel's response; errors from the exchange are thrown from this call.
            return base.Channel.EndSendMobileAppMessage(result);
        }
        
        /// <summary>
        /// Reduces the response to its result string for OnEndSendMobileAppMessage.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSendMobileAppMessage(System.IAsyncResult result) {
            SendMobileAppMessageResponse retVal = ((MobileWSV2Soap)(this)).EndSendMobileAppMessage(result);
            return retVal.Body.SendMobileAppMessageResult;
        }
        
        /// <summary>
        /// Indices 0 to 4 are strings (storeId, userName, category, subject, message), and index 5
        /// is a boxed DateTime that the cast unboxes. If the order in SendMobileAppMessageAsync
        /// changed so that a string landed at index 5, this cast would throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSendMobileAppMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            string category = ((string)(inValues[2]));
            string subject = ((string)(inValues[3]));
            string message = ((string)(inValues[4]));
            System.DateTime messageCreateDate = ((System.DateTime)(inValues[5]));
            return this.BeginSendMobileAppMessage(storeId, userName, category, subject, message, messageCreateDate, callback, asyncState);
        }
        
        /// <summary>
        /// Places the single result string in a new one-element array for the completion arguments.
        /// </summary>
        private object[] OnEndSendMobileAppMessage(System.IAsyncResult result) {
            string retVal = this.EndSendMobileAppMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to SendMobileAppMessageCompleted subscribers in its typed event
        /// arguments.
        /// </summary>
        private void OnSendMobileAppMessageCompleted(object state) {
            if ((this.SendMobileAppMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendMobileAppMessageCompleted(this, new SendMobileAppMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SendMobileAppMessage" /> operation.
        /// </summary>
        public void SendMobileAppMessageAsync(string storeId, string userName, string category, string subject, string message, System.DateTime messageCreateDate) {
            // Forwards with a null user state, so handlers see UserState as null.
            this.SendMobileAppMessageAsync(storeId, userName, category, subject, message, messageCreateDate, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.SendMobileAppMessage" /> operation.
        /// </summary>
        public void SendMobileAppMessageAsync(string storeId, string userName, string category, string subject, string message, System.DateTime messageCreateDate, object userState) {
            // Lazily builds the begin, end and completion delegates for this operation.
            if ((this.onBeginSendMobileAppMessageDelegate == null)) {
                this.onBeginSendMobileAppMessageDelegate = new BeginOperationDelegate(this.OnBeginSendMobileAppMessage);
            }
            if ((this.onEndSendMobileAppMessageDelegate == null)) {
                this.onEndSendMobileAppMessageDelegate = new EndOperationDelegate(this.OnEndSendMobileAppMessage);
            }
            if ((this.onSendMobileAppMessageCompletedDelegate == null)) {
                this.onSendMobileAppMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMobileAppMessageCompleted);
            }
            // messageCreateDate is boxed into the object array here and unboxed at index 5 by
            // OnBeginSendMobileAppMessage.
            base.InvokeAsync(this.onBeginSendMobileAppMessageDelegate, new object[] {
                        storeId,
                        userName,
                        category,
                        subject,
                        message,
                        messageCreateDate}, this.onEndSendMobileAppMessageDelegate, this.onSendMobileAppMessageCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.GetMMMobileAppMessages
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetMMMobileAppMessages" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMMMobileAppMessages(GetMMMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the request and callback to the channel.
            return base.Channel.BeginGetMMMobileAppMessages(request, callback, asyncState);
        }
        
        /// <summary>
        /// storeId is the only body field for this request and is copied without validation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMMMobileAppMessages(string storeId, System.AsyncCallback callback, object asyncState) {
            GetMMMobileAppMessagesRequest inValue = new GetMMMobileAppMessagesRequest();
            inValue.Body = new GetMMMobileAppMessagesRequestBody();
            inValue.Body.storeId = storeId;
            // The interface cast is needed to call the explicit Begin member.
            return ((MobileWSV2Soap)(this)).BeginGetMMMobileAppMessages(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetMMMobileAppMessages" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMMMobileAppMessagesResponse MobileWSV2Soap.EndGetMMMobileAppMessages(System.IAsyncResult result) {
            // Returns the full response; a failed exchange throws here.
            return base.Channel.EndGetMMMobileAppMessages(result);
        }
        
        /// <summary>
        /// Returns only the result string from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMMMobileAppMessages(System.IAsyncResult result) {
            GetMMMobileAppMessagesResponse retVal = ((MobileWSV2Soap)(this)).EndGetMMMobileAppMessages(result);
            return retVal.Body.GetMMMobileAppMessagesResult;
        }
        
        /// <summary>
        /// Reads storeId from index 0, the sole element that GetMMMobileAppMessagesAsync puts in
        /// the array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMMMobileAppMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            return this.BeginGetMMMobileAppMessages(storeId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result so it appears as Results[0] for handlers.
        /// </summary>
        private object[] OnEndGetMMMobileAppMessages(System.IAsyncResult result) {
            string retVal = this.EndGetMMMobileAppMessages(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMMMobileAppMessagesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMMMobileAppMessagesCompleted(object state) {
            if ((this.GetMMMobileAppMessagesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMMMobileAppMessagesCompleted(this, new GetMMMobileAppMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetMMMobileAppMessages" /> operation.
        /// </summary>
        public void GetMMMobileAppMessagesAsync(string storeId) {
            // Uses a null user state.
            this.GetMMMobileAppMessagesAsync(storeId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetMMMobileAppMessages" /> operation.
        /// </summary>
        public void GetMMMobileAppMessagesAsync(string storeId, object userState) {
            // Fills the three delegate fields on the first call only.
            if ((this.onBeginGetMMMobileAppMessagesDelegate == null)) {
                this.onBeginGetMMMobileAppMessagesDelegate = new BeginOperationDelegate(this.OnBeginGetMMMobileAppMessages);
            }
            if ((this.onEndGetMMMobileAppMessagesDelegate == null)) {
                this.onEndGetMMMobileAppMessagesDelegate = new EndOperationDelegate(this.OnEndGetMMMobileAppMessages);
            }
            if ((this.onGetMMMobileAppMessagesCompletedDelegate == null)) {
                this.onGetMMMobileAppMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMMMobileAppMessagesCompleted);
            }
            // Packs storeId as the single argument for OnBeginGetMMMobileAppMessages.
            base.InvokeAsync(this.onBeginGetMMMobileAppMessagesDelegate, new object[] {
                        storeId}, this.onEndGetMMMobileAppMessagesDelegate, this.onGetMMMobileAppMessagesCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.GetManagerMonitorMessagesForUser
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetManagerMonitorMessagesForUser" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetManagerMonitorMessagesForUser(GetManagerMonitorMessagesForUserRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the request through to the channel unchanged.
            return base.Channel.BeginGetManagerMonitorMessagesForUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// userName is the only value set on this body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetManagerMonitorMessagesForUser(string userName, System.AsyncCallback callback, object asyncState) {
            GetManagerMonitorMessagesForUserRequest inValue = new GetManagerMonitorMessagesForUserRequest();
            inValue.Body = new GetManagerMonitorMessagesForUserRequestBody();
            inValue.Body.userName = userName;
            // The interface cast reaches the explicit Begin member.
            return ((MobileWSV2Soap)(this)).BeginGetManagerMonitorMessagesForUser(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetManagerMonitorMessagesForUser" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetManagerMonitorMessagesForUserResponse MobileWSV2Soap.EndGetManagerMonitorMessagesForUser(System.IAsyncResult result) {
            // Returns the response from the channel; errors are thrown from here.
            return base.Channel.EndGetManagerMonitorMessagesForUser(result);
        }
        
        /// <summary>
        /// Unwraps the response body's result string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetManagerMonitorMessagesForUser(System.IAsyncResult result) {
            GetManagerMonitorMessagesForUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetManagerMonitorMessagesForUser(result);
            return retVal.Body.GetManagerMonitorMessagesForUserResult;
        }
        
        /// <summary>
        /// Takes userName from index 0, matching the array in
        /// GetManagerMonitorMessagesForUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetManagerMonitorMessagesForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetManagerMonitorMessagesForUser(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the returned string into a one-element results array.
        /// </summary>
        private object[] OnEndGetManagerMonitorMessagesForUser(System.IAsyncResult result) {
            string retVal = this.EndGetManagerMonitorMessagesForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the completion state into GetManagerMonitorMessagesForUserCompletedEventArgs
        /// for subscribers.
        /// </summary>
        private void OnGetManagerMonitorMessagesForUserCompleted(object state) {
            if ((this.GetManagerMonitorMessagesForUserCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetManagerMonitorMessagesForUserCompleted(this, new GetManagerMonitorMessagesForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetManagerMonitorMessagesForUser" /> operation.
        /// </summary>
        public void GetManagerMonitorMessagesForUserAsync(string userName) {
            // Delegates to the full overload with no user state.
            this.GetManagerMonitorMessagesForUserAsync(userName, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.GetManagerMonitorMessagesForUser" /> operation.
        /// </summary>
        public void GetManagerMonitorMessagesForUserAsync(string userName, object userState) {
            // Reuses the cached delegates once they have been created.
            if ((this.onBeginGetManagerMonitorMessagesForUserDelegate == null)) {
                this.onBeginGetManagerMonitorMessagesForUserDelegate = new BeginOperationDelegate(this.OnBeginGetManagerMonitorMessagesForUser);
            }
            if ((this.onEndGetManagerMonitorMessagesForUserDelegate == null)) {
                this.onEndGetManagerMonitorMessagesForUserDelegate = new EndOperationDelegate(this.OnEndGetManagerMonitorMessagesForUser);
            }
            if ((this.onGetManagerMonitorMessagesForUserCompletedDelegate == null)) {
                this.onGetManagerMonitorMessagesForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetManagerMonitorMessagesForUserCompleted);
            }
            // Sends userName as the only positional argument.
            base.InvokeAsync(this.onBeginGetManagerMonitorMessagesForUserDelegate, new object[] {
                        userName}, this.onEndGetManagerMonitorMessagesForUserDelegate, this.onGetManagerMonitorMessagesForUserCompletedDelegate, userState);
        }
        #endregion

        #region MobileWSV2.MobileWSV2Soap.DeleteManagerMonitorMessage
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.DeleteManagerMonitorMessage" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteManagerMonitorMessage(DeleteManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards to the channel with the caller's callback and state.
            return base.Channel.BeginDeleteManagerMonitorMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// messageId is a Guid and is copied as is. Guid.Empty is sent like any other value, with
        /// no check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteManagerMonitorMessage(string userName, System.Guid messageId, System.AsyncCallback callback, object asyncState) {
            DeleteManagerMonitorMessageRequest inValue = new DeleteManagerMonitorMessageRequest();
            inValue.Body = new DeleteManagerMonitorMessageRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.messageId = messageId;
            // The cast selects the explicit Begin member that takes the request object.
            return ((MobileWSV2Soap)(this)).BeginDeleteManagerMonitorMessage(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.DeleteManagerMonitorMessage" /> operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteManagerMonitorMessageResponse MobileWSV2Soap.EndDeleteManagerMonitorMessage(System.IAsyncResult result) {
            // Returns the typed response; a failure is raised as an exception here.
            return base.Channel.EndDeleteManagerMonitorMessage(result);
        }
        
        /// <summary>
        /// Returns just the result string from the body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteManagerMonitorMessage(System.IAsyncResult result) {
            DeleteManagerMonitorMessageResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteManagerMonitorMessage(result);
            return retVal.Body.DeleteManagerMonitorMessageResult;
        }
        
        /// <summary>
        /// Index 0 is the userName string and index 1 a boxed Guid. The unboxing cast throws
        /// InvalidCastException if anything else sits at index 1, for example if the array order in
        /// DeleteManagerMonitorMessageAsync were reversed.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteManagerMonitorMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid messageId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteManagerMonitorMessage(userName, messageId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string for the completion arguments.
        /// </summary>
        private object[] OnEndDeleteManagerMonitorMessage(System.IAsyncResult result) {
            string retVal = this.EndDeleteManagerMonitorMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteManagerMonitorMessageCompleted with the typed arguments only when
        /// subscribed.
        /// </summary>
        private void OnDeleteManagerMonitorMessageCompleted(object state) {
            if ((this.DeleteManagerMonitorMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteManagerMonitorMessageCompleted(this, new DeleteManagerMonitorMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.DeleteManagerMonitorMessage" /> operation.
        /// </summary>
        public void DeleteManagerMonitorMessageAsync(string userName, System.Guid messageId) {
            // Passes a null user state to the full overload.
            this.DeleteManagerMonitorMessageAsync(userName, messageId, null);
        }
        
        /// <summary>
        /// Begins an asynchronous invocation of the <see cref="MobileWSV2.MobileWSV2Soap.DeleteManagerMonitorMessage" /> operation.
        /// </summary>
        public void DeleteManagerMonitorMessageAsync(string userName, System.Guid messageId, object userState) {
            // Creates each delegate on first use and keeps it for later calls.
            if ((this.onBeginDeleteManagerMonitorMessageDelegate == null)) {
                this.onBeginDeleteManagerMonitorMessageDelegate = new BeginOperationDelegate(this.OnBeginDeleteManagerMonitorMessage);
            }
            if ((this.onEndDeleteManagerMonitorMessageDelegate == null)) {
                this.onEndDeleteManagerMonitorMessageDelegate = new EndOperationDelegate(this.OnEndDeleteManagerMonitorMessage);
            }
            if ((this.onDeleteManagerMonitorMessageCompletedDelegate == null)) {
                this.onDeleteManagerMonitorMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteManagerMonitorMessageCompleted);
            }
            // Boxes messageId after userName; OnBeginDeleteManagerMonitorMessage expects exactly
            // this order.
            base.InvokeAsync(this.onBeginDeleteManagerMonitorMessageDelegate, new object[] {
                        userName,
                        messageId}, this.onEndDeleteManagerMonitorMessageDelegate, this.onDeleteManagerMonitorMessageCompletedDelegate, userState);
        }
        #endregion
    }
