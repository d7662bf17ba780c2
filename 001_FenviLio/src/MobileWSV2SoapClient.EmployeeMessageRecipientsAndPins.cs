    /*
     * Exposes the web service's employee PIN, messaging, recipient and inbox operations as
     * event-based asynchronous calls on a WCF ClientBase client. Each operation follows the same
     * path. A public Async method packs its arguments into an object array and hands cached begin,
     * end and completion delegates to ClientBase.InvokeAsync. The OnBegin method unpacks that
     * array by position and calls a private Begin method, which wraps the values in a request
     * message; the explicit interface Begin then forwards that message to the channel. On
     * completion the private End method unwraps the single result string from the response body,
     * OnEnd packs it into a one-element array, and the OnCompleted callback raises the matching
     * Completed event with that array, the error, the cancelled flag and the caller's user state.
     */
    using System.ComponentModel;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <summary>
        /// Explicit interface implementation that only forwards to the channel. Because it is
        /// explicit, it can be reached only through a MobileWSV2Soap reference, which is why the
        /// private overloads cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyWebEmployeePredictiveSchedulingPINResponse MobileWSV2Soap.EndVerifyWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            // base.Channel is the ClientBase proxy for the contract. The IAsyncResult passed here
            // must be the one returned by the matching Begin call on that channel.
            return base.Channel.EndVerifyWebEmployeePredictiveSchedulingPIN(result);
        }
        
        /// <summary>
        /// Turns the response message into its plain result string. Its name and parameter list are
        /// the same as the explicit interface member's, so the cast on the next line is what stops
        /// the call from binding back to this method and recursing until the stack overflows.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndVerifyWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            VerifyWebEmployeePredictiveSchedulingPINResponse retVal = ((MobileWSV2Soap)(this)).EndVerifyWebEmployeePredictiveSchedulingPIN(result);
            // If the response arrives with a null Body, this line throws NullReferenceException.
            // Because it runs inside the end delegate, InvokeAsync reports that exception through
            // the Completed event's Error, not to whoever called the Async method.
            return retVal.Body.VerifyWebEmployeePredictiveSchedulingPINResult;
        }
        
        /// <summary>
        /// Index 0 is the user name and index 1 the verification code, in the order
        /// VerifyWebEmployeePredictiveSchedulingPINAsync builds the array. Both are strings, so
        /// swapping the two positions would still run and would quietly send the values in the
        /// wrong fields.
        /// </summary>
        private System.IAsyncResult OnBeginVerifyWebEmployeePredictiveSchedulingPIN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string verificationCode = ((string)(inValues[1]));
            return this.BeginVerifyWebEmployeePredictiveSchedulingPIN(userName, verificationCode, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single result string in a one-element array, which ClientBase hands to the
        /// completion callback as e.Results. The result therefore sits at index 0.
        /// </summary>
        private object[] OnEndVerifyWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            string retVal = this.EndVerifyWebEmployeePredictiveSchedulingPIN(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts back on the synchronization
        /// context captured when the call started. When no handler is attached, the result and any
        /// error are dropped without notice.
        /// </summary>
        private void OnVerifyWebEmployeePredictiveSchedulingPINCompleted(object state) {
            if ((this.VerifyWebEmployeePredictiveSchedulingPINCompleted != null)) {
                // The state received here is the InvokeAsyncCompletedEventArgs that ClientBase
                // passes to the completion callback. Calling this method with any other state
                // object makes the cast throw.
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied unchanged into the typed
                // event args. When the call fails, Results carries no value and Error holds the
                // exception.
                this.VerifyWebEmployeePredictiveSchedulingPINCompleted(this, new VerifyWebEmployeePredictiveSchedulingPINCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null user state, so handlers see e.UserState as null
        /// and cannot tell overlapping calls apart by it.
        /// </summary>
        public void VerifyWebEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode) {
            this.VerifyWebEmployeePredictiveSchedulingPINAsync(userName, verificationCode, null);
        }
        
        /// <summary>
        /// The three delegates are created on the first call and reused by every later call, so
        /// repeated requests do not allocate them again. userState comes back unchanged as the
        /// Completed event's UserState.
        /// </summary>
        public void VerifyWebEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode, object userState) {
            if ((this.onBeginVerifyWebEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onBeginVerifyWebEmployeePredictiveSchedulingPINDelegate = new BeginOperationDelegate(this.OnBeginVerifyWebEmployeePredictiveSchedulingPIN);
            }
            if ((this.onEndVerifyWebEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onEndVerifyWebEmployeePredictiveSchedulingPINDelegate = new EndOperationDelegate(this.OnEndVerifyWebEmployeePredictiveSchedulingPIN);
            }
            if ((this.onVerifyWebEmployeePredictiveSchedulingPINCompletedDelegate == null)) {
                this.onVerifyWebEmployeePredictiveSchedulingPINCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifyWebEmployeePredictiveSchedulingPINCompleted);
            }
            // InvokeAsync starts the begin delegate and returns without waiting. The result
            // reaches the caller only through VerifyWebEmployeePredictiveSchedulingPINCompleted,
            // so a handler has to be attached before the call completes.
            base.InvokeAsync(this.onBeginVerifyWebEmployeePredictiveSchedulingPINDelegate, new object[] {
                        userName,
                        verificationCode}, this.onEndVerifyWebEmployeePredictiveSchedulingPINDelegate, this.onVerifyWebEmployeePredictiveSchedulingPINCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the ready-built request message to the channel. Only the private Begin overload
        /// below builds that message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginVerifyEmployeePredictiveSchedulingPIN(VerifyEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerifyEmployeePredictiveSchedulingPIN(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginVerifyEmployeePredictiveSchedulingPIN(string userName, string verificationCode, System.AsyncCallback callback, object asyncState) {
            // The outer message contract is unwrapped (IsWrapped=false), so only the Body object
            // becomes the SOAP body element.
            VerifyEmployeePredictiveSchedulingPINRequest inValue = new VerifyEmployeePredictiveSchedulingPINRequest();
            // Body has to be assigned before its fields are set. Setting userName on a null Body
            // would throw NullReferenceException.
            inValue.Body = new VerifyEmployeePredictiveSchedulingPINRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.verificationCode = verificationCode;
            // The cast sends the call to the explicit interface member. Without it the call would
            // bind to this private overload, which takes different arguments, and would not
            // compile.
            return ((MobileWSV2Soap)(this)).BeginVerifyEmployeePredictiveSchedulingPIN(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        VerifyEmployeePredictiveSchedulingPINResponse MobileWSV2Soap.EndVerifyEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            return base.Channel.EndVerifyEmployeePredictiveSchedulingPIN(result);
        }
        
        /// <summary>
        /// Same unwrapping as the other End helpers. The cast on the next line keeps the call from
        /// resolving back to this private method, because both share the name and the IAsyncResult
        /// parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndVerifyEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            VerifyEmployeePredictiveSchedulingPINResponse retVal = ((MobileWSV2Soap)(this)).EndVerifyEmployeePredictiveSchedulingPIN(result);
            return retVal.Body.VerifyEmployeePredictiveSchedulingPINResult;
        }
        
        private System.IAsyncResult OnBeginVerifyEmployeePredictiveSchedulingPIN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unpacks the arguments by the positions that
            // VerifyEmployeePredictiveSchedulingPINAsync used: 0 for the user name and 1 for the
            // verification code. A null string casts to null without error.
            string userName = ((string)(inValues[0]));
            string verificationCode = ((string)(inValues[1]));
            return this.BeginVerifyEmployeePredictiveSchedulingPIN(userName, verificationCode, callback, asyncState);
        }
        
        /// <summary>
        /// The single string result goes to index 0 of the array that becomes e.Results.
        /// </summary>
        private object[] OnEndVerifyEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            string retVal = this.EndVerifyEmployeePredictiveSchedulingPIN(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises VerifyEmployeePredictiveSchedulingPINCompleted only when a handler is attached;
        /// otherwise the outcome is discarded.
        /// </summary>
        private void OnVerifyEmployeePredictiveSchedulingPINCompleted(object state) {
            if ((this.VerifyEmployeePredictiveSchedulingPINCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.VerifyEmployeePredictiveSchedulingPINCompleted(this, new VerifyEmployeePredictiveSchedulingPINCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void VerifyEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode) {
            this.VerifyEmployeePredictiveSchedulingPINAsync(userName, verificationCode, null);
        }
        
        /// <summary>
        /// For example, VerifyEmployeePredictiveSchedulingPINAsync("u", "c", token) builds the
        /// array { "u", "c" }. OnBegin then reads "u" and "c" back, and the request body is sent
        /// with userName "u" and verificationCode "c". The handler later receives token as
        /// e.UserState.
        /// </summary>
        public void VerifyEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode, object userState) {
            if ((this.onBeginVerifyEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onBeginVerifyEmployeePredictiveSchedulingPINDelegate = new BeginOperationDelegate(this.OnBeginVerifyEmployeePredictiveSchedulingPIN);
            }
            if ((this.onEndVerifyEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onEndVerifyEmployeePredictiveSchedulingPINDelegate = new EndOperationDelegate(this.OnEndVerifyEmployeePredictiveSchedulingPIN);
            }
            if ((this.onVerifyEmployeePredictiveSchedulingPINCompletedDelegate == null)) {
                this.onVerifyEmployeePredictiveSchedulingPINCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerifyEmployeePredictiveSchedulingPINCompleted);
            }
            // Returns as soon as the request has started. Calling it again before the first call
            // completes starts a second, independent request, and both raise the same event.
            base.InvokeAsync(this.onBeginVerifyEmployeePredictiveSchedulingPINDelegate, new object[] {
                        userName,
                        verificationCode}, this.onEndVerifyEmployeePredictiveSchedulingPINDelegate, this.onVerifyEmployeePredictiveSchedulingPINCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateEmployeePredictiveSchedulingPIN(UpdateEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateEmployeePredictiveSchedulingPIN(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the update request from the same two strings the verify calls take. Only the
        /// message type and the operation it maps to differ.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateEmployeePredictiveSchedulingPIN(string userName, string verificationCode, System.AsyncCallback callback, object asyncState) {
            UpdateEmployeePredictiveSchedulingPINRequest inValue = new UpdateEmployeePredictiveSchedulingPINRequest();
            inValue.Body = new UpdateEmployeePredictiveSchedulingPINRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.verificationCode = verificationCode;
            // Goes through the interface cast so the call reaches the channel-forwarding member.
            return ((MobileWSV2Soap)(this)).BeginUpdateEmployeePredictiveSchedulingPIN(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateEmployeePredictiveSchedulingPINResponse MobileWSV2Soap.EndUpdateEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            return base.Channel.EndUpdateEmployeePredictiveSchedulingPIN(result);
        }
        
        /// <summary>
        /// Unwraps UpdateEmployeePredictiveSchedulingPINResult from the response body. A null Body
        /// throws, and the completion path reports that as the event's Error.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            UpdateEmployeePredictiveSchedulingPINResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateEmployeePredictiveSchedulingPIN(result);
            return retVal.Body.UpdateEmployeePredictiveSchedulingPINResult;
        }
        
        /// <summary>
        /// The array order here must stay in step with UpdateEmployeePredictiveSchedulingPINAsync,
        /// because values are matched by position, not by name.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateEmployeePredictiveSchedulingPIN(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string verificationCode = ((string)(inValues[1]));
            return this.BeginUpdateEmployeePredictiveSchedulingPIN(userName, verificationCode, callback, asyncState);
        }
        
        private object[] OnEndUpdateEmployeePredictiveSchedulingPIN(System.IAsyncResult result) {
            string retVal = this.EndUpdateEmployeePredictiveSchedulingPIN(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only a subscribed UpdateEmployeePredictiveSchedulingPINCompleted handler sees the result
        /// or the failure.
        /// </summary>
        private void OnUpdateEmployeePredictiveSchedulingPINCompleted(object state) {
            if ((this.UpdateEmployeePredictiveSchedulingPINCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UpdateEmployeePredictiveSchedulingPINCompleted(this, new UpdateEmployeePredictiveSchedulingPINCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UpdateEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode) {
            this.UpdateEmployeePredictiveSchedulingPINAsync(userName, verificationCode, null);
        }
        
        /// <summary>
        /// The cached delegates persist on the client instance, so every later call reuses the ones
        /// created here.
        /// </summary>
        public void UpdateEmployeePredictiveSchedulingPINAsync(string userName, string verificationCode, object userState) {
            if ((this.onBeginUpdateEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onBeginUpdateEmployeePredictiveSchedulingPINDelegate = new BeginOperationDelegate(this.OnBeginUpdateEmployeePredictiveSchedulingPIN);
            }
            if ((this.onEndUpdateEmployeePredictiveSchedulingPINDelegate == null)) {
                this.onEndUpdateEmployeePredictiveSchedulingPINDelegate = new EndOperationDelegate(this.OnEndUpdateEmployeePredictiveSchedulingPIN);
            }
            if ((this.onUpdateEmployeePredictiveSchedulingPINCompletedDelegate == null)) {
                this.onUpdateEmployeePredictiveSchedulingPINCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateEmployeePredictiveSchedulingPINCompleted);
            }
            // The two-element array passed here is the same one
            // OnBeginUpdateEmployeePredictiveSchedulingPIN receives as inValues.
            base.InvokeAsync(this.onBeginUpdateEmployeePredictiveSchedulingPINDelegate, new object[] {
                        userName,
                        verificationCode}, this.onEndUpdateEmployeePredictiveSchedulingPINDelegate, this.onUpdateEmployeePredictiveSchedulingPINCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginSendMobileEmployeeMessage(SendMobileEmployeeMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMobileEmployeeMessage(request, callback, asyncState);
        }
        
        /// <summary>
        /// msgAndRecipXML is passed through as an ordinary string. The XML serializer escapes its
        /// markup as element text, so the service receives it as text, not as nested XML elements.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSendMobileEmployeeMessage(string userName, string msgAndRecipXML, System.AsyncCallback callback, object asyncState) {
            SendMobileEmployeeMessageRequest inValue = new SendMobileEmployeeMessageRequest();
            inValue.Body = new SendMobileEmployeeMessageRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.msgAndRecipXML = msgAndRecipXML;
            // The cast reaches the explicit interface Begin, which hands the message to the
            // channel.
            return ((MobileWSV2Soap)(this)).BeginSendMobileEmployeeMessage(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SendMobileEmployeeMessageResponse MobileWSV2Soap.EndSendMobileEmployeeMessage(System.IAsyncResult result) {
            return base.Channel.EndSendMobileEmployeeMessage(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSendMobileEmployeeMessage(System.IAsyncResult result) {
            // The result string comes back exactly as the service sent it; no parsing happens
            // here.
            SendMobileEmployeeMessageResponse retVal = ((MobileWSV2Soap)(this)).EndSendMobileEmployeeMessage(result);
            return retVal.Body.SendMobileEmployeeMessageResult;
        }
        
        /// <summary>
        /// Position 0 holds the user name and position 1 holds the message-and-recipients XML, in
        /// the order SendMobileEmployeeMessageAsync packs them.
        /// </summary>
        private System.IAsyncResult OnBeginSendMobileEmployeeMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string msgAndRecipXML = ((string)(inValues[1]));
            return this.BeginSendMobileEmployeeMessage(userName, msgAndRecipXML, callback, asyncState);
        }
        
        private object[] OnEndSendMobileEmployeeMessage(System.IAsyncResult result) {
            string retVal = this.EndSendMobileEmployeeMessage(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises SendMobileEmployeeMessageCompleted on the captured context; with no handler
        /// attached, the send result and any error are discarded.
        /// </summary>
        private void OnSendMobileEmployeeMessageCompleted(object state) {
            if ((this.SendMobileEmployeeMessageCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SendMobileEmployeeMessageCompleted(this, new SendMobileEmployeeMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMobileEmployeeMessageAsync(string userName, string msgAndRecipXML) {
            this.SendMobileEmployeeMessageAsync(userName, msgAndRecipXML, null);
        }
        
        /// <summary>
        /// userState can be any object, such as a key for matching replies to sends. It travels
        /// only inside the client and is never serialized into the request.
        /// </summary>
        public void SendMobileEmployeeMessageAsync(string userName, string msgAndRecipXML, object userState) {
            if ((this.onBeginSendMobileEmployeeMessageDelegate == null)) {
                this.onBeginSendMobileEmployeeMessageDelegate = new BeginOperationDelegate(this.OnBeginSendMobileEmployeeMessage);
            }
            if ((this.onEndSendMobileEmployeeMessageDelegate == null)) {
                this.onEndSendMobileEmployeeMessageDelegate = new EndOperationDelegate(this.OnEndSendMobileEmployeeMessage);
            }
            if ((this.onSendMobileEmployeeMessageCompletedDelegate == null)) {
                this.onSendMobileEmployeeMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMobileEmployeeMessageCompleted);
            }
            // InvokeAsync later calls OnBeginSendMobileEmployeeMessage with this array, then
            // OnEndSendMobileEmployeeMessage, then the completion callback.
            base.InvokeAsync(this.onBeginSendMobileEmployeeMessageDelegate, new object[] {
                        userName,
                        msgAndRecipXML}, this.onEndSendMobileEmployeeMessageDelegate, this.onSendMobileEmployeeMessageCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileMessageRecipients(GetMobileMessageRecipientsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileMessageRecipients(request, callback, asyncState);
        }
        
        /// <summary>
        /// The one operation here whose request carries only a user name, so its body has a single
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileMessageRecipients(string userName, System.AsyncCallback callback, object asyncState) {
            GetMobileMessageRecipientsRequest inValue = new GetMobileMessageRecipientsRequest();
            inValue.Body = new GetMobileMessageRecipientsRequestBody();
            inValue.Body.userName = userName;
            // Forwards the built message through the interface cast, as the other Begin helpers
            // do.
            return ((MobileWSV2Soap)(this)).BeginGetMobileMessageRecipients(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileMessageRecipientsResponse MobileWSV2Soap.EndGetMobileMessageRecipients(System.IAsyncResult result) {
            return base.Channel.EndGetMobileMessageRecipients(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileMessageRecipients(System.IAsyncResult result) {
            // Reads the recipients result string from the response body; what that string contains
            // is not interpreted here.
            GetMobileMessageRecipientsResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileMessageRecipients(result);
            return retVal.Body.GetMobileMessageRecipientsResult;
        }
        
        /// <summary>
        /// inValues holds exactly one element here, the user name, so only index 0 is read.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileMessageRecipients(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginGetMobileMessageRecipients(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the recipients string as the single element of e.Results.
        /// </summary>
        private object[] OnEndGetMobileMessageRecipients(System.IAsyncResult result) {
            string retVal = this.EndGetMobileMessageRecipients(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// With no handler on GetMobileMessageRecipientsCompleted, a finished call leaves no trace.
        /// </summary>
        private void OnGetMobileMessageRecipientsCompleted(object state) {
            if ((this.GetMobileMessageRecipientsCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileMessageRecipientsCompleted(this, new GetMobileMessageRecipientsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMobileMessageRecipientsAsync(string userName) {
            this.GetMobileMessageRecipientsAsync(userName, null);
        }
        
        /// <summary>
        /// The array passed to InvokeAsync holds a single element, which matches the single read in
        /// OnBeginGetMobileMessageRecipients.
        /// </summary>
        public void GetMobileMessageRecipientsAsync(string userName, object userState) {
            if ((this.onBeginGetMobileMessageRecipientsDelegate == null)) {
                this.onBeginGetMobileMessageRecipientsDelegate = new BeginOperationDelegate(this.OnBeginGetMobileMessageRecipients);
            }
            if ((this.onEndGetMobileMessageRecipientsDelegate == null)) {
                this.onEndGetMobileMessageRecipientsDelegate = new EndOperationDelegate(this.OnEndGetMobileMessageRecipients);
            }
            if ((this.onGetMobileMessageRecipientsCompletedDelegate == null)) {
                this.onGetMobileMessageRecipientsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileMessageRecipientsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMobileMessageRecipientsDelegate, new object[] {
                        userName}, this.onEndGetMobileMessageRecipientsDelegate, this.onGetMobileMessageRecipientsCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileMessageRecipientsByMessageId(GetMobileMessageRecipientsByMessageIdRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileMessageRecipientsByMessageId(request, callback, asyncState);
        }
        
        /// <summary>
        /// The message id is a Guid value, so it can never be null. An unset id travels as
        /// Guid.Empty rather than being left out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileMessageRecipientsByMessageId(string userName, System.Guid mobileEmployeeMessageId, System.AsyncCallback callback, object asyncState) {
            GetMobileMessageRecipientsByMessageIdRequest inValue = new GetMobileMessageRecipientsByMessageIdRequest();
            inValue.Body = new GetMobileMessageRecipientsByMessageIdRequestBody();
            inValue.Body.userName = userName;
            // Copies the Guid into the body, where the serializer writes it in its standard string
            // form as the mobileEmployeeMessageId element.
            inValue.Body.mobileEmployeeMessageId = mobileEmployeeMessageId;
            return ((MobileWSV2Soap)(this)).BeginGetMobileMessageRecipientsByMessageId(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileMessageRecipientsByMessageIdResponse MobileWSV2Soap.EndGetMobileMessageRecipientsByMessageId(System.IAsyncResult result) {
            return base.Channel.EndGetMobileMessageRecipientsByMessageId(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileMessageRecipientsByMessageId(System.IAsyncResult result) {
            // The cast to the interface keeps this call from recursing into this same-named
            // private method.
            GetMobileMessageRecipientsByMessageIdResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileMessageRecipientsByMessageId(result);
            return retVal.Body.GetMobileMessageRecipientsByMessageIdResult;
        }
        
        private System.IAsyncResult OnBeginGetMobileMessageRecipientsByMessageId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // Unboxes index 1 back to a Guid. This works because
            // GetMobileMessageRecipientsByMessageIdAsync stored a Guid there; any other boxed type
            // at that position would throw InvalidCastException.
            System.Guid mobileEmployeeMessageId = ((System.Guid)(inValues[1]));
            return this.BeginGetMobileMessageRecipientsByMessageId(userName, mobileEmployeeMessageId, callback, asyncState);
        }
        
        /// <summary>
        /// The recipients string for the given message is returned as index 0 of e.Results.
        /// </summary>
        private object[] OnEndGetMobileMessageRecipientsByMessageId(System.IAsyncResult result) {
            string retVal = this.EndGetMobileMessageRecipientsByMessageId(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMobileMessageRecipientsByMessageIdCompleted only when a handler is attached.
        /// </summary>
        private void OnGetMobileMessageRecipientsByMessageIdCompleted(object state) {
            if ((this.GetMobileMessageRecipientsByMessageIdCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileMessageRecipientsByMessageIdCompleted(this, new GetMobileMessageRecipientsByMessageIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMobileMessageRecipientsByMessageIdAsync(string userName, System.Guid mobileEmployeeMessageId) {
            this.GetMobileMessageRecipientsByMessageIdAsync(userName, mobileEmployeeMessageId, null);
        }
        
        /// <summary>
        /// The Guid is boxed when it is placed into the object array and unboxed again in
        /// OnBeginGetMobileMessageRecipientsByMessageId.
        /// </summary>
        public void GetMobileMessageRecipientsByMessageIdAsync(string userName, System.Guid mobileEmployeeMessageId, object userState) {
            if ((this.onBeginGetMobileMessageRecipientsByMessageIdDelegate == null)) {
                this.onBeginGetMobileMessageRecipientsByMessageIdDelegate = new BeginOperationDelegate(this.OnBeginGetMobileMessageRecipientsByMessageId);
            }
            if ((this.onEndGetMobileMessageRecipientsByMessageIdDelegate == null)) {
                this.onEndGetMobileMessageRecipientsByMessageIdDelegate = new EndOperationDelegate(this.OnEndGetMobileMessageRecipientsByMessageId);
            }
            if ((this.onGetMobileMessageRecipientsByMessageIdCompletedDelegate == null)) {
                this.onGetMobileMessageRecipientsByMessageIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileMessageRecipientsByMessageIdCompleted);
            }
            base.InvokeAsync(this.onBeginGetMobileMessageRecipientsByMessageIdDelegate, new object[] {
                        userName,
                        mobileEmployeeMessageId}, this.onEndGetMobileMessageRecipientsByMessageIdDelegate, this.onGetMobileMessageRecipientsByMessageIdCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeMessageInboxMsgsWithAppName(GetMobileEmployeeMessageInboxMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeMessageInboxMsgsWithAppName(request, callback, asyncState);
        }
        
        /// <summary>
        /// Sends applicationName next to userName, so the one inbox request carries both values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeMessageInboxMsgsWithAppName(string userName, string applicationName, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeMessageInboxMsgsWithAppNameRequest inValue = new GetMobileEmployeeMessageInboxMsgsWithAppNameRequest();
            inValue.Body = new GetMobileEmployeeMessageInboxMsgsWithAppNameRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.applicationName = applicationName;
            // Forwards the built message through the explicit interface member to the channel.
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeMessageInboxMsgsWithAppName(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeMessageInboxMsgsWithAppNameResponse MobileWSV2Soap.EndGetMobileEmployeeMessageInboxMsgsWithAppName(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeMessageInboxMsgsWithAppName(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeMessageInboxMsgsWithAppName(System.IAsyncResult result) {
            // The cast is required because the explicit interface End and this private End share
            // the name and the IAsyncResult parameter.
            GetMobileEmployeeMessageInboxMsgsWithAppNameResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeMessageInboxMsgsWithAppName(result);
            // Returns GetMobileEmployeeMessageInboxMsgsWithAppNameResult as received. A null Body
            // throws here, and the error reaches the Completed event.
            return retVal.Body.GetMobileEmployeeMessageInboxMsgsWithAppNameResult;
        }
        
        private System.IAsyncResult OnBeginGetMobileEmployeeMessageInboxMsgsWithAppName(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // Index 1 holds the application name, as placed by
            // GetMobileEmployeeMessageInboxMsgsWithAppNameAsync.
            string applicationName = ((string)(inValues[1]));
            return this.BeginGetMobileEmployeeMessageInboxMsgsWithAppName(userName, applicationName, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the inbox string at index 0 of the results array.
        /// </summary>
        private object[] OnEndGetMobileEmployeeMessageInboxMsgsWithAppName(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeMessageInboxMsgsWithAppName(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs on the context captured when the call started, so a handler may touch objects bound
        /// to that context without marshalling.
        /// </summary>
        private void OnGetMobileEmployeeMessageInboxMsgsWithAppNameCompleted(object state) {
            if ((this.GetMobileEmployeeMessageInboxMsgsWithAppNameCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeMessageInboxMsgsWithAppNameCompleted(this, new GetMobileEmployeeMessageInboxMsgsWithAppNameCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMobileEmployeeMessageInboxMsgsWithAppNameAsync(string userName, string applicationName) {
            this.GetMobileEmployeeMessageInboxMsgsWithAppNameAsync(userName, applicationName, null);
        }
        
        /// <summary>
        /// Passing null for applicationName is accepted here and sent unchanged; whether the
        /// service accepts it is decided by the service.
        /// </summary>
        public void GetMobileEmployeeMessageInboxMsgsWithAppNameAsync(string userName, string applicationName, object userState) {
            if ((this.onBeginGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate == null)) {
                this.onBeginGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate = new BeginOperationDelegate(this.OnBeginGetMobileEmployeeMessageInboxMsgsWithAppName);
            }
            if ((this.onEndGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate == null)) {
                this.onEndGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate = new EndOperationDelegate(this.OnEndGetMobileEmployeeMessageInboxMsgsWithAppName);
            }
            if ((this.onGetMobileEmployeeMessageInboxMsgsWithAppNameCompletedDelegate == null)) {
                this.onGetMobileEmployeeMessageInboxMsgsWithAppNameCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeMessageInboxMsgsWithAppNameCompleted);
            }
            // The call is non-blocking; the inbox data arrives only through
            // GetMobileEmployeeMessageInboxMsgsWithAppNameCompleted.
            base.InvokeAsync(this.onBeginGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate, new object[] {
                        userName,
                        applicationName}, this.onEndGetMobileEmployeeMessageInboxMsgsWithAppNameDelegate, this.onGetMobileEmployeeMessageInboxMsgsWithAppNameCompletedDelegate, userState);
        }
    }
