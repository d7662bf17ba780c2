    /*
     * Exposes seven MobileWSV2Soap operations through a WCF ClientBase: marking a mobile app
     * message read, updating and listing additional labor requests, accepting time record edits,
     * selecting time record edits for approval, and reading and overriding predictive scheduling
     * violations. Where an operation has a public ...Async method, it lazily caches three
     * delegates and hands its arguments, boxed in an object array, to base.InvokeAsync. The
     * OnBegin handler unpacks them by position and calls a private Begin overload that wraps them
     * in a request Body. That overload passes the request to the explicit interface Begin and on
     * to base.Channel. On completion the OnEnd handler calls the private End overload, which takes
     * the result string from the response Body, and the OnCompleted handler raises the operation's
     * Completed event with it. The explicit Begin/End members also work as a plain APM pair, where
     * each End call takes the IAsyncResult its Begin returned.
     */
    using System.ServiceModel;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap  {
        #region Methods
        /// <summary>
        /// Explicit interface implementation, reachable only through a MobileWSV2Soap reference. It
        /// starts the call on the channel with a request that is already wrapped, and returns the
        /// IAsyncResult the caller must later hand to EndMarkMobileAppMessageRead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginMarkMobileAppMessageRead(MarkMobileAppMessageReadRequest request, System.AsyncCallback callback, object asyncState) {
            // Channel is the inner proxy that ClientBase keeps for this client's endpoint, so the
            // actual send happens there and not in this class.
            return base.Channel.BeginMarkMobileAppMessageRead(request, callback, asyncState);
        }
        
        /// <summary>
        /// Turns the single xml string into the message shape the contract expects: a request
        /// object whose Body field carries the string. This lets the Async path work with plain
        /// strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginMarkMobileAppMessageRead(string xml, System.AsyncCallback callback, object asyncState) {
            MarkMobileAppMessageReadRequest inValue = new MarkMobileAppMessageReadRequest();
            inValue.Body = new MarkMobileAppMessageReadRequestBody();
            inValue.Body.xml = xml;
            // The cast is required because the request-taking Begin is an explicit interface
            // member. Without it the name resolves to this string-taking private overload, and
            // passing a request object would not compile.
            return ((MobileWSV2Soap)(this)).BeginMarkMobileAppMessageRead(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call started by the matching Begin. A service fault or
        /// communication failure is thrown from this End call rather than from Begin.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MarkMobileAppMessageReadResponse MobileWSV2Soap.EndMarkMobileAppMessageRead(System.IAsyncResult result) {
            return base.Channel.EndMarkMobileAppMessageRead(result);
        }
        
        /// <summary>
        /// Reduces the response to the one value callers use: the MarkMobileAppMessageReadResult
        /// string inside the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndMarkMobileAppMessageRead(System.IAsyncResult result) {
            // The same interface cast is used here. Calling EndMarkMobileAppMessageRead on this
            // without it would bind to this method itself and recurse.
            MarkMobileAppMessageReadResponse retVal = ((MobileWSV2Soap)(this)).EndMarkMobileAppMessageRead(result);
            return retVal.Body.MarkMobileAppMessageReadResult;
        }
        
        /// <summary>
        /// BeginOperationDelegate target for InvokeAsync. inValues is the array built in
        /// MarkMobileAppMessageReadAsync, so index 0 must stay the xml argument.
        /// </summary>
        private System.IAsyncResult OnBeginMarkMobileAppMessageRead(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string xml = ((string)(inValues[0]));
            return this.BeginMarkMobileAppMessageRead(xml, callback, asyncState);
        }
        
        /// <summary>
        /// EndOperationDelegate target. The one-element array it returns is what InvokeAsync later
        /// passes to the completion callback as Results.
        /// </summary>
        private object[] OnEndMarkMobileAppMessageRead(System.IAsyncResult result) {
            string retVal = this.EndMarkMobileAppMessageRead(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback target that InvokeAsync posts when the call finishes. If no handler
        /// is attached, the result and any error are dropped without notice.
        /// </summary>
        private void OnMarkMobileAppMessageReadCompleted(object state) {
            if ((this.MarkMobileAppMessageReadCompleted != null)) {
                // state is the InvokeAsyncCompletedEventArgs that InvokeAsync builds. It carries
                // the Results array from OnEndMarkMobileAppMessageRead, or an Error if the call
                // failed.
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are passed on unchanged, so a handler
                // has to look at Error before it trusts the result.
                this.MarkMobileAppMessageReadCompleted(this, new MarkMobileAppMessageReadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState. Handlers then see a null UserState
        /// and cannot tell overlapping calls apart by it.
        /// </summary>
        public void MarkMobileAppMessageReadAsync(string xml) {
            this.MarkMobileAppMessageReadAsync(xml, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once and reports the outcome only through
        /// MarkMobileAppMessageReadCompleted.
        /// </summary>
        public void MarkMobileAppMessageReadAsync(string xml, object userState) {
            // Each of the three delegates is created on first use and kept in a field, so later
            // calls on the same client reuse it instead of allocating a new one.
            if ((this.onBeginMarkMobileAppMessageReadDelegate == null)) {
                this.onBeginMarkMobileAppMessageReadDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginMarkMobileAppMessageRead);
            }
            if ((this.onEndMarkMobileAppMessageReadDelegate == null)) {
                this.onEndMarkMobileAppMessageReadDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndMarkMobileAppMessageRead);
            }
            if ((this.onMarkMobileAppMessageReadCompletedDelegate == null)) {
                this.onMarkMobileAppMessageReadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkMobileAppMessageReadCompleted);
            }
            // InvokeAsync calls the begin delegate with this argument array, then the end
            // delegate, then posts the completion delegate with userState attached.
            base.InvokeAsync(this.onBeginMarkMobileAppMessageReadDelegate, new object[] {
                        xml}, this.onEndMarkMobileAppMessageReadDelegate, this.onMarkMobileAppMessageReadCompletedDelegate, userState);
        }
        #region rerc edit = update additinal labor request status
        /// <summary>
        /// Explicit contract member that forwards the wrapped status-update request straight to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateAdditionalLaborRequestStatus(UpdateAdditionalLaborRequestStatusRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateAdditionalLaborRequestStatus(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies the four strings into the request Body field by field. None of them is checked or
        /// changed on the client side, so an empty or null option is sent as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateAdditionalLaborRequestStatus(string userName, string requestId, string respondedNotes, string option, System.AsyncCallback callback, object asyncState) {
            UpdateAdditionalLaborRequestStatusRequest inValue = new UpdateAdditionalLaborRequestStatusRequest();
            inValue.Body = new UpdateAdditionalLaborRequestStatusRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.requestId = requestId;
            inValue.Body.respondedNotes = respondedNotes;
            inValue.Body.option = option;
            // The interface cast selects the request-taking Begin. It shares its name with this
            // string-taking overload.
            return ((MobileWSV2Soap)(this)).BeginUpdateAdditionalLaborRequestStatus(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the status update on the channel. Failures from the service surface from this
        /// call as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateAdditionalLaborRequestStatusResponse MobileWSV2Soap.EndUpdateAdditionalLaborRequestStatus(System.IAsyncResult result) {
            return base.Channel.EndUpdateAdditionalLaborRequestStatus(result);
        }
        
        /// <summary>
        /// Reduces the response to UpdateAdditionalLaborRequestStatusResult, the single string the
        /// service returns in its Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateAdditionalLaborRequestStatus(System.IAsyncResult result) {
            UpdateAdditionalLaborRequestStatusResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateAdditionalLaborRequestStatus(result);
            return retVal.Body.UpdateAdditionalLaborRequestStatusResult;
        }
        
        /// <summary>
        /// Unpacks the arguments by position: 0 userName, 1 requestId, 2 respondedNotes, 3 option.
        /// All four are strings, so swapping two of them in UpdateAdditionalLaborRequestStatusAsync
        /// would still compile and would send each value in the wrong field.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateAdditionalLaborRequestStatus(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string requestId = ((string)(inValues[1]));
            string respondedNotes = ((string)(inValues[2]));
            string option = ((string)(inValues[3]));
            return this.BeginUpdateAdditionalLaborRequestStatus(userName, requestId, respondedNotes, option, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array holds one element, the result string, and becomes the Results seen by
        /// the completion handler.
        /// </summary>
        private object[] OnEndUpdateAdditionalLaborRequestStatus(System.IAsyncResult result) {
            string retVal = this.EndUpdateAdditionalLaborRequestStatus(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs when InvokeAsync posts completion. It forwards Results, Error, Cancelled and
        /// UserState to UpdateAdditionalLaborRequestStatusCompleted, and does nothing when no
        /// handler is attached.
        /// </summary>
        private void OnUpdateAdditionalLaborRequestStatusCompleted(object state) {
            if ((this.UpdateAdditionalLaborRequestStatusCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateAdditionalLaborRequestStatusCompleted(this, new UpdateAdditionalLaborRequestStatusCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void UpdateAdditionalLaborRequestStatusAsync(string userName, string requestId, string respondedNotes, string option) {
            this.UpdateAdditionalLaborRequestStatusAsync(userName, requestId, respondedNotes, option, null);
        }
        
        /// <summary>
        /// Returns immediately. The server's answer, or an error, arrives later through
        /// UpdateAdditionalLaborRequestStatusCompleted.
        /// </summary>
        public void UpdateAdditionalLaborRequestStatusAsync(string userName, string requestId, string respondedNotes, string option, object userState) {
            // The delegates are cached in fields on first use and reused by every later call on
            // this client instance.
            if ((this.onBeginUpdateAdditionalLaborRequestStatusDelegate == null)) {
                this.onBeginUpdateAdditionalLaborRequestStatusDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginUpdateAdditionalLaborRequestStatus);
            }
            if ((this.onEndUpdateAdditionalLaborRequestStatusDelegate == null)) {
                this.onEndUpdateAdditionalLaborRequestStatusDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndUpdateAdditionalLaborRequestStatus);
            }
            if ((this.onUpdateAdditionalLaborRequestStatusCompletedDelegate == null)) {
                this.onUpdateAdditionalLaborRequestStatusCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateAdditionalLaborRequestStatusCompleted);
            }
            // The element order here defines the indexes that
            // OnBeginUpdateAdditionalLaborRequestStatus reads, so both places must change
            // together.
            base.InvokeAsync(this.onBeginUpdateAdditionalLaborRequestStatusDelegate, new object[] {
                        userName,
                        requestId,
                        respondedNotes,
                        option}, this.onEndUpdateAdditionalLaborRequestStatusDelegate, this.onUpdateAdditionalLaborRequestStatusCompletedDelegate, userState);
        }
        #endregion
        #region edit arl
        /// <summary>
        /// Explicit contract member that starts the store and date lookup on the channel with a
        /// wrapped request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetAdditionalLaborRequestSelectByStoreDate(GetAdditionalLaborRequestSelectByStoreDateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAdditionalLaborRequestSelectByStoreDate(request, callback, asyncState);
        }
        
        /// <summary>
        /// The store id and both dates travel as strings and are not parsed or range-checked here.
        /// Their format, and whether beginDate precedes endDate, is left to the caller and the
        /// service.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAdditionalLaborRequestSelectByStoreDate(string userName, string storeId, string beginDate, string endDate, System.AsyncCallback callback, object asyncState) {
            GetAdditionalLaborRequestSelectByStoreDateRequest inValue = new GetAdditionalLaborRequestSelectByStoreDateRequest();
            inValue.Body = new GetAdditionalLaborRequestSelectByStoreDateRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            inValue.Body.beginDate = beginDate;
            inValue.Body.endDate = endDate;
            // The interface cast reaches the explicit request-taking Begin rather than this
            // overload of the same name.
            return ((MobileWSV2Soap)(this)).BeginGetAdditionalLaborRequestSelectByStoreDate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the channel call. Any fault from the service is thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAdditionalLaborRequestSelectByStoreDateResponse MobileWSV2Soap.EndGetAdditionalLaborRequestSelectByStoreDate(System.IAsyncResult result) {
            return base.Channel.EndGetAdditionalLaborRequestSelectByStoreDate(result);
        }
        
        /// <summary>
        /// Returns only GetAdditionalLaborRequestSelectByStoreDateResult from the response Body, as
        /// a string. Any structure inside that string is left for the caller to interpret.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetAdditionalLaborRequestSelectByStoreDate(System.IAsyncResult result) {
            GetAdditionalLaborRequestSelectByStoreDateResponse retVal = ((MobileWSV2Soap)(this)).EndGetAdditionalLaborRequestSelectByStoreDate(result);
            return retVal.Body.GetAdditionalLaborRequestSelectByStoreDateResult;
        }
        
        /// <summary>
        /// Positions 0 to 3 hold userName, storeId, beginDate and endDate. A swap of the two dates
        /// in the Async caller would compile and silently reverse the range.
        /// </summary>
        private System.IAsyncResult OnBeginGetAdditionalLaborRequestSelectByStoreDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            string beginDate = ((string)(inValues[2]));
            string endDate = ((string)(inValues[3]));
            return this.BeginGetAdditionalLaborRequestSelectByStoreDate(userName, storeId, beginDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string in the one-element array that InvokeAsync expects from an end
        /// delegate.
        /// </summary>
        private object[] OnEndGetAdditionalLaborRequestSelectByStoreDate(System.IAsyncResult result) {
            string retVal = this.EndGetAdditionalLaborRequestSelectByStoreDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetAdditionalLaborRequestSelectByStoreDateCompleted with the outcome that
        /// InvokeAsync posted. Without a subscriber the lookup result is discarded.
        /// </summary>
        private void OnGetAdditionalLaborRequestSelectByStoreDateCompleted(object state) {
            if ((this.GetAdditionalLaborRequestSelectByStoreDateCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetAdditionalLaborRequestSelectByStoreDateCompleted(this, new GetAdditionalLaborRequestSelectByStoreDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetAdditionalLaborRequestSelectByStoreDateAsync(string userName, string storeId, string beginDate, string endDate) {
            this.GetAdditionalLaborRequestSelectByStoreDateAsync(userName, storeId, beginDate, endDate, null);
        }
        
        /// <summary>
        /// Event-based lookup by store and date range. It returns at once, and the result comes
        /// back through GetAdditionalLaborRequestSelectByStoreDateCompleted.
        /// </summary>
        public void GetAdditionalLaborRequestSelectByStoreDateAsync(string userName, string storeId, string beginDate, string endDate, object userState) {
            // The delegates are lazily created and kept for reuse on later calls.
            if ((this.onBeginGetAdditionalLaborRequestSelectByStoreDateDelegate == null)) {
                this.onBeginGetAdditionalLaborRequestSelectByStoreDateDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetAdditionalLaborRequestSelectByStoreDate);
            }
            if ((this.onEndGetAdditionalLaborRequestSelectByStoreDateDelegate == null)) {
                this.onEndGetAdditionalLaborRequestSelectByStoreDateDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetAdditionalLaborRequestSelectByStoreDate);
            }
            if ((this.onGetAdditionalLaborRequestSelectByStoreDateCompletedDelegate == null)) {
                this.onGetAdditionalLaborRequestSelectByStoreDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAdditionalLaborRequestSelectByStoreDateCompleted);
            }
            // Argument order here must match the indexes read in
            // OnBeginGetAdditionalLaborRequestSelectByStoreDate.
            base.InvokeAsync(this.onBeginGetAdditionalLaborRequestSelectByStoreDateDelegate, new object[] {
                        userName,
                        storeId,
                        beginDate,
                        endDate}, this.onEndGetAdditionalLaborRequestSelectByStoreDateDelegate, this.onGetAdditionalLaborRequestSelectByStoreDateCompletedDelegate, userState);
        }
        
        #endregion
        #region time record edit acceptance
        /// <summary>
        /// Explicit contract member that forwards the wrapped acceptance request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginTimeRecordSetEditAcceptance(TimeRecordSetEditAcceptanceRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTimeRecordSetEditAcceptance(request, callback, asyncState);
        }
        
        /// <summary>
        /// Unlike the string-only operations, this one carries a DateTime and a bool. They are
        /// stored in the Body as typed values and are not turned into text here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginTimeRecordSetEditAcceptance(string userName, string timeRecordLineIdString, System.DateTime changeDate, bool isAccepted, string storeId, System.AsyncCallback callback, object asyncState) {
            TimeRecordSetEditAcceptanceRequest inValue = new TimeRecordSetEditAcceptanceRequest();
            inValue.Body = new TimeRecordSetEditAcceptanceRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.timeRecordLineIdString = timeRecordLineIdString;
            inValue.Body.changeDate = changeDate;
            inValue.Body.isAccepted = isAccepted;
            inValue.Body.storeId = storeId;
            // The interface cast picks the request-taking Begin.
            return ((MobileWSV2Soap)(this)).BeginTimeRecordSetEditAcceptance(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the acceptance call. Service faults surface here as exceptions.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TimeRecordSetEditAcceptanceResponse MobileWSV2Soap.EndTimeRecordSetEditAcceptance(System.IAsyncResult result) {
            return base.Channel.EndTimeRecordSetEditAcceptance(result);
        }
        
        /// <summary>
        /// Hands back TimeRecordSetEditAcceptanceResult, the string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndTimeRecordSetEditAcceptance(System.IAsyncResult result) {
            TimeRecordSetEditAcceptanceResponse retVal = ((MobileWSV2Soap)(this)).EndTimeRecordSetEditAcceptance(result);
            return retVal.Body.TimeRecordSetEditAcceptanceResult;
        }
        
        /// <summary>
        /// Unpacks five arguments by index: 0 userName, 1 timeRecordLineIdString, 2 changeDate, 3
        /// isAccepted, 4 storeId.
        /// </summary>
        private System.IAsyncResult OnBeginTimeRecordSetEditAcceptance(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string timeRecordLineIdString = ((string)(inValues[1]));
            // Unboxing casts need the exact type. inValues[2] must hold a boxed DateTime and
            // inValues[3] a boxed bool, or the cast throws InvalidCastException; a date supplied
            // as a string would fail here.
            System.DateTime changeDate = ((System.DateTime)(inValues[2]));
            bool isAccepted = ((bool)(inValues[3]));
            string storeId = ((string)(inValues[4]));
            return this.BeginTimeRecordSetEditAcceptance(userName, timeRecordLineIdString, changeDate, isAccepted, storeId, callback, asyncState);
        }
        
        /// <summary>
        /// Single-element Results array carrying the result string.
        /// </summary>
        private object[] OnEndTimeRecordSetEditAcceptance(System.IAsyncResult result) {
            string retVal = this.EndTimeRecordSetEditAcceptance(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the posted outcome to TimeRecordSetEditAcceptanceCompleted. Nothing happens
        /// when no handler is attached.
        /// </summary>
        private void OnTimeRecordSetEditAcceptanceCompleted(object state) {
            if ((this.TimeRecordSetEditAcceptanceCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.TimeRecordSetEditAcceptanceCompleted(this, new TimeRecordSetEditAcceptanceCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void TimeRecordSetEditAcceptanceAsync(string userName, string timeRecordLineIdString, System.DateTime changeDate, bool isAccepted, string storeId) {
            this.TimeRecordSetEditAcceptanceAsync(userName, timeRecordLineIdString, changeDate, isAccepted, storeId, null);
        }
        
        /// <summary>
        /// Starts the acceptance call without blocking. The outcome is reported through
        /// TimeRecordSetEditAcceptanceCompleted.
        /// </summary>
        public void TimeRecordSetEditAcceptanceAsync(string userName, string timeRecordLineIdString, System.DateTime changeDate, bool isAccepted, string storeId, object userState) {
            // The delegates are built once per client on first use.
            if ((this.onBeginTimeRecordSetEditAcceptanceDelegate == null)) {
                this.onBeginTimeRecordSetEditAcceptanceDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginTimeRecordSetEditAcceptance);
            }
            if ((this.onEndTimeRecordSetEditAcceptanceDelegate == null)) {
                this.onEndTimeRecordSetEditAcceptanceDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndTimeRecordSetEditAcceptance);
            }
            if ((this.onTimeRecordSetEditAcceptanceCompletedDelegate == null)) {
                this.onTimeRecordSetEditAcceptanceCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTimeRecordSetEditAcceptanceCompleted);
            }
            // changeDate and isAccepted are boxed into the object array here and unboxed by type
            // in OnBeginTimeRecordSetEditAcceptance, so the positions of these two value-typed
            // arguments must not shift.
            base.InvokeAsync(this.onBeginTimeRecordSetEditAcceptanceDelegate, new object[] {
                        userName,
                        timeRecordLineIdString,
                        changeDate,
                        isAccepted,
                        storeId}, this.onEndTimeRecordSetEditAcceptanceDelegate, this.onTimeRecordSetEditAcceptanceCompletedDelegate, userState);
        }
        #endregion
        
        #region time record approval
        
        /// <summary>
        /// Explicit contract member that starts the approval selection on the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginTimeRecordEditSelectForApproval(TimeRecordEditSelectForApprovalRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTimeRecordEditSelectForApproval(request, callback, asyncState);
        }
        
        /// <summary>
        /// The store list travels as one string and is not split or checked here. businessDate is
        /// sent as a DateTime in the Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginTimeRecordEditSelectForApproval(string userName, string storeListString, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            TimeRecordEditSelectForApprovalRequest inValue = new TimeRecordEditSelectForApprovalRequest();
            inValue.Body = new TimeRecordEditSelectForApprovalRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeListString = storeListString;
            inValue.Body.businessDate = businessDate;
            // The interface cast reaches the explicit request-taking Begin.
            return ((MobileWSV2Soap)(this)).BeginTimeRecordEditSelectForApproval(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Ends the selection call. Service faults are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TimeRecordEditSelectForApprovalResponse MobileWSV2Soap.EndTimeRecordEditSelectForApproval(System.IAsyncResult result) {
            return base.Channel.EndTimeRecordEditSelectForApproval(result);
        }
        
        /// <summary>
        /// Returns TimeRecordEditSelectForApprovalResult from the response Body as a plain string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndTimeRecordEditSelectForApproval(System.IAsyncResult result) {
            TimeRecordEditSelectForApprovalResponse retVal = ((MobileWSV2Soap)(this)).EndTimeRecordEditSelectForApproval(result);
            return retVal.Body.TimeRecordEditSelectForApprovalResult;
        }
        
        /// <summary>
        /// Reads 0 userName, 1 storeListString and 2 businessDate by position. Index 2 must be a
        /// boxed DateTime for the unboxing cast to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginTimeRecordEditSelectForApproval(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeListString = ((string)(inValues[1]));
            System.DateTime businessDate = ((System.DateTime)(inValues[2]));
            return this.BeginTimeRecordEditSelectForApproval(userName, storeListString, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// One-element Results array with the selection result string.
        /// </summary>
        private object[] OnEndTimeRecordEditSelectForApproval(System.IAsyncResult result) {
            string retVal = this.EndTimeRecordEditSelectForApproval(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TimeRecordEditSelectForApprovalCompleted with the posted Results, Error,
        /// Cancelled and UserState. It is skipped when there is no subscriber.
        /// </summary>
        private void OnTimeRecordEditSelectForApprovalCompleted(object state) {
            if ((this.TimeRecordEditSelectForApprovalCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.TimeRecordEditSelectForApprovalCompleted(this, new TimeRecordEditSelectForApprovalCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void TimeRecordEditSelectForApprovalAsync(string userName, string storeListString, System.DateTime businessDate) {
            this.TimeRecordEditSelectForApprovalAsync(userName, storeListString, businessDate, null);
        }
        
        /// <summary>
        /// Non-blocking selection of time record edits for approval. The result is delivered
        /// through TimeRecordEditSelectForApprovalCompleted.
        /// </summary>
        public void TimeRecordEditSelectForApprovalAsync(string userName, string storeListString, System.DateTime businessDate, object userState) {
            // The delegates are cached in fields after first creation.
            if ((this.onBeginTimeRecordEditSelectForApprovalDelegate == null)) {
                this.onBeginTimeRecordEditSelectForApprovalDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginTimeRecordEditSelectForApproval);
            }
            if ((this.onEndTimeRecordEditSelectForApprovalDelegate == null)) {
                this.onEndTimeRecordEditSelectForApprovalDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndTimeRecordEditSelectForApproval);
            }
            if ((this.onTimeRecordEditSelectForApprovalCompletedDelegate == null)) {
                this.onTimeRecordEditSelectForApprovalCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTimeRecordEditSelectForApprovalCompleted);
            }
            // Array order, userName then storeListString then businessDate, must match the indexes
            // read in OnBeginTimeRecordEditSelectForApproval.
            base.InvokeAsync(this.onBeginTimeRecordEditSelectForApprovalDelegate, new object[] {
                        userName,
                        storeListString,
                        businessDate}, this.onEndTimeRecordEditSelectForApprovalDelegate, this.onTimeRecordEditSelectForApprovalCompletedDelegate, userState);
        }
        #endregion
        
        /// <summary>
        /// Explicit contract member that forwards the violations request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetPredictiveSchedulingViolationsForUser(GetPredictiveSchedulingViolationsForUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetPredictiveSchedulingViolationsForUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes only a user name; the request Body carries nothing else.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetPredictiveSchedulingViolationsForUser(string userName, System.AsyncCallback callback, object asyncState) {
            GetPredictiveSchedulingViolationsForUserRequest inValue = new GetPredictiveSchedulingViolationsForUserRequest();
            inValue.Body = new GetPredictiveSchedulingViolationsForUserRequestBody();
            inValue.Body.userName = userName;
            // The interface cast selects the request-taking Begin.
            return ((MobileWSV2Soap)(this)).BeginGetPredictiveSchedulingViolationsForUser(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the violations lookup. Service faults surface here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPredictiveSchedulingViolationsForUserResponse MobileWSV2Soap.EndGetPredictiveSchedulingViolationsForUser(System.IAsyncResult result) {
            return base.Channel.EndGetPredictiveSchedulingViolationsForUser(result);
        }
        
        /// <summary>
        /// Extracts GetPredictiveSchedulingViolationsForUserResult, the string in the response
        /// Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetPredictiveSchedulingViolationsForUser(System.IAsyncResult result) {
            GetPredictiveSchedulingViolationsForUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetPredictiveSchedulingViolationsForUser(result);
            return retVal.Body.GetPredictiveSchedulingViolationsForUserResult;
        }

        /// <summary>
        /// A single argument sits at index 0. A null userName passes through this string cast
        /// unchanged and is sent as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetPredictiveSchedulingViolationsForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetPredictiveSchedulingViolationsForUser(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string for InvokeAsync as a one-element array.
        /// </summary>
        private object[] OnEndGetPredictiveSchedulingViolationsForUser(System.IAsyncResult result) {
            string retVal = this.EndGetPredictiveSchedulingViolationsForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Forwards the outcome to GetPredictiveSchedulingViolationsForUserCompleted. Without a
        /// subscriber the result is dropped.
        /// </summary>
        private void OnGetPredictiveSchedulingViolationsForUserCompleted(object state) {
            if ((this.GetPredictiveSchedulingViolationsForUserCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetPredictiveSchedulingViolationsForUserCompleted(this, new GetPredictiveSchedulingViolationsForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void GetPredictiveSchedulingViolationsForUserAsync(string userName) {
            this.GetPredictiveSchedulingViolationsForUserAsync(userName, null);
        }
        
        /// <summary>
        /// Starts the violations lookup and returns at once. The answer arrives through
        /// GetPredictiveSchedulingViolationsForUserCompleted.
        /// </summary>
        public void GetPredictiveSchedulingViolationsForUserAsync(string userName, object userState) {
            // The delegates are lazily created once and reused.
            if ((this.onBeginGetPredictiveSchedulingViolationsForUserDelegate == null)) {
                this.onBeginGetPredictiveSchedulingViolationsForUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetPredictiveSchedulingViolationsForUser);
            }
            if ((this.onEndGetPredictiveSchedulingViolationsForUserDelegate == null)) {
                this.onEndGetPredictiveSchedulingViolationsForUserDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetPredictiveSchedulingViolationsForUser);
            }
            if ((this.onGetPredictiveSchedulingViolationsForUserCompletedDelegate == null)) {
                this.onGetPredictiveSchedulingViolationsForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetPredictiveSchedulingViolationsForUserCompleted);
            }
            // The one-element array becomes the inValues read at index 0 in
            // OnBeginGetPredictiveSchedulingViolationsForUser.
            base.InvokeAsync(this.onBeginGetPredictiveSchedulingViolationsForUserDelegate, new object[] {
                        userName}, this.onEndGetPredictiveSchedulingViolationsForUserDelegate, this.onGetPredictiveSchedulingViolationsForUserCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit contract member that forwards the override request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateEmployeeScheduleViolationOverride(UpdateEmployeeScheduleViolationOverrideRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEmployeeScheduleViolationOverride(request, callback, asyncState);
        }
        
        /// <summary>
        /// The violation is identified by a Guid, and the decision is a bool. Both are stored in
        /// the Body as typed values alongside the user name and store id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateEmployeeScheduleViolationOverride(string userName, System.Guid predictiveSchedulingViolationId, string storeId, bool accepted, System.AsyncCallback callback, object asyncState) {
            UpdateEmployeeScheduleViolationOverrideRequest inValue = new UpdateEmployeeScheduleViolationOverrideRequest();
            inValue.Body = new UpdateEmployeeScheduleViolationOverrideRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.predictiveSchedulingViolationId = predictiveSchedulingViolationId;
            inValue.Body.storeId = storeId;
            inValue.Body.accepted = accepted;
            // The interface cast reaches the explicit request-taking Begin.
            return ((MobileWSV2Soap)(this)).BeginUpdateEmployeeScheduleViolationOverride(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the override call. Service faults are thrown here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateEmployeeScheduleViolationOverrideResponse MobileWSV2Soap.EndUpdateEmployeeScheduleViolationOverride(System.IAsyncResult result) {
            return base.Channel.EndUpdateEmployeeScheduleViolationOverride(result);
        }
        
        /// <summary>
        /// Returns UpdateEmployeeScheduleViolationOverrideResult from the response Body as a
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateEmployeeScheduleViolationOverride(System.IAsyncResult result) {
            UpdateEmployeeScheduleViolationOverrideResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateEmployeeScheduleViolationOverride(result);
            return retVal.Body.UpdateEmployeeScheduleViolationOverrideResult;
        }
        
        /// <summary>
        /// Reads 0 userName, 1 predictiveSchedulingViolationId, 2 storeId and 3 accepted from the
        /// array InvokeAsync was given.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateEmployeeScheduleViolationOverride(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // Guid is a struct, so inValues[1] must hold a boxed Guid. A Guid in string form would
            // make this cast throw InvalidCastException, as would a non-bool at index 3.
            System.Guid predictiveSchedulingViolationId = ((System.Guid)(inValues[1]));
            string storeId = ((string)(inValues[2]));
            bool accepted = ((bool)(inValues[3]));
            return this.BeginUpdateEmployeeScheduleViolationOverride(userName, predictiveSchedulingViolationId, storeId, accepted, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the override result string in the single-element array expected from an end
        /// delegate.
        /// </summary>
        private object[] OnEndUpdateEmployeeScheduleViolationOverride(System.IAsyncResult result) {
            string retVal = this.EndUpdateEmployeeScheduleViolationOverride(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateEmployeeScheduleViolationOverrideCompleted with the outcome InvokeAsync
        /// posts through this callback. It does nothing when no handler is attached.
        /// </summary>
        private void OnUpdateEmployeeScheduleViolationOverrideCompleted(object state) {
            if ((this.UpdateEmployeeScheduleViolationOverrideCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEmployeeScheduleViolationOverrideCompleted(this, new UpdateEmployeeScheduleViolationOverrideCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        #endregion
    }
