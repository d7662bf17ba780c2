    /*
     * Asynchronous client calls to a SOAP web service's employee message folders: fetching inbox,
     * sent and deleted message lists (the last two with and without an application name), deleting
     * a message and marking one read. Each operation follows the same chain: a public ...Async
     * method lazily creates three cached delegates and hands its arguments as an object array to
     * ClientBase.InvokeAsync. The On-Begin delegate unpacks that array and calls a private Begin
     * method, which wraps the values in a request message and sends it through the explicit
     * interface member to base.Channel. On completion the On-End delegate calls a private End
     * method that pulls the string result out of the response body and returns it in a one-element
     * array. The completion callback then raises the operation's Completed event with results,
     * error, cancellation flag and user state.
     */
    using System;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeMessageInboxMsgs(GetMobileEmployeeMessageInboxMsgsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeMessageInboxMsgs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeMessageInboxMsgs(string userName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeMessageInboxMsgsRequest inValue = new GetMobileEmployeeMessageInboxMsgsRequest();
            inValue.Body = new GetMobileEmployeeMessageInboxMsgsRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeMessageInboxMsgs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeMessageInboxMsgsResponse MobileWSV2Soap.EndGetMobileEmployeeMessageInboxMsgs(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeMessageInboxMsgs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeMessageInboxMsgs(System.IAsyncResult result) {
            GetMobileEmployeeMessageInboxMsgsResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeMessageInboxMsgs(result);
            return retVal.Body.GetMobileEmployeeMessageInboxMsgsResult;
        }
        
        /// <summary>
        /// BeginOperationDelegate target that InvokeAsync calls with the array built in
        /// GetMobileEmployeeMessageInboxMsgsAsync, so index 0 must hold the user name. For example
        /// the array {"user1"} yields userName "user1", which is then wrapped into a request by the
        /// private Begin method.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeMessageInboxMsgs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetMobileEmployeeMessageInboxMsgs(userName, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target; the one-element array it returns becomes the Results of the
        /// completed arguments, so the result string always sits at index 0.
        /// </summary>
        private object[] OnEndGetMobileEmployeeMessageInboxMsgs(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeMessageInboxMsgs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that ClientBase runs once the call has finished, posted through the
        /// synchronization context captured when InvokeAsync was called, so in a UI application the
        /// handler runs on that thread. With no subscriber attached, the outcome, including any
        /// error, is discarded without notice.
        /// </summary>
        private void OnGetMobileEmployeeMessageInboxMsgsCompleted(object state) {
            if ((this.GetMobileEmployeeMessageInboxMsgsCompleted != null)) {
                // The state object is the InvokeAsyncCompletedEventArgs that ClientBase built; its
                // Results, Error, Cancelled and UserState are copied into the operation's own
                // event args type before the event is raised.
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeMessageInboxMsgsCompleted(this, new GetMobileEmployeeMessageInboxMsgsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that starts the inbox call with a null user state.
        /// </summary>
        public void GetMobileEmployeeMessageInboxMsgsAsync(string userName) {
            this.GetMobileEmployeeMessageInboxMsgsAsync(userName, null);
        }
        
        /// <summary>
        /// Entry point of the event-based pattern: it returns at once and the outcome arrives only
        /// through GetMobileEmployeeMessageInboxMsgsCompleted, so handlers should be attached
        /// before calling.
        /// </summary>
        public void GetMobileEmployeeMessageInboxMsgsAsync(string userName, object userState) {
            // Each of the three delegates is created on first use and kept in its field, so later
            // calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginGetMobileEmployeeMessageInboxMsgsDelegate == null)) {
                this.onBeginGetMobileEmployeeMessageInboxMsgsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetMobileEmployeeMessageInboxMsgs);
            }
            if ((this.onEndGetMobileEmployeeMessageInboxMsgsDelegate == null)) {
                this.onEndGetMobileEmployeeMessageInboxMsgsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetMobileEmployeeMessageInboxMsgs);
            }
            if ((this.onGetMobileEmployeeMessageInboxMsgsCompletedDelegate == null)) {
                this.onGetMobileEmployeeMessageInboxMsgsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeMessageInboxMsgsCompleted);
            }
            // The array order here must match the indexes read in
            // OnBeginGetMobileEmployeeMessageInboxMsgs. userState comes back unchanged as
            // e.UserState, which lets a caller tell overlapping calls apart in one handler.
            base.InvokeAsync(this.onBeginGetMobileEmployeeMessageInboxMsgsDelegate, new object[] {
                        userName}, this.onEndGetMobileEmployeeMessageInboxMsgsDelegate, this.onGetMobileEmployeeMessageInboxMsgsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(string userName, string applicationName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameRequest inValue = new GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameRequest();
            inValue.Body = new GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.applicationName = applicationName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameResponse MobileWSV2Soap.EndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(System.IAsyncResult result) {
            GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(result);
            return retVal.Body.GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameResult;
        }
        
        /// <summary>
        /// Reads userName from index 0 and applicationName from index 1. Because both are strings,
        /// swapping their order in the Async method would not fail any cast; each value would
        /// simply be sent in the other field.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            return this.BeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(userName, applicationName, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result string as the single element of Results for the completion callback.
        /// </summary>
        private object[] OnEndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises the deleted-items-with-application-name event only when a handler is subscribed;
        /// otherwise the finished call is ignored.
        /// </summary>
        private void OnGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompleted(object state) {
            if ((this.GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompleted(this, new GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameAsync(string userName, string applicationName) {
            this.GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameAsync(userName, applicationName, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup as the inbox operation, using this operation's own three
        /// delegate fields, so the two operations never share callbacks.
        /// </summary>
        public void GetMobileEmployeeMessageDeletedItemsMsgsWithAppNameAsync(string userName, string applicationName, object userState) {
            if ((this.onBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate == null)) {
                this.onBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName);
            }
            if ((this.onEndGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate == null)) {
                this.onEndGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetMobileEmployeeMessageDeletedItemsMsgsWithAppName);
            }
            if ((this.onGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompletedDelegate == null)) {
                this.onGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompleted);
            }
            // Two-element array, for example {"user1", "app1"}, unpacked by position in
            // OnBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppName.
            base.InvokeAsync(this.onBeginGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate, new object[] {
                        userName,
                        applicationName}, this.onEndGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameDelegate, this.onGetMobileEmployeeMessageDeletedItemsMsgsWithAppNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeMessageDeletedItemsMsgs(GetMobileEmployeeMessageDeletedItemsMsgsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeMessageDeletedItemsMsgs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeMessageDeletedItemsMsgs(string userName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeMessageDeletedItemsMsgsRequest inValue = new GetMobileEmployeeMessageDeletedItemsMsgsRequest();
            inValue.Body = new GetMobileEmployeeMessageDeletedItemsMsgsRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeMessageDeletedItemsMsgs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeMessageDeletedItemsMsgsResponse MobileWSV2Soap.EndGetMobileEmployeeMessageDeletedItemsMsgs(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeMessageDeletedItemsMsgs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeMessageDeletedItemsMsgs(System.IAsyncResult result) {
            GetMobileEmployeeMessageDeletedItemsMsgsResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeMessageDeletedItemsMsgs(result);
            return retVal.Body.GetMobileEmployeeMessageDeletedItemsMsgsResult;
        }
        
        /// <summary>
        /// Index 0 of the array built in GetMobileEmployeeMessageDeletedItemsMsgsAsync is the user
        /// name and is the only element read.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeMessageDeletedItemsMsgs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetMobileEmployeeMessageDeletedItemsMsgs(userName, callback, asyncState);
        }
        
        private object[] OnEndGetMobileEmployeeMessageDeletedItemsMsgs(System.IAsyncResult result) {
            // One-element results array handed back to InvokeAsync.
            string retVal = this.EndGetMobileEmployeeMessageDeletedItemsMsgs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Skips all work, including the cast of state, when nobody listens to
        /// GetMobileEmployeeMessageDeletedItemsMsgsCompleted.
        /// </summary>
        private void OnGetMobileEmployeeMessageDeletedItemsMsgsCompleted(object state) {
            if ((this.GetMobileEmployeeMessageDeletedItemsMsgsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeMessageDeletedItemsMsgsCompleted(this, new GetMobileEmployeeMessageDeletedItemsMsgsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetMobileEmployeeMessageDeletedItemsMsgsAsync(string userName) {
            this.GetMobileEmployeeMessageDeletedItemsMsgsAsync(userName, null);
        }
        
        /// <summary>
        /// Starts the deleted-items call; the delegates are created once and the result is
        /// delivered only through the Completed event.
        /// </summary>
        public void GetMobileEmployeeMessageDeletedItemsMsgsAsync(string userName, object userState) {
            if ((this.onBeginGetMobileEmployeeMessageDeletedItemsMsgsDelegate == null)) {
                this.onBeginGetMobileEmployeeMessageDeletedItemsMsgsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetMobileEmployeeMessageDeletedItemsMsgs);
            }
            if ((this.onEndGetMobileEmployeeMessageDeletedItemsMsgsDelegate == null)) {
                this.onEndGetMobileEmployeeMessageDeletedItemsMsgsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetMobileEmployeeMessageDeletedItemsMsgs);
            }
            if ((this.onGetMobileEmployeeMessageDeletedItemsMsgsCompletedDelegate == null)) {
                this.onGetMobileEmployeeMessageDeletedItemsMsgsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeMessageDeletedItemsMsgsCompleted);
            }
            // The single-element array {userName} must stay in step with
            // OnBeginGetMobileEmployeeMessageDeletedItemsMsgs.
            base.InvokeAsync(this.onBeginGetMobileEmployeeMessageDeletedItemsMsgsDelegate, new object[] {
                        userName}, this.onEndGetMobileEmployeeMessageDeletedItemsMsgsDelegate, this.onGetMobileEmployeeMessageDeletedItemsMsgsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(GetMobileEmployeeMessageSentItemsMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(string userName, string applicationName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeMessageSentItemsMsgsWithAppNameRequest inValue = new GetMobileEmployeeMessageSentItemsMsgsWithAppNameRequest();
            inValue.Body = new GetMobileEmployeeMessageSentItemsMsgsWithAppNameRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.applicationName = applicationName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeMessageSentItemsMsgsWithAppNameResponse MobileWSV2Soap.EndGetMobileEmployeeMessageSentItemsMsgsWithAppName(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeMessageSentItemsMsgsWithAppName(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeMessageSentItemsMsgsWithAppName(System.IAsyncResult result) {
            GetMobileEmployeeMessageSentItemsMsgsWithAppNameResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeMessageSentItemsMsgsWithAppName(result);
            return retVal.Body.GetMobileEmployeeMessageSentItemsMsgsWithAppNameResult;
        }
        
        /// <summary>
        /// Reads userName at index 0 and applicationName at index 1, the same order
        /// GetMobileEmployeeMessageSentItemsMsgsWithAppNameAsync writes them.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string applicationName = ((string)(inValues[1]));
            return this.BeginGetMobileEmployeeMessageSentItemsMsgsWithAppName(userName, applicationName, callback, asyncState);
        }
        
        /// <summary>
        /// Results array of one element holding the returned string.
        /// </summary>
        private object[] OnEndGetMobileEmployeeMessageSentItemsMsgsWithAppName(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeMessageSentItemsMsgsWithAppName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's completion state into the sent-items-with-application-name event
        /// args and raises the event when subscribed.
        /// </summary>
        private void OnGetMobileEmployeeMessageSentItemsMsgsWithAppNameCompleted(object state) {
            if ((this.GetMobileEmployeeMessageSentItemsMsgsWithAppNameCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeMessageSentItemsMsgsWithAppNameCompleted(this, new GetMobileEmployeeMessageSentItemsMsgsWithAppNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetMobileEmployeeMessageSentItemsMsgsWithAppNameAsync(string userName, string applicationName) {
            this.GetMobileEmployeeMessageSentItemsMsgsWithAppNameAsync(userName, applicationName, null);
        }
        
        /// <summary>
        /// Starts the sent-items-with-application-name call asynchronously using this operation's
        /// cached delegates.
        /// </summary>
        public void GetMobileEmployeeMessageSentItemsMsgsWithAppNameAsync(string userName, string applicationName, object userState) {
            if ((this.onBeginGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate == null)) {
                this.onBeginGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetMobileEmployeeMessageSentItemsMsgsWithAppName);
            }
            if ((this.onEndGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate == null)) {
                this.onEndGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetMobileEmployeeMessageSentItemsMsgsWithAppName);
            }
            if ((this.onGetMobileEmployeeMessageSentItemsMsgsWithAppNameCompletedDelegate == null)) {
                this.onGetMobileEmployeeMessageSentItemsMsgsWithAppNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeMessageSentItemsMsgsWithAppNameCompleted);
            }
            // Array order {userName, applicationName} is the contract with the On-Begin unpacker.
            base.InvokeAsync(this.onBeginGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate, new object[] {
                        userName,
                        applicationName}, this.onEndGetMobileEmployeeMessageSentItemsMsgsWithAppNameDelegate, this.onGetMobileEmployeeMessageSentItemsMsgsWithAppNameCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeMessageSentItemsMsgs(GetMobileEmployeeMessageSentItemsMsgsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeMessageSentItemsMsgs(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeMessageSentItemsMsgs(string userName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeMessageSentItemsMsgsRequest inValue = new GetMobileEmployeeMessageSentItemsMsgsRequest();
            inValue.Body = new GetMobileEmployeeMessageSentItemsMsgsRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeMessageSentItemsMsgs(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeMessageSentItemsMsgsResponse MobileWSV2Soap.EndGetMobileEmployeeMessageSentItemsMsgs(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeMessageSentItemsMsgs(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeMessageSentItemsMsgs(System.IAsyncResult result) {
            GetMobileEmployeeMessageSentItemsMsgsResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeMessageSentItemsMsgs(result);
            return retVal.Body.GetMobileEmployeeMessageSentItemsMsgsResult;
        }
        
        /// <summary>
        /// Takes the user name from index 0 of the invocation array.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeMessageSentItemsMsgs(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetMobileEmployeeMessageSentItemsMsgs(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element results array for the completion callback.
        /// </summary>
        private object[] OnEndGetMobileEmployeeMessageSentItemsMsgs(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeMessageSentItemsMsgs(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMobileEmployeeMessageSentItemsMsgsCompleted with the results, error,
        /// cancellation flag and user state of the finished call, if a handler is attached.
        /// </summary>
        private void OnGetMobileEmployeeMessageSentItemsMsgsCompleted(object state) {
            if ((this.GetMobileEmployeeMessageSentItemsMsgsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeMessageSentItemsMsgsCompleted(this, new GetMobileEmployeeMessageSentItemsMsgsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void GetMobileEmployeeMessageSentItemsMsgsAsync(string userName) {
            this.GetMobileEmployeeMessageSentItemsMsgsAsync(userName, null);
        }
        
        /// <summary>
        /// Starts the sent-items call; the three delegates are built on first use and reused
        /// afterwards.
        /// </summary>
        public void GetMobileEmployeeMessageSentItemsMsgsAsync(string userName, object userState) {
            if ((this.onBeginGetMobileEmployeeMessageSentItemsMsgsDelegate == null)) {
                this.onBeginGetMobileEmployeeMessageSentItemsMsgsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetMobileEmployeeMessageSentItemsMsgs);
            }
            if ((this.onEndGetMobileEmployeeMessageSentItemsMsgsDelegate == null)) {
                this.onEndGetMobileEmployeeMessageSentItemsMsgsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetMobileEmployeeMessageSentItemsMsgs);
            }
            if ((this.onGetMobileEmployeeMessageSentItemsMsgsCompletedDelegate == null)) {
                this.onGetMobileEmployeeMessageSentItemsMsgsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeMessageSentItemsMsgsCompleted);
            }
            // One-element array {userName}, read back by
            // OnBeginGetMobileEmployeeMessageSentItemsMsgs.
            base.InvokeAsync(this.onBeginGetMobileEmployeeMessageSentItemsMsgsDelegate, new object[] {
                        userName}, this.onEndGetMobileEmployeeMessageSentItemsMsgsDelegate, this.onGetMobileEmployeeMessageSentItemsMsgsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteMobileEmployeeMessage(DeleteMobileEmployeeMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobileEmployeeMessage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteMobileEmployeeMessage(string userName, System.Guid mobileEmployeeMessageId, bool isDeleted, System.AsyncCallback callback, object asyncState) {
            DeleteMobileEmployeeMessageRequest inValue = new DeleteMobileEmployeeMessageRequest();
            inValue.Body = new DeleteMobileEmployeeMessageRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.mobileEmployeeMessageId = mobileEmployeeMessageId;
            inValue.Body.isDeleted = isDeleted;
            return ((MobileWSV2Soap)(this)).BeginDeleteMobileEmployeeMessage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMobileEmployeeMessageResponse MobileWSV2Soap.EndDeleteMobileEmployeeMessage(System.IAsyncResult result) {
            return base.Channel.EndDeleteMobileEmployeeMessage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteMobileEmployeeMessage(System.IAsyncResult result) {
            DeleteMobileEmployeeMessageResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteMobileEmployeeMessage(result);
            return retVal.Body.DeleteMobileEmployeeMessageResult;
        }
        
        /// <summary>
        /// Reads three positions: index 0 cast to string, indexes 1 and 2 unboxed to Guid and bool.
        /// For example {"user1", id, true} unpacks to those three typed values; a null or
        /// differently typed value at index 1 or 2 makes the unboxing throw here, before any
        /// request is built.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMobileEmployeeMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid mobileEmployeeMessageId = ((System.Guid)(inValues[1]));
            bool isDeleted = ((bool)(inValues[2]));
            return this.BeginDeleteMobileEmployeeMessage(userName, mobileEmployeeMessageId, isDeleted, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result string as the single element of Results.
        /// </summary>
        private object[] OnEndDeleteMobileEmployeeMessage(System.IAsyncResult result) {
            string retVal = this.EndDeleteMobileEmployeeMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteMobileEmployeeMessageCompleted only when subscribed; a failed delete is
        /// reported through the args' Error rather than thrown to the caller of the Async method.
        /// </summary>
        private void OnDeleteMobileEmployeeMessageCompleted(object state) {
            if ((this.DeleteMobileEmployeeMessageCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMobileEmployeeMessageCompleted(this, new DeleteMobileEmployeeMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand that passes a null user state.
        /// </summary>
        public void DeleteMobileEmployeeMessageAsync(string userName, System.Guid mobileEmployeeMessageId, bool isDeleted) {
            this.DeleteMobileEmployeeMessageAsync(userName, mobileEmployeeMessageId, isDeleted, null);
        }
        
        /// <summary>
        /// Starts the delete call asynchronously; as with the other operations, the outcome is
        /// delivered only through the Completed event.
        /// </summary>
        public void DeleteMobileEmployeeMessageAsync(string userName, System.Guid mobileEmployeeMessageId, bool isDeleted, object userState) {
            if ((this.onBeginDeleteMobileEmployeeMessageDelegate == null)) {
                this.onBeginDeleteMobileEmployeeMessageDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginDeleteMobileEmployeeMessage);
            }
            if ((this.onEndDeleteMobileEmployeeMessageDelegate == null)) {
                this.onEndDeleteMobileEmployeeMessageDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndDeleteMobileEmployeeMessage);
            }
            if ((this.onDeleteMobileEmployeeMessageCompletedDelegate == null)) {
                this.onDeleteMobileEmployeeMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMobileEmployeeMessageCompleted);
            }
            // The Guid and bool are boxed into the object array here and unboxed in
            // OnBeginDeleteMobileEmployeeMessage, so their positions 1 and 2 must not change.
            base.InvokeAsync(this.onBeginDeleteMobileEmployeeMessageDelegate, new object[] {
                        userName,
                        mobileEmployeeMessageId,
                        isDeleted}, this.onEndDeleteMobileEmployeeMessageDelegate, this.onDeleteMobileEmployeeMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginMarkMobileEmployeeMessageRead(MarkMobileEmployeeMessageReadRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkMobileEmployeeMessageRead(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginMarkMobileEmployeeMessageRead(string userName, System.Guid mobileEmployeeMessageId, System.DateTime readDateTime, System.AsyncCallback callback, object asyncState) {
            MarkMobileEmployeeMessageReadRequest inValue = new MarkMobileEmployeeMessageReadRequest();
            inValue.Body = new MarkMobileEmployeeMessageReadRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.mobileEmployeeMessageId = mobileEmployeeMessageId;
            inValue.Body.readDateTime = readDateTime;
            return ((MobileWSV2Soap)(this)).BeginMarkMobileEmployeeMessageRead(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MarkMobileEmployeeMessageReadResponse MobileWSV2Soap.EndMarkMobileEmployeeMessageRead(System.IAsyncResult result) {
            return base.Channel.EndMarkMobileEmployeeMessageRead(result);
        }
    }
