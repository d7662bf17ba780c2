    /*
     * Implements the client side of several SOAP operations in the event-based asynchronous style,
     * and each operation is built from the same chain of members. A public Async method creates
     * three delegates on first use and passes them to ClientBase.InvokeAsync, together with the
     * arguments boxed into an object array. InvokeAsync calls the OnBegin delegate, which unboxes
     * the array by position and calls a private Begin helper that starts the call on the channel.
     * When the call ends, the OnEnd delegate unwraps the string result from the response body into
     * a one-element array, and the OnCompleted callback re-wraps the completion data in a typed
     * event args object and raises the matching Completed event. For each operation, the order in
     * which the Async method packs the array is a contract with the index order its OnBegin method
     * reads.
     */
    using System;

    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        /// <summary>
        /// Finishes a MarkMobileEmployeeMessageRead call and reduces the response message to its
        /// single string result. A fault thrown by the underlying End call passes through here to
        /// InvokeAsync, which reports it as the completion's Error instead of a result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndMarkMobileEmployeeMessageRead(System.IAsyncResult result) {
            // The cast to MobileWSV2Soap is what reaches the interface's End method. This private
            // method has the same name and parameter list, so without the cast the call would bind
            // to itself and recurse.
            return ((MobileWSV2Soap)(this)).EndMarkMobileEmployeeMessageRead(result).Body.MarkMobileEmployeeMessageReadResult;
        }
        
        /// <summary>
        /// Adapter with the BeginOperationDelegate shape. InvokeAsync hands back the array built in
        /// MarkMobileEmployeeMessageReadAsync, and this method reads the user name from index 0,
        /// the message id from index 1 and the read time from index 2.
        /// </summary>
        private System.IAsyncResult OnBeginMarkMobileEmployeeMessageRead(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // Unboxing to Guid and DateTime needs the slot to hold exactly that boxed type. A null
            // or a differently typed value throws here on the client, before anything is sent.
            System.Guid mobileEmployeeMessageId = ((System.Guid)(inValues[1]));
            System.DateTime readDateTime = ((System.DateTime)(inValues[2]));
            // The returned IAsyncResult is what InvokeAsync later passes to the End delegate once
            // the call completes.
            return this.BeginMarkMobileEmployeeMessageRead(userName, mobileEmployeeMessageId, readDateTime, callback, asyncState);
        }
        
        /// <summary>
        /// Adapter with the EndOperationDelegate shape. InvokeAsync stores the returned array as
        /// the Results of the completion data, so the single string result sits at index 0.
        /// </summary>
        private object[] OnEndMarkMobileEmployeeMessageRead(System.IAsyncResult result) {
            string retVal = this.EndMarkMobileEmployeeMessageRead(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// SendOrPostCallback that InvokeAsync posts when the call has finished, through the
        /// AsyncOperation it created when the call started. If nothing is subscribed to
        /// MarkMobileEmployeeMessageReadCompleted, the result or error is dropped.
        /// </summary>
        private void OnMarkMobileEmployeeMessageReadCompleted(object state) {
            if ((this.MarkMobileEmployeeMessageReadCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that InvokeAsync built. It
                // carries the OnEnd results, any error, the cancelled flag and the caller's
                // userState.
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Re-wraps the generic completion data in this operation's own event args type,
                // with this client as the sender.
                this.MarkMobileEmployeeMessageReadCompleted(this, new MarkMobileEmployeeMessageReadCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that passes a null userState, so handlers see null in UserState for calls
        /// started this way.
        /// </summary>
        public void MarkMobileEmployeeMessageReadAsync(string userName, System.Guid mobileEmployeeMessageId, System.DateTime readDateTime) {
            this.MarkMobileEmployeeMessageReadAsync(userName, mobileEmployeeMessageId, readDateTime, null);
        }
        
        /// <summary>
        /// Returns at once without waiting for the service. The outcome arrives only through the
        /// MarkMobileEmployeeMessageReadCompleted event.
        /// </summary>
        public void MarkMobileEmployeeMessageReadAsync(string userName, System.Guid mobileEmployeeMessageId, System.DateTime readDateTime, object userState) {
            // Each null check creates its delegate only on the first call on this client instance.
            // Later calls reuse the same delegate objects stored in the fields.
            if ((this.onBeginMarkMobileEmployeeMessageReadDelegate == null)) {
                this.onBeginMarkMobileEmployeeMessageReadDelegate = new BeginOperationDelegate(this.OnBeginMarkMobileEmployeeMessageRead);
            }
            if ((this.onEndMarkMobileEmployeeMessageReadDelegate == null)) {
                this.onEndMarkMobileEmployeeMessageReadDelegate = new EndOperationDelegate(this.OnEndMarkMobileEmployeeMessageRead);
            }
            if ((this.onMarkMobileEmployeeMessageReadCompletedDelegate == null)) {
                this.onMarkMobileEmployeeMessageReadCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkMobileEmployeeMessageReadCompleted);
            }
            // The slots must stay in the order userName, mobileEmployeeMessageId, readDateTime to
            // match OnBeginMarkMobileEmployeeMessageRead. userState is passed separately and comes
            // back unchanged in the event's UserState.
            base.InvokeAsync(this.onBeginMarkMobileEmployeeMessageReadDelegate, new object[] {
                        userName,
                        mobileEmployeeMessageId,
                        readDateTime}, this.onEndMarkMobileEmployeeMessageReadDelegate, this.onMarkMobileEmployeeMessageReadCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface implementation that forwards the prepared request to the channel that
        /// ClientBase manages. It adds no logic of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginEnableManagerFunctions(EnableManagerFunctionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEnableManagerFunctions(request, callback, asyncState);
        }

        /// <summary>
        /// Builds the EnableManagerFunctions request from the two arguments and starts the call.
        /// Every call allocates its own request and body, so calls in flight at the same time do
        /// not share message objects.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginEnableManagerFunctions(string userName, System.DateTime checkDateTime, System.AsyncCallback callback, object asyncState) {
            EnableManagerFunctionsRequest inValue = new EnableManagerFunctionsRequest();
            inValue.Body = new EnableManagerFunctionsRequestBody();
            inValue.Body.userName = userName;
            // checkDateTime is stored as a DateTime. No conversion to text or to another time zone
            // happens in this client code.
            inValue.Body.checkDateTime = checkDateTime;
            // The interface cast is required because the member taking a request object is
            // implemented explicitly and cannot be called by name on the class.
            return ((MobileWSV2Soap)(this)).BeginEnableManagerFunctions(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call on the channel. The channel's End call either returns the response
        /// message or throws the fault or communication error of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        EnableManagerFunctionsResponse MobileWSV2Soap.EndEnableManagerFunctions(System.IAsyncResult result) {
            return base.Channel.EndEnableManagerFunctions(result);
        }

        /// <summary>
        /// Extracts the string result from the response body. For example, if the service returns a
        /// body whose EnableManagerFunctionsResult is "x", this returns "x", and
        /// OnEndEnableManagerFunctions then puts it at index 0 of the results.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndEnableManagerFunctions(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndEnableManagerFunctions(result).Body.EnableManagerFunctionsResult;
        }
        
        /// <summary>
        /// Reads the two-slot array packed by EnableManagerFunctionsAsync: the user name at index 0
        /// and the check time at index 1.
        /// </summary>
        private System.IAsyncResult OnBeginEnableManagerFunctions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.DateTime checkDateTime = ((System.DateTime)(inValues[1]));
            return this.BeginEnableManagerFunctions(userName, checkDateTime, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string so that InvokeAsync can store it as the Results of the
        /// completion data.
        /// </summary>
        private object[] OnEndEnableManagerFunctions(System.IAsyncResult result) {
            string retVal = this.EndEnableManagerFunctions(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state is cast only when a handler is attached. An unsubscribed completion costs only
        /// the null check.
        /// </summary>
        private void OnEnableManagerFunctionsCompleted(object state) {
            if ((this.EnableManagerFunctionsCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.EnableManagerFunctionsCompleted(this, new EnableManagerFunctionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState, so handlers cannot use UserState to tell these calls apart.
        /// </summary>
        public void EnableManagerFunctionsAsync(string userName, System.DateTime checkDateTime) {
            this.EnableManagerFunctionsAsync(userName, checkDateTime, null);
        }
        
        /// <summary>
        /// Same setup as the other Async methods: three delegates cached per client instance, then
        /// a single non-blocking InvokeAsync call.
        /// </summary>
        public void EnableManagerFunctionsAsync(string userName, System.DateTime checkDateTime, object userState) {
            if ((this.onBeginEnableManagerFunctionsDelegate == null)) {
                this.onBeginEnableManagerFunctionsDelegate = new BeginOperationDelegate(this.OnBeginEnableManagerFunctions);
            }
            if ((this.onEndEnableManagerFunctionsDelegate == null)) {
                this.onEndEnableManagerFunctionsDelegate = new EndOperationDelegate(this.OnEndEnableManagerFunctions);
            }
            if ((this.onEnableManagerFunctionsCompletedDelegate == null)) {
                this.onEnableManagerFunctionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEnableManagerFunctionsCompleted);
            }
            // The array order userName, checkDateTime must match the indexes read in
            // OnBeginEnableManagerFunctions.
            base.InvokeAsync(this.onBeginEnableManagerFunctionsDelegate, new object[] {
                        userName,
                        checkDateTime}, this.onEndEnableManagerFunctionsDelegate, this.onEnableManagerFunctionsCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the standby history request to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateEmployeeStandbyHistory(UpdateEmployeeStandbyHistoryRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEmployeeStandbyHistory(request, callback, asyncState);
        }

        /// <summary>
        /// Copies five values unchanged into the body: the standby flag, the mobile user name, the
        /// current time as a string, a time zone string and an integer offset. The client does not
        /// parse or check the time string, so whatever format the caller uses is what gets sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateEmployeeStandbyHistory(bool onStandby, string mobileUserName, string currentTimeString, string currentTimeZone, int currentTimeUTCOffset, System.AsyncCallback callback, object asyncState) {
            UpdateEmployeeStandbyHistoryRequest inValue = new UpdateEmployeeStandbyHistoryRequest();
            inValue.Body = new UpdateEmployeeStandbyHistoryRequestBody();
            inValue.Body.onStandby = onStandby;
            inValue.Body.mobileUserName = mobileUserName;
            inValue.Body.currentTimeString = currentTimeString;
            inValue.Body.currentTimeZone = currentTimeZone;
            inValue.Body.currentTimeUTCOffset = currentTimeUTCOffset;
            // The call goes through the interface so that it reaches the explicit implementation
            // that takes the request object.
            return ((MobileWSV2Soap)(this)).BeginUpdateEmployeeStandbyHistory(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the channel's response message, or throws the call's error, which InvokeAsync
        /// then reports as the completion's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateEmployeeStandbyHistoryResponse MobileWSV2Soap.EndUpdateEmployeeStandbyHistory(System.IAsyncResult result) {
            return base.Channel.EndUpdateEmployeeStandbyHistory(result);
        }

        /// <summary>
        /// Keeps only the string result from the response body and drops the message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateEmployeeStandbyHistory(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndUpdateEmployeeStandbyHistory(result).Body.UpdateEmployeeStandbyHistoryResult;
        }
        
        private System.IAsyncResult OnBeginUpdateEmployeeStandbyHistory(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Five slots in the order onStandby, mobileUserName, currentTimeString,
            // currentTimeZone, currentTimeUTCOffset. For example,
            // UpdateEmployeeStandbyHistoryAsync(true, name, timeText, zoneText, 60) packs {true,
            // name, timeText, zoneText, 60}, and index 4 unboxes back to the int 60.
            bool onStandby = ((bool)(inValues[0]));
            string mobileUserName = ((string)(inValues[1]));
            string currentTimeString = ((string)(inValues[2]));
            string currentTimeZone = ((string)(inValues[3]));
            // The unbox to int needs a boxed int exactly. The Async method's int parameter ensures
            // this; a boxed long or short in this slot would throw InvalidCastException.
            int currentTimeUTCOffset = ((int)(inValues[4]));
            return this.BeginUpdateEmployeeStandbyHistory(onStandby, mobileUserName, currentTimeString, currentTimeZone, currentTimeUTCOffset, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string as the single entry that becomes the completion's Results.
        /// </summary>
        private object[] OnEndUpdateEmployeeStandbyHistory(System.IAsyncResult result) {
            string retVal = this.EndUpdateEmployeeStandbyHistory(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises UpdateEmployeeStandbyHistoryCompleted only when a handler is attached, passing
        /// the results, error, cancelled flag and user state through unchanged.
        /// </summary>
        private void OnUpdateEmployeeStandbyHistoryCompleted(object state) {
            if ((this.UpdateEmployeeStandbyHistoryCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEmployeeStandbyHistoryCompleted(this, new UpdateEmployeeStandbyHistoryCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void UpdateEmployeeStandbyHistoryAsync(bool onStandby, string mobileUserName, string currentTimeString, string currentTimeZone, int currentTimeUTCOffset) {
            this.UpdateEmployeeStandbyHistoryAsync(onStandby, mobileUserName, currentTimeString, currentTimeZone, currentTimeUTCOffset, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call. The method returns before
        /// the service replies.
        /// </summary>
        public void UpdateEmployeeStandbyHistoryAsync(bool onStandby, string mobileUserName, string currentTimeString, string currentTimeZone, int currentTimeUTCOffset, object userState) {
            if ((this.onBeginUpdateEmployeeStandbyHistoryDelegate == null)) {
                this.onBeginUpdateEmployeeStandbyHistoryDelegate = new BeginOperationDelegate(this.OnBeginUpdateEmployeeStandbyHistory);
            }
            if ((this.onEndUpdateEmployeeStandbyHistoryDelegate == null)) {
                this.onEndUpdateEmployeeStandbyHistoryDelegate = new EndOperationDelegate(this.OnEndUpdateEmployeeStandbyHistory);
            }
            if ((this.onUpdateEmployeeStandbyHistoryCompletedDelegate == null)) {
                this.onUpdateEmployeeStandbyHistoryCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEmployeeStandbyHistoryCompleted);
            }
            // The packing order here must match the indexes in
            // OnBeginUpdateEmployeeStandbyHistory. Moving any slot would shift every later cast.
            base.InvokeAsync(this.onBeginUpdateEmployeeStandbyHistoryDelegate, new object[] {
                        onStandby,
                        mobileUserName,
                        currentTimeString,
                        currentTimeZone,
                        currentTimeUTCOffset}, this.onEndUpdateEmployeeStandbyHistoryDelegate, this.onUpdateEmployeeStandbyHistoryCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the save request to the channel with no changes.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSaveMobileCount(SaveMobileCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSaveMobileCount(request, callback, asyncState);
        }

        /// <summary>
        /// Six values go into the body: user name, store id, numeric id, finish date as a string,
        /// count type and countXml. The client neither parses countXml nor validates finishDate;
        /// both are sent exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSaveMobileCount(string userName, string storeId, int id, string finishDate, string countType, string countXml, System.AsyncCallback callback, object asyncState) {
            SaveMobileCountRequest inValue = new SaveMobileCountRequest();
            inValue.Body = new SaveMobileCountRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            inValue.Body.id = id;
            inValue.Body.finishDate = finishDate;
            inValue.Body.countType = countType;
            // countXml is carried as a plain string value inside the SOAP body. Any markup it
            // contains is serialized as text, not as nested elements.
            inValue.Body.countXml = countXml;
            // The interface cast selects the explicit member that takes SaveMobileCountRequest,
            // not this private overload with loose arguments.
            return ((MobileWSV2Soap)(this)).BeginSaveMobileCount(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveMobileCountResponse MobileWSV2Soap.EndSaveMobileCount(System.IAsyncResult result) {
            return base.Channel.EndSaveMobileCount(result);
        }

        /// <summary>
        /// Returns SaveMobileCountResult from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSaveMobileCount(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndSaveMobileCount(result).Body.SaveMobileCountResult;
        }
        
        /// <summary>
        /// Reads the six slots that SaveMobileCountAsync packed. Index 2 is the only value-type
        /// slot, and unboxing it needs a boxed int.
        /// </summary>
        private System.IAsyncResult OnBeginSaveMobileCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            int id = ((int)(inValues[2]));
            string finishDate = ((string)(inValues[3]));
            string countType = ((string)(inValues[4]));
            string countXml = ((string)(inValues[5]));
            return this.BeginSaveMobileCount(userName, storeId, id, finishDate, countType, countXml, callback, asyncState);
        }
        
        /// <summary>
        /// The single-entry array is what the completion data exposes as Results.
        /// </summary>
        private object[] OnEndSaveMobileCount(System.IAsyncResult result) {
            string retVal = this.EndSaveMobileCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds SaveMobileCountCompletedEventArgs from the generic completion data only when
        /// someone listens for SaveMobileCountCompleted.
        /// </summary>
        private void OnSaveMobileCountCompleted(object state) {
            if ((this.SaveMobileCountCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.SaveMobileCountCompleted(this, new SaveMobileCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void SaveMobileCountAsync(string userName, string storeId, int id, string finishDate, string countType, string countXml) {
            this.SaveMobileCountAsync(userName, storeId, id, finishDate, countType, countXml, null);
        }
        
        /// <summary>
        /// Lazily creates and caches the three delegates, then starts the call without blocking.
        /// </summary>
        public void SaveMobileCountAsync(string userName, string storeId, int id, string finishDate, string countType, string countXml, object userState) {
            if ((this.onBeginSaveMobileCountDelegate == null)) {
                this.onBeginSaveMobileCountDelegate = new BeginOperationDelegate(this.OnBeginSaveMobileCount);
            }
            if ((this.onEndSaveMobileCountDelegate == null)) {
                this.onEndSaveMobileCountDelegate = new EndOperationDelegate(this.OnEndSaveMobileCount);
            }
            if ((this.onSaveMobileCountCompletedDelegate == null)) {
                this.onSaveMobileCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSaveMobileCountCompleted);
            }
            // The order userName, storeId, id, finishDate, countType, countXml must stay aligned
            // with OnBeginSaveMobileCount.
            base.InvokeAsync(this.onBeginSaveMobileCountDelegate, new object[] {
                        userName,
                        storeId,
                        id,
                        finishDate,
                        countType,
                        countXml}, this.onEndSaveMobileCountDelegate, this.onSaveMobileCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteMobileCount(DeleteMobileCountRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobileCount(request, callback, asyncState);
        }

        /// <summary>
        /// Carries the same first five fields in the same order as the save request, without
        /// countXml. The argument arrays of the two operations differ only by that sixth slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteMobileCount(string userName, string storeId, int id, string finishDate, string countType, System.AsyncCallback callback, object asyncState) {
            DeleteMobileCountRequest inValue = new DeleteMobileCountRequest();
            inValue.Body = new DeleteMobileCountRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            inValue.Body.id = id;
            inValue.Body.finishDate = finishDate;
            inValue.Body.countType = countType;
            return ((MobileWSV2Soap)(this)).BeginDeleteMobileCount(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMobileCountResponse MobileWSV2Soap.EndDeleteMobileCount(System.IAsyncResult result) {
            return base.Channel.EndDeleteMobileCount(result);
        }

        /// <summary>
        /// Returns DeleteMobileCountResult from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteMobileCount(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndDeleteMobileCount(result).Body.DeleteMobileCountResult;
        }
        
        /// <summary>
        /// Five slots; index 2 must be a boxed int for the unbox to succeed.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMobileCount(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            int id = ((int)(inValues[2]));
            string finishDate = ((string)(inValues[3]));
            string countType = ((string)(inValues[4]));
            return this.BeginDeleteMobileCount(userName, storeId, id, finishDate, countType, callback, asyncState);
        }
        
        private object[] OnEndDeleteMobileCount(System.IAsyncResult result) {
            string retVal = this.EndDeleteMobileCount(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteMobileCountCompleted only when it has a handler, so an unobserved delete
        /// completes silently.
        /// </summary>
        private void OnDeleteMobileCountCompleted(object state) {
            if ((this.DeleteMobileCountCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMobileCountCompleted(this, new DeleteMobileCountCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void DeleteMobileCountAsync(string userName, string storeId, int id, string finishDate, string countType) {
            this.DeleteMobileCountAsync(userName, storeId, id, finishDate, countType, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and hands the five arguments to InvokeAsync.
        /// </summary>
        public void DeleteMobileCountAsync(string userName, string storeId, int id, string finishDate, string countType, object userState) {
            if ((this.onBeginDeleteMobileCountDelegate == null)) {
                this.onBeginDeleteMobileCountDelegate = new BeginOperationDelegate(this.OnBeginDeleteMobileCount);
            }
            if ((this.onEndDeleteMobileCountDelegate == null)) {
                this.onEndDeleteMobileCountDelegate = new EndOperationDelegate(this.OnEndDeleteMobileCount);
            }
            if ((this.onDeleteMobileCountCompletedDelegate == null)) {
                this.onDeleteMobileCountCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMobileCountCompleted);
            }
            // This order must match the indexes read in OnBeginDeleteMobileCount.
            base.InvokeAsync(this.onBeginDeleteMobileCountDelegate, new object[] {
                        userName,
                        storeId,
                        id,
                        finishDate,
                        countType}, this.onEndDeleteMobileCountDelegate, this.onDeleteMobileCountCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetInventoryTemplates(GetInventoryTemplatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetInventoryTemplates(request, callback, asyncState);
        }

        /// <summary>
        /// The request body holds only the store id. It is passed as a string, so any formatting of
        /// it is left to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetInventoryTemplates(string storeId, System.AsyncCallback callback, object asyncState) {
            GetInventoryTemplatesRequest inValue = new GetInventoryTemplatesRequest();
            inValue.Body = new GetInventoryTemplatesRequestBody();
            inValue.Body.storeId = storeId;
            return ((MobileWSV2Soap)(this)).BeginGetInventoryTemplates(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetInventoryTemplatesResponse MobileWSV2Soap.EndGetInventoryTemplates(System.IAsyncResult result) {
            return base.Channel.EndGetInventoryTemplates(result);
        }

        /// <summary>
        /// Returns GetInventoryTemplatesResult, a single string, as the whole result of the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetInventoryTemplates(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndGetInventoryTemplates(result).Body.GetInventoryTemplatesResult;
        }
        
        /// <summary>
        /// A one-slot array: index 0 holds the store id.
        /// </summary>
        private System.IAsyncResult OnBeginGetInventoryTemplates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string storeId = ((string)(inValues[0]));
            return this.BeginGetInventoryTemplates(storeId, callback, asyncState);
        }
        
        private object[] OnEndGetInventoryTemplates(System.IAsyncResult result) {
            string retVal = this.EndGetInventoryTemplates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetInventoryTemplatesCompleted with the template string as the only entry in the
        /// results.
        /// </summary>
        private void OnGetInventoryTemplatesCompleted(object state) {
            if ((this.GetInventoryTemplatesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetInventoryTemplatesCompleted(this, new GetInventoryTemplatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetInventoryTemplatesAsync(string storeId) {
            this.GetInventoryTemplatesAsync(storeId, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use and starts the call. Here the argument array has one
        /// element.
        /// </summary>
        public void GetInventoryTemplatesAsync(string storeId, object userState) {
            if ((this.onBeginGetInventoryTemplatesDelegate == null)) {
                this.onBeginGetInventoryTemplatesDelegate = new BeginOperationDelegate(this.OnBeginGetInventoryTemplates);
            }
            if ((this.onEndGetInventoryTemplatesDelegate == null)) {
                this.onEndGetInventoryTemplatesDelegate = new EndOperationDelegate(this.OnEndGetInventoryTemplates);
            }
            if ((this.onGetInventoryTemplatesCompletedDelegate == null)) {
                this.onGetInventoryTemplatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetInventoryTemplatesCompleted);
            }
            base.InvokeAsync(this.onBeginGetInventoryTemplatesDelegate, new object[] {
                        storeId}, this.onEndGetInventoryTemplatesDelegate, this.onGetInventoryTemplatesCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateImageStorageMobile(UpdateImageStorageMobileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateImageStorageMobile(request, callback, asyncState);
        }

        /// <summary>
        /// Sends the user name and the xmlDS string unchanged in the request body. This client does
        /// no XML handling of its own.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateImageStorageMobile(string userName, string xmlDS, System.AsyncCallback callback, object asyncState) {
            UpdateImageStorageMobileRequest inValue = new UpdateImageStorageMobileRequest();
            inValue.Body = new UpdateImageStorageMobileRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.xmlDS = xmlDS;
            return ((MobileWSV2Soap)(this)).BeginUpdateImageStorageMobile(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateImageStorageMobileResponse MobileWSV2Soap.EndUpdateImageStorageMobile(System.IAsyncResult result) {
            return base.Channel.EndUpdateImageStorageMobile(result);
        }

        /// <summary>
        /// Returns UpdateImageStorageMobileResult from the response body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateImageStorageMobile(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndUpdateImageStorageMobile(result).Body.UpdateImageStorageMobileResult;
        }
        
        /// <summary>
        /// Reads the two slots that UpdateImageStorageMobileAsync packed: index 0 is the user name
        /// and index 1 is xmlDS.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateImageStorageMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string xmlDS = ((string)(inValues[1]));
            return this.BeginUpdateImageStorageMobile(userName, xmlDS, callback, asyncState);
        }
        
        private object[] OnEndUpdateImageStorageMobile(System.IAsyncResult result) {
            string retVal = this.EndUpdateImageStorageMobile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Re-wraps the completion data for UpdateImageStorageMobileCompleted when a handler is
        /// attached.
        /// </summary>
        private void OnUpdateImageStorageMobileCompleted(object state) {
            if ((this.UpdateImageStorageMobileCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateImageStorageMobileCompleted(this, new UpdateImageStorageMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateImageStorageMobileAsync(string userName, string xmlDS) {
            this.UpdateImageStorageMobileAsync(userName, xmlDS, null);
        }
        
        /// <summary>
        /// Caches the delegates on first use, then passes userName and xmlDS to InvokeAsync in the
        /// order OnBeginUpdateImageStorageMobile reads them.
        /// </summary>
        public void UpdateImageStorageMobileAsync(string userName, string xmlDS, object userState) {
            if ((this.onBeginUpdateImageStorageMobileDelegate == null)) {
                this.onBeginUpdateImageStorageMobileDelegate = new BeginOperationDelegate(this.OnBeginUpdateImageStorageMobile);
            }
            if ((this.onEndUpdateImageStorageMobileDelegate == null)) {
                this.onEndUpdateImageStorageMobileDelegate = new EndOperationDelegate(this.OnEndUpdateImageStorageMobile);
            }
            if ((this.onUpdateImageStorageMobileCompletedDelegate == null)) {
                this.onUpdateImageStorageMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateImageStorageMobileCompleted);
            }
            base.InvokeAsync(this.onBeginUpdateImageStorageMobileDelegate, new object[] {
                        userName,
                        xmlDS}, this.onEndUpdateImageStorageMobileDelegate, this.onUpdateImageStorageMobileCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetImageStorageByReferenceMobile(GetImageStorageByReferenceMobileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetImageStorageByReferenceMobile(request, callback, asyncState);
        }

        /// <summary>
        /// Three strings go into the request: user name, storage type and reference id. Because
        /// refId is a string, a numeric reference has to be formatted by the caller before this
        /// point.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetImageStorageByReferenceMobile(string userName, string imgStorageType, string refId, System.AsyncCallback callback, object asyncState) {
            GetImageStorageByReferenceMobileRequest inValue = new GetImageStorageByReferenceMobileRequest();
            inValue.Body = new GetImageStorageByReferenceMobileRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.imgStorageType = imgStorageType;
            inValue.Body.refId = refId;
            return ((MobileWSV2Soap)(this)).BeginGetImageStorageByReferenceMobile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call on the channel and returns the response message, or throws the call's
        /// error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetImageStorageByReferenceMobileResponse MobileWSV2Soap.EndGetImageStorageByReferenceMobile(System.IAsyncResult result) {
            return base.Channel.EndGetImageStorageByReferenceMobile(result);
        }

        /// <summary>
        /// Returns GetImageStorageByReferenceMobileResult from the response body as a single
        /// string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetImageStorageByReferenceMobile(System.IAsyncResult result) {
            return ((MobileWSV2Soap)(this)).EndGetImageStorageByReferenceMobile(result).Body.GetImageStorageByReferenceMobileResult;
        }
        
        /// <summary>
        /// Reads the three slots in order: user name, storage type and reference id.
        /// </summary>
        private System.IAsyncResult OnBeginGetImageStorageByReferenceMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string imgStorageType = ((string)(inValues[1]));
            string refId = ((string)(inValues[2]));
            return this.BeginGetImageStorageByReferenceMobile(userName, imgStorageType, refId, callback, asyncState);
        }
        
        /// <summary>
        /// Places the string result at index 0 of the completion's Results.
        /// </summary>
        private object[] OnEndGetImageStorageByReferenceMobile(System.IAsyncResult result) {
            string retVal = this.EndGetImageStorageByReferenceMobile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Like the other completion handlers, this raises its event only when a handler is
        /// attached. It passes Results, Error, Cancelled and UserState through unchanged in the
        /// typed event args.
        /// </summary>
        private void OnGetImageStorageByReferenceMobileCompleted(object state) {
            if ((this.GetImageStorageByReferenceMobileCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetImageStorageByReferenceMobileCompleted(this, new GetImageStorageByReferenceMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    }
