/*
 * Event-based asynchronous wrappers let callers start SOAP operations on the mobile web service
 * without blocking, and receive each string result through a completion event. For each operation,
 * a public Async method packs its arguments into an object array and passes three cached delegates
 * to ClientBase.InvokeAsync. The begin delegate unpacks that array by position, builds a request
 * message whose Body carries the fields, and calls the explicit interface method, which forwards
 * it to the channel. When the call finishes, the end delegate unwraps the result string from the
 * response Body. The completion callback then converts the base event arguments into the
 * operation's own typed arguments and raises its event if anything subscribed. The position of
 * each value in the argument array is the contract shared by an Async method and its OnBegin
 * unpacker.
 */
#pragma warning disable 1591

    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        /// <summary>
        /// Starts the call with userName and employeeId in that array order, which must match the
        /// order the matching begin handler reads them in. The outcome arrives later through the
        /// completion callback, not as a return value.
        /// </summary>
        public void UpdateUserEmployeeIdAsync(string userName, string employeeId, object userState) {
            // Each of the three delegates is built on the first call only and kept in its field,
            // so later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginUpdateUserEmployeeIdDelegate == null)) {
                this.onBeginUpdateUserEmployeeIdDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginUpdateUserEmployeeId);
            }
            if ((this.onEndUpdateUserEmployeeIdDelegate == null)) {
                this.onEndUpdateUserEmployeeIdDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndUpdateUserEmployeeId);
            }
            if ((this.onUpdateUserEmployeeIdCompletedDelegate == null)) {
                this.onUpdateUserEmployeeIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateUserEmployeeIdCompleted);
            }
            // InvokeAsync runs the begin delegate with the array and calls the end delegate when
            // the channel completes. It then posts the completion delegate with userState, which
            // lets a caller tell overlapping calls apart.
            base.InvokeAsync(this.onBeginUpdateUserEmployeeIdDelegate, new object[] {
                        userName,
                        employeeId}, this.onEndUpdateUserEmployeeIdDelegate, this.onUpdateUserEmployeeIdCompletedDelegate, userState);
        }

        /// <summary>
        /// The explicit interface begin step only forwards an already-built request message to the
        /// channel, which performs the actual SOAP send. The attribute keeps it out of ordinary
        /// member listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetTradeSchedule(GetTradeScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetTradeSchedule(request, callback, asyncState);
        }

        /// <summary>
        /// Wraps the two loose parameters into a request with a fresh Body before sending; the Body
        /// must be created first or the field assignments below would have nothing to write into.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetTradeSchedule(string slotIdString, string userName, System.AsyncCallback callback, object asyncState) {
            GetTradeScheduleRequest inValue = new GetTradeScheduleRequest();
            inValue.Body = new GetTradeScheduleRequestBody();
            inValue.Body.slotIdString = slotIdString;
            inValue.Body.userName = userName;
            // An explicit interface member can only be reached through an interface reference, so
            // the cast is what routes this call to the forwarding method above instead of back to
            // this private overload.
            return ((MobileWSV2Soap)(this)).BeginGetTradeSchedule(inValue, callback, asyncState);
        }

        /// <summary>
        /// Hands the IAsyncResult back to the channel, which returns the response message or
        /// rethrows whatever fault the call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTradeScheduleResponse MobileWSV2Soap.EndGetTradeSchedule(System.IAsyncResult result) {
            return base.Channel.EndGetTradeSchedule(result);
        }

        /// <summary>
        /// Strips the message wrapper, so the rest of the pipeline deals only with the result
        /// string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetTradeSchedule(System.IAsyncResult result) {
            GetTradeScheduleResponse retVal = ((MobileWSV2Soap)(this)).EndGetTradeSchedule(result);
            return retVal.Body.GetTradeScheduleResult;
        }

        /// <summary>
        /// Index 0 is slotIdString and index 1 is userName, the same order GetTradeScheduleAsync
        /// builds the array in; swapping either side would send each value in the other's field.
        /// </summary>
        private System.IAsyncResult OnBeginGetTradeSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string slotIdString = ((string)(inValues[0]));
            string userName = ((string)(inValues[1]));
            return this.BeginGetTradeSchedule(slotIdString, userName, callback, asyncState);
        }

        /// <summary>
        /// The one-element array becomes the Results of the completed event arguments, which is
        /// where GetTradeScheduleCompletedEventArgs takes its result from.
        /// </summary>
        private object[] OnEndGetTradeSchedule(System.IAsyncResult result) {
            string retVal = this.EndGetTradeSchedule(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs when InvokeAsync posts the completion; state carries the base
        /// InvokeAsyncCompletedEventArgs. With no handler attached, nothing is raised and the
        /// result is dropped.
        /// </summary>
        private void OnGetTradeScheduleCompleted(object state) {
            if ((this.GetTradeScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Error, Cancelled and UserState pass through unchanged, so a fault from the end
                // step reaches handlers as e.Error instead of being thrown here.
                this.GetTradeScheduleCompleted(this, new GetTradeScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, which is only enough when one GetTradeSchedule call is
        /// outstanding at a time, since completions cannot otherwise be told apart.
        /// </summary>
        public void GetTradeScheduleAsync(string slotIdString, string userName) {
            this.GetTradeScheduleAsync(slotIdString, userName, null);
        }

        public void GetTradeScheduleAsync(string slotIdString, string userName, object userState) {
            if ((this.onBeginGetTradeScheduleDelegate == null)) {
                this.onBeginGetTradeScheduleDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetTradeSchedule);
            }
            if ((this.onEndGetTradeScheduleDelegate == null)) {
                this.onEndGetTradeScheduleDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetTradeSchedule);
            }
            if ((this.onGetTradeScheduleCompletedDelegate == null)) {
                this.onGetTradeScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetTradeScheduleCompleted);
            }
            // For example, GetTradeScheduleAsync("s1", "u1") builds {"s1", "u1"}, and
            // OnBeginGetTradeSchedule reads "s1" as slotIdString and "u1" as userName.
            base.InvokeAsync(this.onBeginGetTradeScheduleDelegate, new object[] {
                        slotIdString,
                        userName}, this.onEndGetTradeScheduleDelegate, this.onGetTradeScheduleCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the admin-email request message to the channel unchanged; building the message
        /// is left to the private overload below.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginAccuratePayAdminEmail(AccuratePayAdminEmailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAccuratePayAdminEmail(request, callback, asyncState);
        }

        /// <summary>
        /// Copies userName and adminEmailAddress into a new request Body; the sending step adds
        /// nothing else to the message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAccuratePayAdminEmail(string userName, string adminEmailAddress, System.AsyncCallback callback, object asyncState) {
            AccuratePayAdminEmailRequest inValue = new AccuratePayAdminEmailRequest();
            inValue.Body = new AccuratePayAdminEmailRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.adminEmailAddress = adminEmailAddress;
            return ((MobileWSV2Soap)(this)).BeginAccuratePayAdminEmail(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AccuratePayAdminEmailResponse MobileWSV2Soap.EndAccuratePayAdminEmail(System.IAsyncResult result) {
            return base.Channel.EndAccuratePayAdminEmail(result);
        }

        /// <summary>
        /// Returns only the result string; the rest of the response message is discarded here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndAccuratePayAdminEmail(System.IAsyncResult result) {
            AccuratePayAdminEmailResponse retVal = ((MobileWSV2Soap)(this)).EndAccuratePayAdminEmail(result);
            return retVal.Body.AccuratePayAdminEmailResult;
        }

        /// <summary>
        /// Index 0 is userName and index 1 is adminEmailAddress, which is the reverse of the
        /// argument order GetTradeSchedule uses, so each operation's unpacker has to be checked
        /// against its own Async method.
        /// </summary>
        private System.IAsyncResult OnBeginAccuratePayAdminEmail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string adminEmailAddress = ((string)(inValues[1]));
            return this.BeginAccuratePayAdminEmail(userName, adminEmailAddress, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string so the completed event arguments can read it from Results.
        /// </summary>
        private object[] OnEndAccuratePayAdminEmail(System.IAsyncResult result) {
            string retVal = this.EndAccuratePayAdminEmail(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Converts the posted base arguments into AccuratePayAdminEmailCompletedEventArgs; no
        /// handler means no event.
        /// </summary>
        private void OnAccuratePayAdminEmailCompleted(object state) {
            if ((this.AccuratePayAdminEmailCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.AccuratePayAdminEmailCompleted(this, new AccuratePayAdminEmailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload with a null userState.
        /// </summary>
        public void AccuratePayAdminEmailAsync(string userName, string adminEmailAddress) {
            this.AccuratePayAdminEmailAsync(userName, adminEmailAddress, null);
        }

        public void AccuratePayAdminEmailAsync(string userName, string adminEmailAddress, object userState) {
            if ((this.onBeginAccuratePayAdminEmailDelegate == null)) {
                this.onBeginAccuratePayAdminEmailDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginAccuratePayAdminEmail);
            }
            if ((this.onEndAccuratePayAdminEmailDelegate == null)) {
                this.onEndAccuratePayAdminEmailDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndAccuratePayAdminEmail);
            }
            if ((this.onAccuratePayAdminEmailCompletedDelegate == null)) {
                this.onAccuratePayAdminEmailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccuratePayAdminEmailCompleted);
            }
            // The array order userName, adminEmailAddress matches the indices
            // OnBeginAccuratePayAdminEmail reads.
            base.InvokeAsync(this.onBeginAccuratePayAdminEmailDelegate, new object[] {
                        userName,
                        adminEmailAddress}, this.onEndAccuratePayAdminEmailDelegate, this.onAccuratePayAdminEmailCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the per-employee pay request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginAccuratePayByEmployee(AccuratePayByEmployeeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAccuratePayByEmployee(request, callback, asyncState);
        }

        /// <summary>
        /// This operation carries only userName in its Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAccuratePayByEmployee(string userName, System.AsyncCallback callback, object asyncState) {
            AccuratePayByEmployeeRequest inValue = new AccuratePayByEmployeeRequest();
            inValue.Body = new AccuratePayByEmployeeRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginAccuratePayByEmployee(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AccuratePayByEmployeeResponse MobileWSV2Soap.EndAccuratePayByEmployee(System.IAsyncResult result) {
            return base.Channel.EndAccuratePayByEmployee(result);
        }

        /// <summary>
        /// Unwraps the response Body down to its result string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndAccuratePayByEmployee(System.IAsyncResult result) {
            AccuratePayByEmployeeResponse retVal = ((MobileWSV2Soap)(this)).EndAccuratePayByEmployee(result);
            return retVal.Body.AccuratePayByEmployeeResult;
        }

        /// <summary>
        /// The array holds a single element, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginAccuratePayByEmployee(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginAccuratePayByEmployee(userName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string as the single element of the results array.
        /// </summary>
        private object[] OnEndAccuratePayByEmployee(System.IAsyncResult result) {
            string retVal = this.EndAccuratePayByEmployee(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises AccuratePayByEmployeeCompleted only if a handler is attached, passing the error
        /// and cancellation state through.
        /// </summary>
        private void OnAccuratePayByEmployeeCompleted(object state) {
            if ((this.AccuratePayByEmployeeCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.AccuratePayByEmployeeCompleted(this, new AccuratePayByEmployeeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void AccuratePayByEmployeeAsync(string userName) {
            this.AccuratePayByEmployeeAsync(userName, null);
        }

        public void AccuratePayByEmployeeAsync(string userName, object userState) {
            if ((this.onBeginAccuratePayByEmployeeDelegate == null)) {
                this.onBeginAccuratePayByEmployeeDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginAccuratePayByEmployee);
            }
            if ((this.onEndAccuratePayByEmployeeDelegate == null)) {
                this.onEndAccuratePayByEmployeeDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndAccuratePayByEmployee);
            }
            if ((this.onAccuratePayByEmployeeCompletedDelegate == null)) {
                this.onAccuratePayByEmployeeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAccuratePayByEmployeeCompleted);
            }
            // A one-element array still goes through the same begin, end and completion path as
            // the multi-argument operations.
            base.InvokeAsync(this.onBeginAccuratePayByEmployeeDelegate, new object[] {
                        userName}, this.onEndAccuratePayByEmployeeDelegate, this.onAccuratePayByEmployeeCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the trade-schedule web request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetEmployeeTradeScheduleWeb(GetEmployeeTradeScheduleWebRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeTradeScheduleWeb(request, callback, asyncState);
        }

        /// <summary>
        /// Five string fields fill the request Body, each copied straight from the parameter of the
        /// same name.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetEmployeeTradeScheduleWeb(string email, string emp, string store, string slot, string userName, System.AsyncCallback callback, object asyncState) {
            GetEmployeeTradeScheduleWebRequest inValue = new GetEmployeeTradeScheduleWebRequest();
            inValue.Body = new GetEmployeeTradeScheduleWebRequestBody();
            inValue.Body.email = email;
            inValue.Body.emp = emp;
            inValue.Body.store = store;
            inValue.Body.slot = slot;
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetEmployeeTradeScheduleWeb(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEmployeeTradeScheduleWebResponse MobileWSV2Soap.EndGetEmployeeTradeScheduleWeb(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeTradeScheduleWeb(result);
        }

        /// <summary>
        /// Returns the result string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetEmployeeTradeScheduleWeb(System.IAsyncResult result) {
            GetEmployeeTradeScheduleWebResponse retVal = ((MobileWSV2Soap)(this)).EndGetEmployeeTradeScheduleWeb(result);
            return retVal.Body.GetEmployeeTradeScheduleWebResult;
        }

        /// <summary>
        /// Positions 0 to 4 are email, emp, store, slot and userName. For example,
        /// GetEmployeeTradeScheduleWebAsync("a", "b", "c", "d", "e") builds {"a", "b", "c", "d",
        /// "e"}, so inValues[3] is "d" and becomes slot.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeTradeScheduleWeb(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string email = ((string)(inValues[0]));
            string emp = ((string)(inValues[1]));
            string store = ((string)(inValues[2]));
            string slot = ((string)(inValues[3]));
            string userName = ((string)(inValues[4]));
            return this.BeginGetEmployeeTradeScheduleWeb(email, emp, store, slot, userName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string as the sole result.
        /// </summary>
        private object[] OnEndGetEmployeeTradeScheduleWeb(System.IAsyncResult result) {
            string retVal = this.EndGetEmployeeTradeScheduleWeb(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Builds GetEmployeeTradeScheduleWebCompletedEventArgs from the posted base arguments when
        /// a handler exists.
        /// </summary>
        private void OnGetEmployeeTradeScheduleWebCompleted(object state) {
            if ((this.GetEmployeeTradeScheduleWebCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeTradeScheduleWebCompleted(this, new GetEmployeeTradeScheduleWebCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void GetEmployeeTradeScheduleWebAsync(string email, string emp, string store, string slot, string userName) {
            this.GetEmployeeTradeScheduleWebAsync(email, emp, store, slot, userName, null);
        }

        public void GetEmployeeTradeScheduleWebAsync(string email, string emp, string store, string slot, string userName, object userState) {
            if ((this.onBeginGetEmployeeTradeScheduleWebDelegate == null)) {
                this.onBeginGetEmployeeTradeScheduleWebDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetEmployeeTradeScheduleWeb);
            }
            if ((this.onEndGetEmployeeTradeScheduleWebDelegate == null)) {
                this.onEndGetEmployeeTradeScheduleWebDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetEmployeeTradeScheduleWeb);
            }
            if ((this.onGetEmployeeTradeScheduleWebCompletedDelegate == null)) {
                this.onGetEmployeeTradeScheduleWebCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeTradeScheduleWebCompleted);
            }
            // The array order must stay email, emp, store, slot, userName to line up with the
            // indices unpacked above.
            base.InvokeAsync(this.onBeginGetEmployeeTradeScheduleWebDelegate, new object[] {
                        email,
                        emp,
                        store,
                        slot,
                        userName}, this.onEndGetEmployeeTradeScheduleWebDelegate, this.onGetEmployeeTradeScheduleWebCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the schedule web request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetEmployeeScheduleWeb(GetEmployeeScheduleWebRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeScheduleWeb(request, callback, asyncState);
        }

        /// <summary>
        /// Same fields as the trade-schedule web call except slot, which this Body does not carry.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetEmployeeScheduleWeb(string email, string emp, string store, string userName, System.AsyncCallback callback, object asyncState) {
            GetEmployeeScheduleWebRequest inValue = new GetEmployeeScheduleWebRequest();
            inValue.Body = new GetEmployeeScheduleWebRequestBody();
            inValue.Body.email = email;
            inValue.Body.emp = emp;
            inValue.Body.store = store;
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetEmployeeScheduleWeb(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEmployeeScheduleWebResponse MobileWSV2Soap.EndGetEmployeeScheduleWeb(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeScheduleWeb(result);
        }

        /// <summary>
        /// Returns the result string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetEmployeeScheduleWeb(System.IAsyncResult result) {
            GetEmployeeScheduleWebResponse retVal = ((MobileWSV2Soap)(this)).EndGetEmployeeScheduleWeb(result);
            return retVal.Body.GetEmployeeScheduleWebResult;
        }

        /// <summary>
        /// With slot absent, index 3 here is userName, whereas in the trade-schedule web unpacker
        /// index 3 is slot; copying code between the two needs care.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeScheduleWeb(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string email = ((string)(inValues[0]));
            string emp = ((string)(inValues[1]));
            string store = ((string)(inValues[2]));
            string userName = ((string)(inValues[3]));
            return this.BeginGetEmployeeScheduleWeb(email, emp, store, userName, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string as the sole result.
        /// </summary>
        private object[] OnEndGetEmployeeScheduleWeb(System.IAsyncResult result) {
            string retVal = this.EndGetEmployeeScheduleWeb(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetEmployeeScheduleWebCompleted only when a handler is attached.
        /// </summary>
        private void OnGetEmployeeScheduleWebCompleted(object state) {
            if ((this.GetEmployeeScheduleWebCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeScheduleWebCompleted(this, new GetEmployeeScheduleWebCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Null userState variant.
        /// </summary>
        public void GetEmployeeScheduleWebAsync(string email, string emp, string store, string userName) {
            this.GetEmployeeScheduleWebAsync(email, emp, store, userName, null);
        }

        public void GetEmployeeScheduleWebAsync(string email, string emp, string store, string userName, object userState) {
            if ((this.onBeginGetEmployeeScheduleWebDelegate == null)) {
                this.onBeginGetEmployeeScheduleWebDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetEmployeeScheduleWeb);
            }
            if ((this.onEndGetEmployeeScheduleWebDelegate == null)) {
                this.onEndGetEmployeeScheduleWebDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetEmployeeScheduleWeb);
            }
            if ((this.onGetEmployeeScheduleWebCompletedDelegate == null)) {
                this.onGetEmployeeScheduleWebCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeScheduleWebCompleted);
            }
            // Array order email, emp, store, userName matches the four indices read by
            // OnBeginGetEmployeeScheduleWeb.
            base.InvokeAsync(this.onBeginGetEmployeeScheduleWebDelegate, new object[] {
                        email,
                        emp,
                        store,
                        userName}, this.onEndGetEmployeeScheduleWebDelegate, this.onGetEmployeeScheduleWebCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the schedule request message to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetEmployeeSchedule(GetEmployeeScheduleRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetEmployeeSchedule(request, callback, asyncState);
        }

        /// <summary>
        /// Only userName goes into this request Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetEmployeeSchedule(string userName, System.AsyncCallback callback, object asyncState) {
            GetEmployeeScheduleRequest inValue = new GetEmployeeScheduleRequest();
            inValue.Body = new GetEmployeeScheduleRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginGetEmployeeSchedule(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetEmployeeScheduleResponse MobileWSV2Soap.EndGetEmployeeSchedule(System.IAsyncResult result) {
            return base.Channel.EndGetEmployeeSchedule(result);
        }

        /// <summary>
        /// Returns the result string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetEmployeeSchedule(System.IAsyncResult result) {
            GetEmployeeScheduleResponse retVal = ((MobileWSV2Soap)(this)).EndGetEmployeeSchedule(result);
            return retVal.Body.GetEmployeeScheduleResult;
        }

        /// <summary>
        /// Reads the single userName element.
        /// </summary>
        private System.IAsyncResult OnBeginGetEmployeeSchedule(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetEmployeeSchedule(userName, callback, asyncState);
        }

        private object[] OnEndGetEmployeeSchedule(System.IAsyncResult result) {
            string retVal = this.EndGetEmployeeSchedule(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetEmployeeScheduleCompleted only when a handler is attached.
        /// </summary>
        private void OnGetEmployeeScheduleCompleted(object state) {
            if ((this.GetEmployeeScheduleCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetEmployeeScheduleCompleted(this, new GetEmployeeScheduleCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        public void GetEmployeeScheduleAsync(string userName) {
            this.GetEmployeeScheduleAsync(userName, null);
        }

        /// <summary>
        /// Delegates are cached in their own fields like the other operations, then the one-element
        /// array is handed to InvokeAsync.
        /// </summary>
        public void GetEmployeeScheduleAsync(string userName, object userState) {
            if ((this.onBeginGetEmployeeScheduleDelegate == null)) {
                this.onBeginGetEmployeeScheduleDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetEmployeeSchedule);
            }
            if ((this.onEndGetEmployeeScheduleDelegate == null)) {
                this.onEndGetEmployeeScheduleDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetEmployeeSchedule);
            }
            if ((this.onGetEmployeeScheduleCompletedDelegate == null)) {
                this.onGetEmployeeScheduleCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetEmployeeScheduleCompleted);
            }
            base.InvokeAsync(this.onBeginGetEmployeeScheduleDelegate, new object[] {
                        userName}, this.onEndGetEmployeeScheduleDelegate, this.onGetEmployeeScheduleCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the store-and-date-range slot request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetScheduleSlotsByStoreStartEndDates(GetScheduleSlotsByStoreStartEndDatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScheduleSlotsByStoreStartEndDates(request, callback, asyncState);
        }

        /// <summary>
        /// Unlike the other operations, this one mixes two strings with two DateTime values, which
        /// are assigned as they are to the Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetScheduleSlotsByStoreStartEndDates(string userName, string storeId, System.DateTime startDate, System.DateTime endDate, System.AsyncCallback callback, object asyncState) {
            GetScheduleSlotsByStoreStartEndDatesRequest inValue = new GetScheduleSlotsByStoreStartEndDatesRequest();
            inValue.Body = new GetScheduleSlotsByStoreStartEndDatesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            inValue.Body.startDate = startDate;
            inValue.Body.endDate = endDate;
            return ((MobileWSV2Soap)(this)).BeginGetScheduleSlotsByStoreStartEndDates(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetScheduleSlotsByStoreStartEndDatesResponse MobileWSV2Soap.EndGetScheduleSlotsByStoreStartEndDates(System.IAsyncResult result) {
            return base.Channel.EndGetScheduleSlotsByStoreStartEndDates(result);
        }
        
        /// <summary>
        /// Returns the result string from the response Body.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetScheduleSlotsByStoreStartEndDates(System.IAsyncResult result) {
            GetScheduleSlotsByStoreStartEndDatesResponse retVal = ((MobileWSV2Soap)(this)).EndGetScheduleSlotsByStoreStartEndDates(result);
            return retVal.Body.GetScheduleSlotsByStoreStartEndDatesResult;
        }
        
        /// <summary>
        /// userName and storeId sit at indices 0 and 1, startDate and endDate at 2 and 3.
        /// </summary>
        private System.IAsyncResult OnBeginGetScheduleSlotsByStoreStartEndDates(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            // The DateTime values were boxed into the object array, so unboxing them needs the
            // element at that index to be a boxed DateTime; a string in the wrong position would
            // throw InvalidCastException here.
            System.DateTime startDate = ((System.DateTime)(inValues[2]));
            System.DateTime endDate = ((System.DateTime)(inValues[3]));
            return this.BeginGetScheduleSlotsByStoreStartEndDates(userName, storeId, startDate, endDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string as the sole result.
        /// </summary>
        private object[] OnEndGetScheduleSlotsByStoreStartEndDates(System.IAsyncResult result) {
            string retVal = this.EndGetScheduleSlotsByStoreStartEndDates(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetScheduleSlotsByStoreStartEndDatesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetScheduleSlotsByStoreStartEndDatesCompleted(object state) {
            if ((this.GetScheduleSlotsByStoreStartEndDatesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetScheduleSlotsByStoreStartEndDatesCompleted(this, new GetScheduleSlotsByStoreStartEndDatesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Null userState variant; the dates go through exactly as the caller gives them.
        /// </summary>
        public void GetScheduleSlotsByStoreStartEndDatesAsync(string userName, string storeId, System.DateTime startDate, System.DateTime endDate) {
            this.GetScheduleSlotsByStoreStartEndDatesAsync(userName, storeId, startDate, endDate, null);
        }
        
        public void GetScheduleSlotsByStoreStartEndDatesAsync(string userName, string storeId, System.DateTime startDate, System.DateTime endDate, object userState) {
            if ((this.onBeginGetScheduleSlotsByStoreStartEndDatesDelegate == null)) {
                this.onBeginGetScheduleSlotsByStoreStartEndDatesDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetScheduleSlotsByStoreStartEndDates);
            }
            if ((this.onEndGetScheduleSlotsByStoreStartEndDatesDelegate == null)) {
                this.onEndGetScheduleSlotsByStoreStartEndDatesDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetScheduleSlotsByStoreStartEndDates);
            }
            if ((this.onGetScheduleSlotsByStoreStartEndDatesCompletedDelegate == null)) {
                this.onGetScheduleSlotsByStoreStartEndDatesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetScheduleSlotsByStoreStartEndDatesCompleted);
            }
            // Boxing startDate and endDate into this array is what lets them travel through the
            // untyped InvokeAsync path; the order here fixes the indices the unpacker relies on.
            base.InvokeAsync(this.onBeginGetScheduleSlotsByStoreStartEndDatesDelegate, new object[] {
                        userName,
                        storeId,
                        startDate,
                        endDate}, this.onEndGetScheduleSlotsByStoreStartEndDatesDelegate, this.onGetScheduleSlotsByStoreStartEndDatesCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the per-user slot request message to the channel, like the store-based variant.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetScheduleSlotsByUserStartEndDates(GetScheduleSlotsByUserStartEndDatesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetScheduleSlotsByUserStartEndDates(request, callback, asyncState);
        }
    }

#pragma warning restore 1591
