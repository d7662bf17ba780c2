    /*
     * Forwards eight SOAP operations about trade requests, replacement requests and a per-user
     * settings lookup to a WCF channel, offering each through the Begin/End pattern and most also
     * through the event-based pattern. On the event path, a public XxxAsync method packs its
     * arguments into an object array and hands it to ClientBase.InvokeAsync with three delegates
     * that are created on first use and cached in fields. InvokeAsync calls OnBeginXxx, which
     * unpacks the array by position and calls the private BeginXxx; that method builds a request
     * message whose Body carries the arguments and starts the call through the explicit interface
     * member on base.Channel. When the call ends, OnEndXxx calls the private EndXxx, which returns
     * the string result from the response body, and OnXxxCompleted raises the matching
     * XxxCompleted event. Every End call must receive the IAsyncResult returned by the Begin call
     * of the same operation.
     */
    using System;

    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        /// <summary>
        /// Explicit implementation of the contract's Begin method, which passes the finished
        /// request message to the channel proxy in base.Channel. Because it is explicit, it can
        /// only be reached through a MobileWSV2Soap reference, which is why the private overload
        /// below casts this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginCreateTradeRequest(CreateTradeRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTradeRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the loose arguments into a CreateTradeRequestRequest and starts the call. Without
        /// the cast to MobileWSV2Soap, a call on this would see only the private overloads, and
        /// passing a request message would not compile.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateTradeRequest(string userName, string rplXml, System.AsyncCallback callback, object asyncState) {
            CreateTradeRequestRequest inValue = new CreateTradeRequestRequest();
            inValue.Body = new CreateTradeRequestRequestBody();
            inValue.Body.userName = userName;
            // rplXml is passed on as an opaque string. It is not checked or parsed on the client,
            // so a null or malformed value goes to the service as given.
            inValue.Body.rplXml = rplXml;
            return ((MobileWSV2Soap)(this)).BeginCreateTradeRequest(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call for the given IAsyncResult. Errors that occurred while the
        /// call was running are thrown from this End call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateTradeRequestResponse MobileWSV2Soap.EndCreateTradeRequest(System.IAsyncResult result) {
            return base.Channel.EndCreateTradeRequest(result);
        }
        
        /// <summary>
        /// Returns only the string held in the response body, so both the event path and any direct
        /// caller see a plain string. The result argument must come from BeginCreateTradeRequest on
        /// this same client.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateTradeRequest(System.IAsyncResult result) {
            CreateTradeRequestResponse retVal = ((MobileWSV2Soap)(this)).EndCreateTradeRequest(result);
            return retVal.Body.CreateTradeRequestResult;
        }
        
        /// <summary>
        /// Has the BeginOperationDelegate shape that InvokeAsync expects. Index 0 must be userName
        /// and index 1 rplXml, in exactly the order CreateTradeRequestAsync builds them. A
        /// non-string element throws InvalidCastException, while a null element passes through as
        /// null.
        /// </summary>
        private System.IAsyncResult OnBeginCreateTradeRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string rplXml = ((string)(inValues[1]));
            return this.BeginCreateTradeRequest(userName, rplXml, callback, asyncState);
        }
        
        /// <summary>
        /// Called by InvokeAsync once the channel call completes. The one-element array returned
        /// here becomes e.Results in OnCreateTradeRequestCompleted. An exception thrown by the End
        /// call is caught by ClientBase and reported as e.Error instead.
        /// </summary>
        private object[] OnEndCreateTradeRequest(System.IAsyncResult result) {
            string retVal = this.EndCreateTradeRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts to the synchronization context
        /// captured when the call started, for example a UI thread. The state argument is
        /// ClientBase's InvokeAsyncCompletedEventArgs, whose four parts are copied into the
        /// operation-specific args. If the event has no subscribers, the outcome is silently
        /// dropped.
        /// </summary>
        private void OnCreateTradeRequestCompleted(object state) {
            if ((this.CreateTradeRequestCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTradeRequestCompleted(this, new CreateTradeRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state. When several calls overlap, their completions then cannot be
        /// told apart by UserState.
        /// </summary>
        public void CreateTradeRequestAsync(string userName, string rplXml) {
            this.CreateTradeRequestAsync(userName, rplXml, null);
        }
        
        /// <summary>
        /// Event-based entry point that returns at once; the result arrives later through
        /// CreateTradeRequestCompleted. The delegate fields are filled only when null, so every
        /// later call reuses the same three delegates.
        /// </summary>
        public void CreateTradeRequestAsync(string userName, string rplXml, object userState) {
            if ((this.onBeginCreateTradeRequestDelegate == null)) {
                this.onBeginCreateTradeRequestDelegate = new BeginOperationDelegate(this.OnBeginCreateTradeRequest);
            }
            if ((this.onEndCreateTradeRequestDelegate == null)) {
                this.onEndCreateTradeRequestDelegate = new EndOperationDelegate(this.OnEndCreateTradeRequest);
            }
            if ((this.onCreateTradeRequestCompletedDelegate == null)) {
                this.onCreateTradeRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTradeRequestCompleted);
            }
            // InvokeAsync runs the begin, end and completed delegates in that order. userState
            // comes back unchanged as e.UserState.
            base.InvokeAsync(this.onBeginCreateTradeRequestDelegate, new object[] {
                        userName,
                        rplXml}, this.onEndCreateTradeRequestDelegate, this.onCreateTradeRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same channel hand-off as the other Begin methods, here for the link variant of the trade
        /// request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginCreateTradeRequestLink(CreateTradeRequestLinkRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTradeRequestLink(request, callback, asyncState);
        }
        
        /// <summary>
        /// Adds a third Body field, isAcceptRequest, to the userName and rplXml pair used by
        /// CreateTradeRequest. Otherwise it wraps the arguments and starts the call the same way.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateTradeRequestLink(string userName, string rplXml, bool isAcceptRequest, System.AsyncCallback callback, object asyncState) {
            CreateTradeRequestLinkRequest inValue = new CreateTradeRequestLinkRequest();
            inValue.Body = new CreateTradeRequestLinkRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.rplXml = rplXml;
            inValue.Body.isAcceptRequest = isAcceptRequest;
            return ((MobileWSV2Soap)(this)).BeginCreateTradeRequestLink(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the link call. The IAsyncResult must come from BeginCreateTradeRequestLink.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateTradeRequestLinkResponse MobileWSV2Soap.EndCreateTradeRequestLink(System.IAsyncResult result) {
            return base.Channel.EndCreateTradeRequestLink(result);
        }
        
        /// <summary>
        /// Returns the CreateTradeRequestLinkResult string from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateTradeRequestLink(System.IAsyncResult result) {
            CreateTradeRequestLinkResponse retVal = ((MobileWSV2Soap)(this)).EndCreateTradeRequestLink(result);
            return retVal.Body.CreateTradeRequestLinkResult;
        }
        
        /// <summary>
        /// Index 2 is unboxed to bool. A null or non-bool element there throws, so the array from
        /// CreateTradeRequestLinkAsync must keep the order userName, rplXml, isAcceptRequest.
        /// </summary>
        private System.IAsyncResult OnBeginCreateTradeRequestLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string rplXml = ((string)(inValues[1]));
            bool isAcceptRequest = ((bool)(inValues[2]));
            return this.BeginCreateTradeRequestLink(userName, rplXml, isAcceptRequest, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in the array that ClientBase later exposes as e.Results.
        /// </summary>
        private object[] OnEndCreateTradeRequestLink(System.IAsyncResult result) {
            string retVal = this.EndCreateTradeRequestLink(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises CreateTradeRequestLinkCompleted on the captured context, copying results, error,
        /// cancellation flag and user state. Without subscribers, nothing happens.
        /// </summary>
        private void OnCreateTradeRequestLinkCompleted(object state) {
            if ((this.CreateTradeRequestLinkCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTradeRequestLinkCompleted(this, new CreateTradeRequestLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state to the full overload.
        /// </summary>
        public void CreateTradeRequestLinkAsync(string userName, string rplXml, bool isAcceptRequest) {
            this.CreateTradeRequestLinkAsync(userName, rplXml, isAcceptRequest, null);
        }
        
        /// <summary>
        /// Creates the three link delegates once and caches them, then starts the event-based call.
        /// Because isAcceptRequest is a bool, it is boxed into the argument array here and unboxed
        /// again in OnBeginCreateTradeRequestLink.
        /// </summary>
        public void CreateTradeRequestLinkAsync(string userName, string rplXml, bool isAcceptRequest, object userState) {
            if ((this.onBeginCreateTradeRequestLinkDelegate == null)) {
                this.onBeginCreateTradeRequestLinkDelegate = new BeginOperationDelegate(this.OnBeginCreateTradeRequestLink);
            }
            if ((this.onEndCreateTradeRequestLinkDelegate == null)) {
                this.onEndCreateTradeRequestLinkDelegate = new EndOperationDelegate(this.OnEndCreateTradeRequestLink);
            }
            if ((this.onCreateTradeRequestLinkCompletedDelegate == null)) {
                this.onCreateTradeRequestLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateTradeRequestLinkCompleted);
            }
            base.InvokeAsync(this.onBeginCreateTradeRequestLinkDelegate, new object[] {
                        userName,
                        rplXml,
                        isAcceptRequest}, this.onEndCreateTradeRequestLinkDelegate, this.onCreateTradeRequestLinkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that starts the replacement-request call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginCreateReplacementRequest(CreateReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateReplacementRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// The parameter and Body field are spelled rplXML, unlike rplXml in the trade bodies. The
        /// Body field names must match the request body type exactly, so this spelling cannot be
        /// aligned with the trade methods here alone.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateReplacementRequest(string userName, string rplXML, System.AsyncCallback callback, object asyncState) {
            CreateReplacementRequestRequest inValue = new CreateReplacementRequestRequest();
            inValue.Body = new CreateReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.rplXML = rplXML;
            return ((MobileWSV2Soap)(this)).BeginCreateReplacementRequest(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the replacement-request call on the channel for the given IAsyncResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        CreateReplacementRequestResponse MobileWSV2Soap.EndCreateReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndCreateReplacementRequest(result);
        }
        
        /// <summary>
        /// Returns CreateReplacementRequestResult from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateReplacementRequest(System.IAsyncResult result) {
            CreateReplacementRequestResponse retVal = ((MobileWSV2Soap)(this)).EndCreateReplacementRequest(result);
            return retVal.Body.CreateReplacementRequestResult;
        }
        
        /// <summary>
        /// Unpacks userName at index 0 and rplXML at index 1, matching the order used in
        /// CreateReplacementRequestAsync.
        /// </summary>
        private System.IAsyncResult OnBeginCreateReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string rplXML = ((string)(inValues[1]));
            return this.BeginCreateReplacementRequest(userName, rplXML, callback, asyncState);
        }
        
        /// <summary>
        /// Returns a one-element results array for the completion args.
        /// </summary>
        private object[] OnEndCreateReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndCreateReplacementRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the completed state as CreateReplacementRequestCompletedEventArgs, but only
        /// when a handler is attached.
        /// </summary>
        private void OnCreateReplacementRequestCompleted(object state) {
            if ((this.CreateReplacementRequestCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.CreateReplacementRequestCompleted(this, new CreateReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void CreateReplacementRequestAsync(string userName, string rplXML) {
            this.CreateReplacementRequestAsync(userName, rplXML, null);
        }
        
        /// <summary>
        /// Starts the replacement request on the event-based path. The delegates are cached on
        /// first use, and the result arrives only through CreateReplacementRequestCompleted; a
        /// handler attached after completion never sees it.
        /// </summary>
        public void CreateReplacementRequestAsync(string userName, string rplXML, object userState) {
            if ((this.onBeginCreateReplacementRequestDelegate == null)) {
                this.onBeginCreateReplacementRequestDelegate = new BeginOperationDelegate(this.OnBeginCreateReplacementRequest);
            }
            if ((this.onEndCreateReplacementRequestDelegate == null)) {
                this.onEndCreateReplacementRequestDelegate = new EndOperationDelegate(this.OnEndCreateReplacementRequest);
            }
            if ((this.onCreateReplacementRequestCompletedDelegate == null)) {
                this.onCreateReplacementRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCreateReplacementRequestCompleted);
            }
            base.InvokeAsync(this.onBeginCreateReplacementRequestDelegate, new object[] {
                        userName,
                        rplXML}, this.onEndCreateReplacementRequestDelegate, this.onCreateReplacementRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the settings lookup through the explicit contract member on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetNordaRoSettingsByUser(GetNordaRoSettingsByUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNordaRoSettingsByUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Sends userName and application in the Body. Unlike the other operations here, this one
        /// carries no XML payload or Guid, only two strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetNordaRoSettingsByUser(string userName, string application, System.AsyncCallback callback, object asyncState) {
            GetNordaRoSettingsByUserRequest inValue = new GetNordaRoSettingsByUserRequest();
            inValue.Body = new GetNordaRoSettingsByUserRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.application = application;
            return ((MobileWSV2Soap)(this)).BeginGetNordaRoSettingsByUser(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the settings lookup on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetNordaRoSettingsByUserResponse MobileWSV2Soap.EndGetNordaRoSettingsByUser(System.IAsyncResult result) {
            return base.Channel.EndGetNordaRoSettingsByUser(result);
        }
        
        /// <summary>
        /// The settings come back as a single string from the response body and are returned as is,
        /// without any parsing here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetNordaRoSettingsByUser(System.IAsyncResult result) {
            GetNordaRoSettingsByUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetNordaRoSettingsByUser(result);
            return retVal.Body.GetNordaRoSettingsByUserResult;
        }
        
        /// <summary>
        /// Index 0 is userName and index 1 is application. Because both are strings, swapping them
        /// in GetNordaRoSettingsByUserAsync would not throw but would send each value in the
        /// other's field.
        /// </summary>
        private System.IAsyncResult OnBeginGetNordaRoSettingsByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string application = ((string)(inValues[1]));
            return this.BeginGetNordaRoSettingsByUser(userName, application, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the settings string as the only element of the results array.
        /// </summary>
        private object[] OnEndGetNordaRoSettingsByUser(System.IAsyncResult result) {
            string retVal = this.EndGetNordaRoSettingsByUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetNordaRoSettingsByUserCompleted with ClientBase's outcome. The event is skipped
        /// when no handler is attached.
        /// </summary>
        private void OnGetNordaRoSettingsByUserCompleted(object state) {
            if ((this.GetNordaRoSettingsByUserCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetNordaRoSettingsByUserCompleted(this, new GetNordaRoSettingsByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void GetNordaRoSettingsByUserAsync(string userName, string application) {
            this.GetNordaRoSettingsByUserAsync(userName, application, null);
        }
        
        /// <summary>
        /// Event-based settings lookup. It caches the three delegates on first use and passes the
        /// user state through to the completion args.
        /// </summary>
        public void GetNordaRoSettingsByUserAsync(string userName, string application, object userState) {
            if ((this.onBeginGetNordaRoSettingsByUserDelegate == null)) {
                this.onBeginGetNordaRoSettingsByUserDelegate = new BeginOperationDelegate(this.OnBeginGetNordaRoSettingsByUser);
            }
            if ((this.onEndGetNordaRoSettingsByUserDelegate == null)) {
                this.onEndGetNordaRoSettingsByUserDelegate = new EndOperationDelegate(this.OnEndGetNordaRoSettingsByUser);
            }
            if ((this.onGetNordaRoSettingsByUserCompletedDelegate == null)) {
                this.onGetNordaRoSettingsByUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNordaRoSettingsByUserCompleted);
            }
            base.InvokeAsync(this.onBeginGetNordaRoSettingsByUserDelegate, new object[] {
                        userName,
                        application}, this.onEndGetNordaRoSettingsByUserDelegate, this.onGetNordaRoSettingsByUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the approval call on the channel through the explicit contract member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginApproveReplacementRequest(ApproveReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApproveReplacementRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body carries the user name plus two Guids: the slot id and the employee id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginApproveReplacementRequest(string userName, System.Guid laborScheduleSlotId, System.Guid employeeId, System.AsyncCallback callback, object asyncState) {
            ApproveReplacementRequestRequest inValue = new ApproveReplacementRequestRequest();
            inValue.Body = new ApproveReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            inValue.Body.employeeId = employeeId;
            return ((MobileWSV2Soap)(this)).BeginApproveReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ApproveReplacementRequestResponse MobileWSV2Soap.EndApproveReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndApproveReplacementRequest(result);
        }
        
        /// <summary>
        /// Returns ApproveReplacementRequestResult, the service's string answer to the approval.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndApproveReplacementRequest(System.IAsyncResult result) {
            ApproveReplacementRequestResponse retVal = ((MobileWSV2Soap)(this)).EndApproveReplacementRequest(result);
            return retVal.Body.ApproveReplacementRequestResult;
        }
        
        /// <summary>
        /// Both Guids are unboxed by position. A swap would not throw: with slot A and employee B
        /// placed at indexes 2 and 1, laborScheduleSlotId would receive B and employeeId would
        /// receive A. The order must stay userName, slot id, employee id.
        /// </summary>
        private System.IAsyncResult OnBeginApproveReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            System.Guid employeeId = ((System.Guid)(inValues[2]));
            return this.BeginApproveReplacementRequest(userName, laborScheduleSlotId, employeeId, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element results array for the completion args.
        /// </summary>
        private object[] OnEndApproveReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndApproveReplacementRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ApproveReplacementRequestCompleted on the captured context. Error carries any
        /// exception caught from the End call.
        /// </summary>
        private void OnApproveReplacementRequestCompleted(object state) {
            if ((this.ApproveReplacementRequestCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.ApproveReplacementRequestCompleted(this, new ApproveReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void ApproveReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId, System.Guid employeeId) {
            this.ApproveReplacementRequestAsync(userName, laborScheduleSlotId, employeeId, null);
        }
        
        /// <summary>
        /// Entry point for approving on the event path. The delegates are created only while their
        /// fields are still null.
        /// </summary>
        public void ApproveReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId, System.Guid employeeId, object userState) {
            if ((this.onBeginApproveReplacementRequestDelegate == null)) {
                this.onBeginApproveReplacementRequestDelegate = new BeginOperationDelegate(this.OnBeginApproveReplacementRequest);
            }
            if ((this.onEndApproveReplacementRequestDelegate == null)) {
                this.onEndApproveReplacementRequestDelegate = new EndOperationDelegate(this.OnEndApproveReplacementRequest);
            }
            if ((this.onApproveReplacementRequestCompletedDelegate == null)) {
                this.onApproveReplacementRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnApproveReplacementRequestCompleted);
            }
            // The Guids are boxed into the array here and unboxed again in
            // OnBeginApproveReplacementRequest.
            base.InvokeAsync(this.onBeginApproveReplacementRequestDelegate, new object[] {
                        userName,
                        laborScheduleSlotId,
                        employeeId}, this.onEndApproveReplacementRequestDelegate, this.onApproveReplacementRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the deny call on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDenyReplacementRequest(DenyReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDenyReplacementRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body carries only the user name and the slot id. No employee is named, unlike the
        /// approval.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDenyReplacementRequest(string userName, System.Guid laborScheduleSlotId, System.AsyncCallback callback, object asyncState) {
            DenyReplacementRequestRequest inValue = new DenyReplacementRequestRequest();
            inValue.Body = new DenyReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            return ((MobileWSV2Soap)(this)).BeginDenyReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DenyReplacementRequestResponse MobileWSV2Soap.EndDenyReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndDenyReplacementRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDenyReplacementRequest(System.IAsyncResult result) {
            DenyReplacementRequestResponse retVal = ((MobileWSV2Soap)(this)).EndDenyReplacementRequest(result);
            return retVal.Body.DenyReplacementRequestResult;
        }
        
        /// <summary>
        /// Index 1 must be a boxed Guid. Any other type, or null, throws during unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginDenyReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            return this.BeginDenyReplacementRequest(userName, laborScheduleSlotId, callback, asyncState);
        }
        
        private object[] OnEndDenyReplacementRequest(System.IAsyncResult result) {
            // Wraps the deny result for ClientBase.
            string retVal = this.EndDenyReplacementRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DenyReplacementRequestCompleted when a handler is attached.
        /// </summary>
        private void OnDenyReplacementRequestCompleted(object state) {
            if ((this.DenyReplacementRequestCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.DenyReplacementRequestCompleted(this, new DenyReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void DenyReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId) {
            this.DenyReplacementRequestAsync(userName, laborScheduleSlotId, null);
        }
        
        /// <summary>
        /// Event-based deny. It caches the delegates on first use and passes the arguments in the
        /// order OnBeginDenyReplacementRequest reads them.
        /// </summary>
        public void DenyReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId, object userState) {
            if ((this.onBeginDenyReplacementRequestDelegate == null)) {
                this.onBeginDenyReplacementRequestDelegate = new BeginOperationDelegate(this.OnBeginDenyReplacementRequest);
            }
            if ((this.onEndDenyReplacementRequestDelegate == null)) {
                this.onEndDenyReplacementRequestDelegate = new EndOperationDelegate(this.OnEndDenyReplacementRequest);
            }
            if ((this.onDenyReplacementRequestCompletedDelegate == null)) {
                this.onDenyReplacementRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDenyReplacementRequestCompleted);
            }
            base.InvokeAsync(this.onBeginDenyReplacementRequestDelegate, new object[] {
                        userName,
                        laborScheduleSlotId}, this.onEndDenyReplacementRequestDelegate, this.onDenyReplacementRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the call that denies an employee trade on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDenyEmployeeTradeRequest(DenyEmployeeTradeRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDenyEmployeeTradeRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body carries the slot id and swapEmployeeId; the second Guid is named for the swap
        /// rather than the requester.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDenyEmployeeTradeRequest(string userName, System.Guid laborScheduleSlotId, System.Guid swapEmployeeId, System.AsyncCallback callback, object asyncState) {
            DenyEmployeeTradeRequestRequest inValue = new DenyEmployeeTradeRequestRequest();
            inValue.Body = new DenyEmployeeTradeRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            inValue.Body.swapEmployeeId = swapEmployeeId;
            return ((MobileWSV2Soap)(this)).BeginDenyEmployeeTradeRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DenyEmployeeTradeRequestResponse MobileWSV2Soap.EndDenyEmployeeTradeRequest(System.IAsyncResult result) {
            return base.Channel.EndDenyEmployeeTradeRequest(result);
        }
        
        /// <summary>
        /// Returns DenyEmployeeTradeRequestResult from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDenyEmployeeTradeRequest(System.IAsyncResult result) {
            DenyEmployeeTradeRequestResponse retVal = ((MobileWSV2Soap)(this)).EndDenyEmployeeTradeRequest(result);
            return retVal.Body.DenyEmployeeTradeRequestResult;
        }
        
        /// <summary>
        /// Index 1 is the slot id and index 2 is swapEmployeeId. Like the approval, the two Guids
        /// can be swapped without any error, so the order in DenyEmployeeTradeRequestAsync is the
        /// only safeguard.
        /// </summary>
        private System.IAsyncResult OnBeginDenyEmployeeTradeRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            System.Guid swapEmployeeId = ((System.Guid)(inValues[2]));
            return this.BeginDenyEmployeeTradeRequest(userName, laborScheduleSlotId, swapEmployeeId, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string result as the single element of the results array.
        /// </summary>
        private object[] OnEndDenyEmployeeTradeRequest(System.IAsyncResult result) {
            string retVal = this.EndDenyEmployeeTradeRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DenyEmployeeTradeRequestCompleted with the copied outcome. Without subscribers it
        /// does nothing.
        /// </summary>
        private void OnDenyEmployeeTradeRequestCompleted(object state) {
            if ((this.DenyEmployeeTradeRequestCompleted != null)) {
                MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.DenyEmployeeTradeRequestCompleted(this, new DenyEmployeeTradeRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null user state.
        /// </summary>
        public void DenyEmployeeTradeRequestAsync(string userName, System.Guid laborScheduleSlotId, System.Guid swapEmployeeId) {
            this.DenyEmployeeTradeRequestAsync(userName, laborScheduleSlotId, swapEmployeeId, null);
        }
        
        /// <summary>
        /// Event-based entry point for denying a trade. The three delegates are cached after the
        /// first call.
        /// </summary>
        public void DenyEmployeeTradeRequestAsync(string userName, System.Guid laborScheduleSlotId, System.Guid swapEmployeeId, object userState) {
            if ((this.onBeginDenyEmployeeTradeRequestDelegate == null)) {
                this.onBeginDenyEmployeeTradeRequestDelegate = new BeginOperationDelegate(this.OnBeginDenyEmployeeTradeRequest);
            }
            if ((this.onEndDenyEmployeeTradeRequestDelegate == null)) {
                this.onEndDenyEmployeeTradeRequestDelegate = new EndOperationDelegate(this.OnEndDenyEmployeeTradeRequest);
            }
            if ((this.onDenyEmployeeTradeRequestCompletedDelegate == null)) {
                this.onDenyEmployeeTradeRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDenyEmployeeTradeRequestCompleted);
            }
            // Argument order matches the indexes read in OnBeginDenyEmployeeTradeRequest.
            base.InvokeAsync(this.onBeginDenyEmployeeTradeRequestDelegate, new object[] {
                        userName,
                        laborScheduleSlotId,
                        swapEmployeeId}, this.onEndDenyEmployeeTradeRequestDelegate, this.onDenyEmployeeTradeRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Starts the delete call on the channel through the explicit contract member.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteReplacementRequest(DeleteReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReplacementRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Body carries the user name and the slot id that identifies which replacement request to
        /// delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteReplacementRequest(string userName, System.Guid laborScheduleSlotId, System.AsyncCallback callback, object asyncState) {
            DeleteReplacementRequestRequest inValue = new DeleteReplacementRequestRequest();
            inValue.Body = new DeleteReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            return ((MobileWSV2Soap)(this)).BeginDeleteReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteReplacementRequestResponse MobileWSV2Soap.EndDeleteReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteReplacementRequest(result);
        }
        
        /// <summary>
        /// Returns DeleteReplacementRequestResult. The IAsyncResult must come from
        /// BeginDeleteReplacementRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteReplacementRequest(System.IAsyncResult result) {
            DeleteReplacementRequestResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteReplacementRequest(result);
            return retVal.Body.DeleteReplacementRequestResult;
        }
        
        /// <summary>
        /// Reads userName at index 0 and the slot Guid at index 1. A non-Guid or null at index 1
        /// throws InvalidCastException or NullReferenceException on unboxing.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteReplacementRequest(userName, laborScheduleSlotId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the delete result in a one-element array, the shape the EndOperationDelegate
        /// contract requires.
        /// </summary>
        private object[] OnEndDeleteReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndDeleteReplacementRequest(result);
            return new object[] {
                    retVal};
        }
    }
