    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <summary>
        /// Wraps the three loose arguments in a request message and starts the call through the
        /// interface's request-taking Begin method. The IAsyncResult it returns must later go to
        /// the EndGetScheduleSlotsByUserStartEndDates overloads of this same client. The attribute
        /// only hides the member from editor completion lists and changes nothing at run time.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetScheduleSlotsByUserStartEndDates(string userName, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            GetScheduleSlotsByUserStartEndDatesRequest inValue = new GetScheduleSlotsByUserStartEndDatesRequest();
            // Body is assigned here so the three field writes below have an instance to write to,
            // whatever the request constructor leaves in Body.
            inValue.Body = new GetScheduleSlotsByUserStartEndDatesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.startDate = startDate;
            inValue.Body.endDate = endDate;
            // The cast is needed because the request-taking Begin is an explicit interface
            // implementation, which is reachable only through a MobileWSV2Soap reference. This
            // private overload has a different parameter list, so the call does not come back
            // here.
            return ((MobileWSV2Soap)(this)).BeginGetScheduleSlotsByUserStartEndDates(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Forwards straight to the channel. ClientBase creates base.Channel on first use through
        /// the CreateChannel override further down and then keeps returning that same instance. So
        /// this End reaches the MobileWSV2SoapClientChannel that started the operation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetScheduleSlotsByUserStartEndDatesResponse MobileWSV2Soap.EndGetScheduleSlotsByUserStartEndDates(System.IAsyncResult result) {
            return base.Channel.EndGetScheduleSlotsByUserStartEndDates(result);
        }
        
        /// <summary>
        /// Unwraps the response message to the single string the service returns for the slots.
        /// Parsing that string is left to callers. If the response arrives without a Body, reading
        /// the result throws, and InvokeAsync reports that exception as the Error of the completed
        /// event instead of throwing it to the caller.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetScheduleSlotsByUserStartEndDates(System.IAsyncResult result) {
            // Goes through the interface cast to reach the explicit End above, which yields the
            // whole response message rather than just the string.
            GetScheduleSlotsByUserStartEndDatesResponse retVal = ((MobileWSV2Soap)(this)).EndGetScheduleSlotsByUserStartEndDates(result);
            return retVal.Body.GetScheduleSlotsByUserStartEndDatesResult;
        }
        
        /// <summary>
        /// This is the begin delegate that ClientBase.InvokeAsync calls with the object array built
        /// in GetScheduleSlotsByUserStartEndDatesAsync. Positions are fixed by that array: 0 is
        /// userName, 1 is startDate and 2 is endDate. Reordering one side without the other gives
        /// an InvalidCastException, or silently swapped dates if only the two dates trade places.
        /// </summary>
        private System.IAsyncResult OnBeginGetScheduleSlotsByUserStartEndDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // Unboxing to DateTime needs a boxed DateTime exactly. A null or any other type in
            // this slot throws instead of defaulting.
            System.DateTime startDate = ((System.DateTime)(inValues[1]));
            System.DateTime endDate = ((System.DateTime)(inValues[2]));
            return this.BeginGetScheduleSlotsByUserStartEndDates(userName, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// This is the end delegate. The array it returns becomes the Results of the
        /// InvokeAsyncCompletedEventArgs, so the slot string is the one and only element.
        /// </summary>
        private object[] OnEndGetScheduleSlotsByUserStartEndDates(System.IAsyncResult result) {
            string retVal = this.EndGetScheduleSlotsByUserStartEndDates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this callback through an AsyncOperation, so it runs on the
        /// synchronization context captured when InvokeAsync started, such as a UI thread. With no
        /// subscribers, the result and any error are dropped without notice.
        /// </summary>
        private void OnGetScheduleSlotsByUserStartEndDatesCompleted(object state) {
            if ((this.GetScheduleSlotsByUserStartEndDatesCompleted != null)) {
                // The state is the InvokeAsyncCompletedEventArgs that ClientBase built from the
                // end delegate's output or from the exception it caught. Results, Error, Cancelled
                // and UserState are handed on to the typed event arguments.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetScheduleSlotsByUserStartEndDatesCompleted(this, new GetScheduleSlotsByUserStartEndDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes null as userState. Overlapping calls started through this overload cannot be told
        /// apart by UserState in the completed handler.
        /// </summary>
        public void GetScheduleSlotsByUserStartEndDatesAsync(string userName, System.DateTime startDate, System.DateTime endDate) {
            this.GetScheduleSlotsByUserStartEndDatesAsync(userName, startDate, endDate, null);
        }
        
        /// <summary>
        /// Event-based entry point. It returns at once and reports through
        /// GetScheduleSlotsByUserStartEndDatesCompleted. The three delegates are created on first
        /// use and kept in fields, so later calls reuse the same instances instead of allocating
        /// new ones each time.
        /// </summary>
        public void GetScheduleSlotsByUserStartEndDatesAsync(string userName, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginGetScheduleSlotsByUserStartEndDatesDelegate == null)) {
                this.onBeginGetScheduleSlotsByUserStartEndDatesDelegate = new BeginOperationDelegate(this.OnBeginGetScheduleSlotsByUserStartEndDates);
            }
            if ((this.onEndGetScheduleSlotsByUserStartEndDatesDelegate == null)) {
                this.onEndGetScheduleSlotsByUserStartEndDatesDelegate = new EndOperationDelegate(this.OnEndGetScheduleSlotsByUserStartEndDates);
            }
            if ((this.onGetScheduleSlotsByUserStartEndDatesCompletedDelegate == null)) {
                this.onGetScheduleSlotsByUserStartEndDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScheduleSlotsByUserStartEndDatesCompleted);
            }
            // OnBeginGetScheduleSlotsByUserStartEndDates reads this array by index, so the element
            // order here must stay in step with it. userState travels untouched to the event
            // arguments, which is how a caller matches several overlapping requests to their
            // results.
            base.InvokeAsync(this.onBeginGetScheduleSlotsByUserStartEndDatesDelegate, new object[] {
                        userName,
                        startDate,
                        endDate}, this.onEndGetScheduleSlotsByUserStartEndDatesDelegate, this.onGetScheduleSlotsByUserStartEndDatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Hands the already wrapped request to the channel unchanged. Callers in this class reach
        /// it through the interface cast in the private overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetScheduleSlotsByUserDate(GetScheduleSlotsByUserDateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScheduleSlotsByUserDate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Same wrapping as the start and end date variant, but with one businessDate instead of a
        /// range. The request body receives only userName and businessDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetScheduleSlotsByUserDate(string userName, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            GetScheduleSlotsByUserDateRequest inValue = new GetScheduleSlotsByUserDateRequest();
            inValue.Body = new GetScheduleSlotsByUserDateRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.businessDate = businessDate;
            return ((MobileWSV2Soap)(this)).BeginGetScheduleSlotsByUserDate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the full response message from the channel. The private overload below reduces
        /// it to the result string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetScheduleSlotsByUserDateResponse MobileWSV2Soap.EndGetScheduleSlotsByUserDate(System.IAsyncResult result) {
            return base.Channel.EndGetScheduleSlotsByUserDate(result);
        }
        
        /// <summary>
        /// Extracts GetScheduleSlotsByUserDateResult as a plain string. As with the range query, a
        /// missing Body surfaces as the completed event's Error when this runs under InvokeAsync.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetScheduleSlotsByUserDate(System.IAsyncResult result) {
            GetScheduleSlotsByUserDateResponse retVal = ((MobileWSV2Soap)(this)).EndGetScheduleSlotsByUserDate(result);
            return retVal.Body.GetScheduleSlotsByUserDateResult;
        }
        
        /// <summary>
        /// Reads the two-element array built in GetScheduleSlotsByUserDateAsync: index 0 is the
        /// user name and index 1 the business date.
        /// </summary>
        private System.IAsyncResult OnBeginGetScheduleSlotsByUserDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.DateTime businessDate = ((System.DateTime)(inValues[1]));
            return this.BeginGetScheduleSlotsByUserDate(userName, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the string as the single element of Results, the same shape the other schedule
        /// queries produce.
        /// </summary>
        private object[] OnEndGetScheduleSlotsByUserDate(System.IAsyncResult result) {
            string retVal = this.EndGetScheduleSlotsByUserDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// The state carries the error, the cancel flag, the user state and the one-element results
        /// array. Nothing is raised when no handler is attached.
        /// </summary>
        private void OnGetScheduleSlotsByUserDateCompleted(object state) {
            if ((this.GetScheduleSlotsByUserDateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetScheduleSlotsByUserDateCompleted(this, new GetScheduleSlotsByUserDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload that sends null as userState.
        /// </summary>
        public void GetScheduleSlotsByUserDateAsync(string userName, System.DateTime businessDate) {
            this.GetScheduleSlotsByUserDateAsync(userName, businessDate, null);
        }
        
        /// <summary>
        /// Caches the begin, end and completion delegates for this operation on first use, then
        /// queues the call. The method returns before the service has answered.
        /// </summary>
        public void GetScheduleSlotsByUserDateAsync(string userName, System.DateTime businessDate, object userState) {
            if ((this.onBeginGetScheduleSlotsByUserDateDelegate == null)) {
                this.onBeginGetScheduleSlotsByUserDateDelegate = new BeginOperationDelegate(this.OnBeginGetScheduleSlotsByUserDate);
            }
            if ((this.onEndGetScheduleSlotsByUserDateDelegate == null)) {
                this.onEndGetScheduleSlotsByUserDateDelegate = new EndOperationDelegate(this.OnEndGetScheduleSlotsByUserDate);
            }
            if ((this.onGetScheduleSlotsByUserDateCompletedDelegate == null)) {
                this.onGetScheduleSlotsByUserDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScheduleSlotsByUserDateCompleted);
            }
            // The element order must match the indexes read in OnBeginGetScheduleSlotsByUserDate.
            base.InvokeAsync(this.onBeginGetScheduleSlotsByUserDateDelegate, new object[] {
                        userName,
                        businessDate}, this.onEndGetScheduleSlotsByUserDateDelegate, this.onGetScheduleSlotsByUserDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Store-and-date query. The wrapped request is passed to the channel unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetScheduleSlotsByStoreDate(GetScheduleSlotsByStoreDateRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScheduleSlotsByStoreDate(request, callback, asyncState);
        }
        
        /// <summary>
        /// Takes three inputs. userName and storeId both travel as strings in the request body,
        /// next to the single businessDate.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetScheduleSlotsByStoreDate(string userName, string storeId, System.DateTime businessDate, System.AsyncCallback callback, object asyncState) {
            GetScheduleSlotsByStoreDateRequest inValue = new GetScheduleSlotsByStoreDateRequest();
            inValue.Body = new GetScheduleSlotsByStoreDateRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            inValue.Body.businessDate = businessDate;
            return ((MobileWSV2Soap)(this)).BeginGetScheduleSlotsByStoreDate(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole GetScheduleSlotsByStoreDateResponse. Extraction happens in the private
        /// overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetScheduleSlotsByStoreDateResponse MobileWSV2Soap.EndGetScheduleSlotsByStoreDate(System.IAsyncResult result) {
            return base.Channel.EndGetScheduleSlotsByStoreDate(result);
        }
        
        /// <summary>
        /// Extracts GetScheduleSlotsByStoreDateResult, which is again one string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetScheduleSlotsByStoreDate(System.IAsyncResult result) {
            GetScheduleSlotsByStoreDateResponse retVal = ((MobileWSV2Soap)(this)).EndGetScheduleSlotsByStoreDate(result);
            return retVal.Body.GetScheduleSlotsByStoreDateResult;
        }
        
        /// <summary>
        /// Index 0 is the user name, 1 the store id and 2 the business date, matching the array in
        /// GetScheduleSlotsByStoreDateAsync. Casting null to string succeeds, so a null storeId
        /// passes through here and reaches the request body as null.
        /// </summary>
        private System.IAsyncResult OnBeginGetScheduleSlotsByStoreDate(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            System.DateTime businessDate = ((System.DateTime)(inValues[2]));
            return this.BeginGetScheduleSlotsByStoreDate(userName, storeId, businessDate, callback, asyncState);
        }
        
        /// <summary>
        /// Results always has exactly one element, the store slot string.
        /// </summary>
        private object[] OnEndGetScheduleSlotsByStoreDate(System.IAsyncResult result) {
            string retVal = this.EndGetScheduleSlotsByStoreDate(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetScheduleSlotsByStoreDateCompleted on the captured context, or does nothing
        /// when no handler is attached.
        /// </summary>
        private void OnGetScheduleSlotsByStoreDateCompleted(object state) {
            if ((this.GetScheduleSlotsByStoreDateCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetScheduleSlotsByStoreDateCompleted(this, new GetScheduleSlotsByStoreDateCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Overload with no user state.
        /// </summary>
        public void GetScheduleSlotsByStoreDateAsync(string userName, string storeId, System.DateTime businessDate) {
            this.GetScheduleSlotsByStoreDateAsync(userName, storeId, businessDate, null);
        }
        
        /// <summary>
        /// Creates the three delegates lazily, then hands the call to ClientBase.InvokeAsync, which
        /// runs the begin delegate and later the end and completion delegates.
        /// </summary>
        public void GetScheduleSlotsByStoreDateAsync(string userName, string storeId, System.DateTime businessDate, object userState) {
            if ((this.onBeginGetScheduleSlotsByStoreDateDelegate == null)) {
                this.onBeginGetScheduleSlotsByStoreDateDelegate = new BeginOperationDelegate(this.OnBeginGetScheduleSlotsByStoreDate);
            }
            if ((this.onEndGetScheduleSlotsByStoreDateDelegate == null)) {
                this.onEndGetScheduleSlotsByStoreDateDelegate = new EndOperationDelegate(this.OnEndGetScheduleSlotsByStoreDate);
            }
            if ((this.onGetScheduleSlotsByStoreDateCompletedDelegate == null)) {
                this.onGetScheduleSlotsByStoreDateCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScheduleSlotsByStoreDateCompleted);
            }
            // The order userName, storeId, businessDate is the one
            // OnBeginGetScheduleSlotsByStoreDate relies on.
            base.InvokeAsync(this.onBeginGetScheduleSlotsByStoreDateDelegate, new object[] {
                        userName,
                        storeId,
                        businessDate}, this.onEndGetScheduleSlotsByStoreDateDelegate, this.onGetScheduleSlotsByStoreDateCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for opening. OpenAsync passes null for inValues, and this method never
        /// reads it. The work is the asynchronous open of the client's own communication object.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        /// <summary>
        /// Opening produces no value, so this returns null and OnOpenCompleted builds plain
        /// AsyncCompletedEventArgs without Results. An exception from EndOpen is caught by
        /// InvokeAsync and shows up as Error.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        /// <summary>
        /// Reports only the error, the cancelled flag and the user state, since there is no result
        /// to pass on.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Opens with a null user state.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <summary>
        /// Queues the open through the same InvokeAsync pipeline as the service operations, so
        /// OpenCompleted also arrives on the captured synchronization context.
        /// </summary>
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin delegate for closing. Like the open path, it ignores inValues, which CloseAsync
        /// passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        /// <summary>
        /// Returns null because closing has no result. An exception from EndClose is reported as
        /// the Error of CloseCompleted rather than thrown.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        /// <summary>
        /// Turns the InvokeAsync state into AsyncCompletedEventArgs for CloseCompleted listeners.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Closes with a null user state.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <summary>
        /// A closed ICommunicationObject cannot be opened again, so once this completes the client
        /// cannot be used for further calls.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        /// <summary>
        /// ClientBase calls this to build the object behind base.Channel. Returning the nested
        /// class makes every Begin and End in the contract forward through ChannelBase.BeginInvoke
        /// and EndInvoke by operation name.
        /// </summary>
        protected override MobileWSV2Soap CreateChannel() {
            return new MobileWSV2SoapClientChannel(this);
        }
        
        private partial class MobileWSV2SoapClientChannel : ChannelBase<MobileWSV2Soap>, MobileWSV2Soap {
            
            /// <summary>
            /// Passing the client lets ChannelBase work with that client's endpoint and runtime.
            /// </summary>
            public MobileWSV2SoapClientChannel(System.ServiceModel.ClientBase<MobileWSV2Soap> client) : 
                    base(client) {
            }
            
            /// <summary>
            /// Wraps the request as the sole argument. The string names the contract operation that
            /// ChannelBase dispatches, so it must match the operation name exactly.
            /// </summary>
            public System.IAsyncResult BeginGetScheduleSlotsByStoreDateDaypart(GetScheduleSlotsByStoreDateDaypartRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetScheduleSlotsByStoreDateDaypart", _args, callback, asyncState);
                return _result;
            }
            
            public GetScheduleSlotsByStoreDateDaypartResponse EndGetScheduleSlotsByStoreDateDaypart(System.IAsyncResult result) {
                // EndInvoke gets an empty array because the operation has no out or ref
                // parameters. Errors from the call are thrown here, and the returned object is
                // cast to the response type the contract declares.
                object[] _args = new object[0];
                GetScheduleSlotsByStoreDateDaypartResponse _result = ((GetScheduleSlotsByStoreDateDaypartResponse)(base.EndInvoke("GetScheduleSlotsByStoreDateDaypart", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// GetSwapShiftsByEmployee starts like every other operation: one request argument,
            /// with the callback and asyncState passed straight through.
            /// </summary>
            public System.IAsyncResult BeginGetSwapShiftsByEmployee(GetSwapShiftsByEmployeeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSwapShiftsByEmployee", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// The IAsyncResult must be the one returned by BeginGetSwapShiftsByEmployee, since
            /// EndInvoke uses it to collect that call's reply.
            /// </summary>
            public GetSwapShiftsByEmployeeResponse EndGetSwapShiftsByEmployee(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSwapShiftsByEmployeeResponse _result = ((GetSwapShiftsByEmployeeResponse)(base.EndInvoke("GetSwapShiftsByEmployee", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSwapShiftsBySlot with the request as the only element of the argument
            /// array.
            /// </summary>
            public System.IAsyncResult BeginGetSwapShiftsBySlot(GetSwapShiftsBySlotRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSwapShiftsBySlot", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts what EndInvoke returns to GetSwapShiftsBySlotResponse. The operation name
            /// string is the same as in the matching Begin.
            /// </summary>
            public GetSwapShiftsBySlotResponse EndGetSwapShiftsBySlot(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSwapShiftsBySlotResponse _result = ((GetSwapShiftsBySlotResponse)(base.EndInvoke("GetSwapShiftsBySlot", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetAvailableShifts. The returned IAsyncResult also carries asyncState back to
            /// the callback.
            /// </summary>
            public System.IAsyncResult BeginGetAvailableShifts(GetAvailableShiftsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetAvailableShifts", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Under the asynchronous call pattern, End waits if the call has not finished, so
            /// callers usually reach it from the callback given to Begin.
            /// </summary>
            public GetAvailableShiftsResponse EndGetAvailableShifts(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetAvailableShiftsResponse _result = ((GetAvailableShiftsResponse)(base.EndInvoke("GetAvailableShifts", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetPendingSlotRequestsByUser. The callback and asyncState go unchanged to
            /// ChannelBase.
            /// </summary>
            public System.IAsyncResult BeginGetPendingSlotRequestsByUser(GetPendingSlotRequestsByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetPendingSlotRequestsByUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Empty array because this operation returns everything in the response object.
            /// </summary>
            public GetPendingSlotRequestsByUserResponse EndGetPendingSlotRequestsByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetPendingSlotRequestsByUserResponse _result = ((GetPendingSlotRequestsByUserResponse)(base.EndInvoke("GetPendingSlotRequestsByUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetTradeRequestEmployees with the single wrapped request.
            /// </summary>
            public System.IAsyncResult BeginGetTradeRequestEmployees(GetTradeRequestEmployeesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetTradeRequestEmployees", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Any error from the service is thrown from this End call, not from the Begin.
            /// </summary>
            public GetTradeRequestEmployeesResponse EndGetTradeRequestEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetTradeRequestEmployeesResponse _result = ((GetTradeRequestEmployeesResponse)(base.EndInvoke("GetTradeRequestEmployees", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetSlotRequestEmployees. The name string has to agree with the End below.
            /// </summary>
            public System.IAsyncResult BeginGetSlotRequestEmployees(GetSlotRequestEmployeesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetSlotRequestEmployees", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects and casts the GetSlotRequestEmployees reply.
            /// </summary>
            public GetSlotRequestEmployeesResponse EndGetSlotRequestEmployees(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetSlotRequestEmployeesResponse _result = ((GetSlotRequestEmployeesResponse)(base.EndInvoke("GetSlotRequestEmployees", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetRequests with one request argument.
            /// </summary>
            public System.IAsyncResult BeginGetRequests(GetRequestsRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetRequests", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Returns the GetRequestsResponse tied to the given IAsyncResult.
            /// </summary>
            public GetRequestsResponse EndGetRequests(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetRequestsResponse _result = ((GetRequestsResponse)(base.EndInvoke("GetRequests", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetStoreLinksByUser.
            /// </summary>
            public System.IAsyncResult BeginGetStoreLinksByUser(GetStoreLinksByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetStoreLinksByUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes GetStoreLinksByUser, with no out parameters to fill.
            /// </summary>
            public GetStoreLinksByUserResponse EndGetStoreLinksByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetStoreLinksByUserResponse _result = ((GetStoreLinksByUserResponse)(base.EndInvoke("GetStoreLinksByUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetEmployeeStoreLinksByUser, a separate operation name from
            /// GetStoreLinksByUser above even though the shapes match.
            /// </summary>
            public System.IAsyncResult BeginGetEmployeeStoreLinksByUser(GetEmployeeStoreLinksByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetEmployeeStoreLinksByUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to GetEmployeeStoreLinksByUserResponse.
            /// </summary>
            public GetEmployeeStoreLinksByUserResponse EndGetEmployeeStoreLinksByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetEmployeeStoreLinksByUserResponse _result = ((GetEmployeeStoreLinksByUserResponse)(base.EndInvoke("GetEmployeeStoreLinksByUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateTradeRequest. As with every Begin here, the request object is placed in
            /// a one-element array.
            /// </summary>
            public System.IAsyncResult BeginCreateTradeRequest(CreateTradeRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CreateTradeRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends CreateTradeRequest, and any error the service returns is raised here.
            /// </summary>
            public CreateTradeRequestResponse EndCreateTradeRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                CreateTradeRequestResponse _result = ((CreateTradeRequestResponse)(base.EndInvoke("CreateTradeRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateTradeRequestLink.
            /// </summary>
            public System.IAsyncResult BeginCreateTradeRequestLink(CreateTradeRequestLinkRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CreateTradeRequestLink", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes CreateTradeRequestLink with an empty argument array.
            /// </summary>
            public CreateTradeRequestLinkResponse EndCreateTradeRequestLink(System.IAsyncResult result) {
                object[] _args = new object[0];
                CreateTradeRequestLinkResponse _result = ((CreateTradeRequestLinkResponse)(base.EndInvoke("CreateTradeRequestLink", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts CreateReplacementRequest.
            /// </summary>
            public System.IAsyncResult BeginCreateReplacementRequest(CreateReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("CreateReplacementRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the CreateReplacementRequest reply.
            /// </summary>
            public CreateReplacementRequestResponse EndCreateReplacementRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                CreateReplacementRequestResponse _result = ((CreateReplacementRequestResponse)(base.EndInvoke("CreateReplacementRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetNordaRoSettingsByUser, using the operation name exactly as written.
            /// </summary>
            public System.IAsyncResult BeginGetNordaRoSettingsByUser(GetNordaRoSettingsByUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetNordaRoSettingsByUser", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to GetNordaRoSettingsByUserResponse.
            /// </summary>
            public GetNordaRoSettingsByUserResponse EndGetNordaRoSettingsByUser(System.IAsyncResult result) {
                object[] _args = new object[0];
                GetNordaRoSettingsByUserResponse _result = ((GetNordaRoSettingsByUserResponse)(base.EndInvoke("GetNordaRoSettingsByUser", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts ApproveReplacementRequest.
            /// </summary>
            public System.IAsyncResult BeginApproveReplacementRequest(ApproveReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ApproveReplacementRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends ApproveReplacementRequest with the same name string as its Begin.
            /// </summary>
            public ApproveReplacementRequestResponse EndApproveReplacementRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                ApproveReplacementRequestResponse _result = ((ApproveReplacementRequestResponse)(base.EndInvoke("ApproveReplacementRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DenyReplacementRequest.
            /// </summary>
            public System.IAsyncResult BeginDenyReplacementRequest(DenyReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DenyReplacementRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes DenyReplacementRequest.
            /// </summary>
            public DenyReplacementRequestResponse EndDenyReplacementRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                DenyReplacementRequestResponse _result = ((DenyReplacementRequestResponse)(base.EndInvoke("DenyReplacementRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DenyEmployeeTradeRequest.
            /// </summary>
            public System.IAsyncResult BeginDenyEmployeeTradeRequest(DenyEmployeeTradeRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DenyEmployeeTradeRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Collects the DenyEmployeeTradeRequest reply.
            /// </summary>
            public DenyEmployeeTradeRequestResponse EndDenyEmployeeTradeRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                DenyEmployeeTradeRequestResponse _result = ((DenyEmployeeTradeRequestResponse)(base.EndInvoke("DenyEmployeeTradeRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteReplacementRequest.
            /// </summary>
            public System.IAsyncResult BeginDeleteReplacementRequest(DeleteReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReplacementRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteReplacementRequest.
            /// </summary>
            public DeleteReplacementRequestResponse EndDeleteReplacementRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                DeleteReplacementRequestResponse _result = ((DeleteReplacementRequestResponse)(base.EndInvoke("DeleteReplacementRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteReplacementRequestLink, a separate operation from
            /// DeleteReplacementRequest.
            /// </summary>
            public System.IAsyncResult BeginDeleteReplacementRequestLink(DeleteReplacementRequestLinkRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteReplacementRequestLink", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes DeleteReplacementRequestLink.
            /// </summary>
            public DeleteReplacementRequestLinkResponse EndDeleteReplacementRequestLink(System.IAsyncResult result) {
                object[] _args = new object[0];
                DeleteReplacementRequestLinkResponse _result = ((DeleteReplacementRequestLinkResponse)(base.EndInvoke("DeleteReplacementRequestLink", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts UpdateMobileEmployeeAvailabilityRequest.
            /// </summary>
            public System.IAsyncResult BeginUpdateMobileEmployeeAvailabilityRequest(UpdateMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateMobileEmployeeAvailabilityRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Casts the reply to UpdateMobileEmployeeAvailabilityRequestResponse.
            /// </summary>
            public UpdateMobileEmployeeAvailabilityRequestResponse EndUpdateMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateMobileEmployeeAvailabilityRequestResponse _result = ((UpdateMobileEmployeeAvailabilityRequestResponse)(base.EndInvoke("UpdateMobileEmployeeAvailabilityRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts UpdateMobileEmployeeScheduleRequest.
            /// </summary>
            public System.IAsyncResult BeginUpdateMobileEmployeeScheduleRequest(UpdateMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("UpdateMobileEmployeeScheduleRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes UpdateMobileEmployeeScheduleRequest.
            /// </summary>
            public UpdateMobileEmployeeScheduleRequestResponse EndUpdateMobileEmployeeScheduleRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                UpdateMobileEmployeeScheduleRequestResponse _result = ((UpdateMobileEmployeeScheduleRequestResponse)(base.EndInvoke("UpdateMobileEmployeeScheduleRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteMobileEmployeeAvailabilityRequest.
            /// </summary>
            public System.IAsyncResult BeginDeleteMobileEmployeeAvailabilityRequest(DeleteMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMobileEmployeeAvailabilityRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Ends DeleteMobileEmployeeAvailabilityRequest.
            /// </summary>
            public DeleteMobileEmployeeAvailabilityRequestResponse EndDeleteMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                DeleteMobileEmployeeAvailabilityRequestResponse _result = ((DeleteMobileEmployeeAvailabilityRequestResponse)(base.EndInvoke("DeleteMobileEmployeeAvailabilityRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts DeleteMobileEmployeeScheduleRequest.
            /// </summary>
            public System.IAsyncResult BeginDeleteMobileEmployeeScheduleRequest(DeleteMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("DeleteMobileEmployeeScheduleRequest", _args, callback, asyncState);
                return _result;
            }
            
            /// <summary>
            /// Finishes DeleteMobileEmployeeScheduleRequest.
            /// </summary>
            public DeleteMobileEmployeeScheduleRequestResponse EndDeleteMobileEmployeeScheduleRequest(System.IAsyncResult result) {
                object[] _args = new object[0];
                DeleteMobileEmployeeScheduleRequestResponse _result = ((DeleteMobileEmployeeScheduleRequestResponse)(base.EndInvoke("DeleteMobileEmployeeScheduleRequest", _args, result)));
                return _result;
            }
            
            /// <summary>
            /// Starts GetMobileEmployeeAvailabilityRequestsForUser in the same way as the other
            /// Begin methods: the request is the sole argument, and the name string selects the
            /// operation.
            /// </summary>
            public System.IAsyncResult BeginGetMobileEmployeeAvailabilityRequestsForUser(GetMobileEmployeeAvailabilityRequestsForUserRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GetMobileEmployeeAvailabilityRequestsForUser", _args, callback, asyncState);
                return _result;
            }
        }
    }
