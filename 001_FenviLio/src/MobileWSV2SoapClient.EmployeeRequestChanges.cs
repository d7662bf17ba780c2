    /*
     * Exposes employee request operations of a SOAP service as event-based asynchronous calls on a
     * WCF client: deleting replacement requests and their links, updating and deleting
     * availability and schedule requests, and listing a user's availability requests. Each full
     * ...Async overload lazily caches three delegates and passes its arguments as an object array
     * to ClientBase.InvokeAsync. InvokeAsync calls the OnBegin handler, which unpacks the array by
     * position and calls a private Begin method that builds a message-contract request and sends
     * it through the explicit interface member to base.Channel. The OnEnd handlers shown here
     * unwrap the response body's string result into a one-element array. InvokeAsync then posts
     * the On...Completed callback, which raises the matching public event, so the argument order
     * in each ...Async array must match the indexes its OnBegin handler reads.
     */
    using System;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {

        /// <summary>Event handler for <see cref="DeleteReplacementRequestCompleted"/></summary>
        /// <param name="state">The asynchronous operation data.</param>
        private void OnDeleteReplacementRequestCompleted(object state) {
            // Runs through the SendOrPostCallback that InvokeAsync posts when the call finishes,
            // so handlers run on the synchronization context captured at the start of the call
            // when there is one. With no subscribers, the result, error and user state are
            // dropped.
            if ((this.DeleteReplacementRequestCompleted != null)) {
                // InvokeAsync always passes its own InvokeAsyncCompletedEventArgs as the callback
                // state, so this cast matches what WCF supplies; the state is never the caller's
                // userState directly.
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the object array returned by the end delegate, or unset when Error is
                // non-null, so the typed event args must be read with that in mind; userState
                // comes back unchanged for correlating overlapping calls.
                this.DeleteReplacementRequestCompleted(this, new DeleteReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the DeleteReplacementRequest Web Method.</summary>
        public void DeleteReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId) {
            // Convenience overload: a null userState means completion handlers cannot tell this
            // call apart from other concurrent calls of the same operation.
            this.DeleteReplacementRequestAsync(userName, laborScheduleSlotId, null);
        }
        
        /// <summary>Asynchronously invokes the DeleteReplacementRequest Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void DeleteReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId, object userState) {
            // The three delegates are created on the first call and then reused from fields, so
            // repeated calls allocate no new delegate objects; each check is independent, so a
            // partially filled set is completed here.
            if ((this.onBeginDeleteReplacementRequestDelegate == null)) {
                this.onBeginDeleteReplacementRequestDelegate = new BeginOperationDelegate(this.OnBeginDeleteReplacementRequest);
            }
            if ((this.onEndDeleteReplacementRequestDelegate == null)) {
                this.onEndDeleteReplacementRequestDelegate = new EndOperationDelegate(this.OnEndDeleteReplacementRequest);
            }
            if ((this.onDeleteReplacementRequestCompletedDelegate == null)) {
                this.onDeleteReplacementRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReplacementRequestCompleted);
            }
            // InvokeAsync returns at once; the argument order here, user name then slot id, is the
            // order the begin handler must read back from inValues.
            base.InvokeAsync(this.onBeginDeleteReplacementRequestDelegate, new object[] {
                        userName,
                        laborScheduleSlotId}, this.onEndDeleteReplacementRequestDelegate, this.onDeleteReplacementRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this member from IntelliSense by default; it is the
        /// explicit interface implementation, reachable only through a MobileWSV2Soap reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteReplacementRequestLink(DeleteReplacementRequestLinkRequest request, System.AsyncCallback callback, object asyncState) {
            // Pure pass-through to the WCF channel proxy, which serializes the message contract
            // and starts the network call; callback and asyncState are handed on unchanged so the
            // APM pattern completes normally.
            return base.Channel.BeginDeleteReplacementRequestLink(request, callback, asyncState);
        }
        
        /// <summary>
        /// Flattened Begin overload that turns plain parameters into the wrapped request message
        /// expected by the service contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteReplacementRequestLink(string userName, System.Guid laborScheduleSlotId, System.AsyncCallback callback, object asyncState) {
            // The request object and its Body are both created here; the Body carries the
            // operation parameters as the SOAP body element.
            DeleteReplacementRequestLinkRequest inValue = new DeleteReplacementRequestLinkRequest();
            inValue.Body = new DeleteReplacementRequestLinkRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            // The cast is needed because the interface member is implemented explicitly; without
            // it, the call would not resolve to the channel-forwarding method above.
            return ((MobileWSV2Soap)(this)).BeginDeleteReplacementRequestLink(inValue, callback, asyncState);
        }

        /// <summary>
        /// Counterpart to the explicit Begin member; the IAsyncResult must be the one that Begin
        /// returned on the same channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteReplacementRequestLinkResponse MobileWSV2Soap.EndDeleteReplacementRequestLink(System.IAsyncResult result) {
            // Blocks only if the call has not finished; a fault or transport error raised by the
            // channel surfaces here as an exception.
            return base.Channel.EndDeleteReplacementRequestLink(result);
        }
        
        /// <summary>
        /// Unwraps the typed response to the single string the web method returns, matching what
        /// OnEndDeleteReplacementRequestLink packs.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteReplacementRequestLink(System.IAsyncResult result) {
            // Goes through the interface cast for the same reason as the Begin path: the
            // channel-forwarding End is an explicit implementation.
            DeleteReplacementRequestLinkResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteReplacementRequestLink(result);
            // The service result string is taken from the response Body; its content is whatever
            // the service returned and is not parsed here.
            return retVal.Body.DeleteReplacementRequestLinkResult;
        }
        
        /// <summary>
        /// Begin handler for InvokeAsync: unpacks inValues by position, so index 0 must be the user
        /// name and index 1 a boxed Guid, as built in DeleteReplacementRequestLinkAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteReplacementRequestLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // Unboxing requires a boxed Guid exactly; any other value type at index 1 would throw
            // InvalidCastException before the request is sent.
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteReplacementRequestLink(userName, laborScheduleSlotId, callback, asyncState);
        }
        
        /// <summary>
        /// End handler for InvokeAsync; exceptions thrown while ending the call are caught by
        /// InvokeAsync and reported through the completed event's Error rather than escaping here.
        /// </summary>
        private object[] OnEndDeleteReplacementRequestLink(System.IAsyncResult result) {
            string retVal = this.EndDeleteReplacementRequestLink(result);
            // One-element array, so the completed event args see the result string at Results[0].
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the Link operation, posted by InvokeAsync after
        /// OnEndDeleteReplacementRequestLink returns or throws.
        /// </summary>
        private void OnDeleteReplacementRequestLinkCompleted(object state) {
            // Raises the event only if someone has subscribed; otherwise the outcome of the call
            // is not observed anywhere.
            if ((this.DeleteReplacementRequestLinkCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteReplacementRequestLinkCompleted(this, new DeleteReplacementRequestLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the DeleteReplacementRequestLink Web Method.</summary>
        public void DeleteReplacementRequestLinkAsync(string userName, System.Guid laborScheduleSlotId) {
            // Forwards with a null userState, leaving completed handlers no per-call token.
            this.DeleteReplacementRequestLinkAsync(userName, laborScheduleSlotId, null);
        }
        
        /// <summary>Asynchronously invokes the DeleteReplacementRequestLink Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void DeleteReplacementRequestLinkAsync(string userName, System.Guid laborScheduleSlotId, object userState) {
            // Lazily creates and caches the begin, end and completed delegates for this operation
            // so every later call reuses the same instances.
            if ((this.onBeginDeleteReplacementRequestLinkDelegate == null)) {
                this.onBeginDeleteReplacementRequestLinkDelegate = new BeginOperationDelegate(this.OnBeginDeleteReplacementRequestLink);
            }
            if ((this.onEndDeleteReplacementRequestLinkDelegate == null)) {
                this.onEndDeleteReplacementRequestLinkDelegate = new EndOperationDelegate(this.OnEndDeleteReplacementRequestLink);
            }
            if ((this.onDeleteReplacementRequestLinkCompletedDelegate == null)) {
                this.onDeleteReplacementRequestLinkCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteReplacementRequestLinkCompleted);
            }
            // Packs user name then slot id; OnBeginDeleteReplacementRequestLink reads them back at
            // indexes 0 and 1 in that order.
            base.InvokeAsync(this.onBeginDeleteReplacementRequestLinkDelegate, new object[] {
                        userName,
                        laborScheduleSlotId}, this.onEndDeleteReplacementRequestLinkDelegate, this.onDeleteReplacementRequestLinkCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the availability update request to the WCF
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateMobileEmployeeAvailabilityRequest(UpdateMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState) {
            // Hands the request, callback and async state to the channel proxy, which starts the
            // SOAP call.
            return base.Channel.BeginUpdateMobileEmployeeAvailabilityRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the availability update message from three values: the user name, an XML payload
        /// passed as a string, and an update date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateMobileEmployeeAvailabilityRequest(string userName, string availRqstXML, System.DateTime updateDate, System.AsyncCallback callback, object asyncState) {
            UpdateMobileEmployeeAvailabilityRequestRequest inValue = new UpdateMobileEmployeeAvailabilityRequestRequest();
            inValue.Body = new UpdateMobileEmployeeAvailabilityRequestRequestBody();
            inValue.Body.userName = userName;
            // The XML arrives as an opaque string and is copied into the Body without any parsing
            // or validation on the client side.
            inValue.Body.availRqstXML = availRqstXML;
            // DateTime is serialized by the message contract; its Kind is not adjusted here, so
            // local versus UTC handling is left to the caller and serializer.
            inValue.Body.updateDate = updateDate;
            // Cast to the interface to reach the explicit Begin implementation that forwards to
            // base.Channel.
            return ((MobileWSV2Soap)(this)).BeginUpdateMobileEmployeeAvailabilityRequest(inValue, callback, asyncState);
        }

        /// <summary>
        /// Finishes the channel call started by the explicit Begin member and returns the full
        /// response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateMobileEmployeeAvailabilityRequestResponse MobileWSV2Soap.EndUpdateMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            return base.Channel.EndUpdateMobileEmployeeAvailabilityRequest(result);
        }
        
        /// <summary>
        /// Unwraps the response to the single string result the availability update operation
        /// returns.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            UpdateMobileEmployeeAvailabilityRequestResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateMobileEmployeeAvailabilityRequest(result);
            // The string is read straight from the response Body; its meaning is defined by the
            // service.
            return retVal.Body.UpdateMobileEmployeeAvailabilityRequestResult;
        }
        
        /// <summary>
        /// Begin handler for InvokeAsync; expects inValues as {userName, availRqstXML, updateDate},
        /// matching the array built in UpdateMobileEmployeeAvailabilityRequestAsync.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMobileEmployeeAvailabilityRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string availRqstXML = ((string)(inValues[1]));
            // For example, inValues {"user", "<xml/>", a boxed DateTime} yields those three
            // values; passing the date at a different index would fail this unboxing cast.
            System.DateTime updateDate = ((System.DateTime)(inValues[2]));
            return this.BeginUpdateMobileEmployeeAvailabilityRequest(userName, availRqstXML, updateDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the result string in a one-element array so it reaches the completed event as
        /// Results[0].
        /// </summary>
        private object[] OnEndUpdateMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            string retVal = this.EndUpdateMobileEmployeeAvailabilityRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted by InvokeAsync once the availability update completes, fails or is cancelled.
        /// </summary>
        private void OnUpdateMobileEmployeeAvailabilityRequestCompleted(object state) {
            if ((this.UpdateMobileEmployeeAvailabilityRequestCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMobileEmployeeAvailabilityRequestCompleted(this, new UpdateMobileEmployeeAvailabilityRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the UpdateMobileEmployeeAvailabilityRequest Web Method.</summary>
        public void UpdateMobileEmployeeAvailabilityRequestAsync(string userName, string availRqstXML, System.DateTime updateDate) {
            // Overload with no user state; forwards with null.
            this.UpdateMobileEmployeeAvailabilityRequestAsync(userName, availRqstXML, updateDate, null);
        }
        
        /// <summary>Asynchronously invokes the UpdateMobileEmployeeAvailabilityRequest Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void UpdateMobileEmployeeAvailabilityRequestAsync(string userName, string availRqstXML, System.DateTime updateDate, object userState) {
            // Creates each of the three delegates only when its field is still null, then reuses
            // it on later calls.
            if ((this.onBeginUpdateMobileEmployeeAvailabilityRequestDelegate == null)) {
                this.onBeginUpdateMobileEmployeeAvailabilityRequestDelegate = new BeginOperationDelegate(this.OnBeginUpdateMobileEmployeeAvailabilityRequest);
            }
            if ((this.onEndUpdateMobileEmployeeAvailabilityRequestDelegate == null)) {
                this.onEndUpdateMobileEmployeeAvailabilityRequestDelegate = new EndOperationDelegate(this.OnEndUpdateMobileEmployeeAvailabilityRequest);
            }
            if ((this.onUpdateMobileEmployeeAvailabilityRequestCompletedDelegate == null)) {
                this.onUpdateMobileEmployeeAvailabilityRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMobileEmployeeAvailabilityRequestCompleted);
            }
            // Array order userName, availRqstXML, updateDate must stay aligned with the indexes
            // read in OnBeginUpdateMobileEmployeeAvailabilityRequest.
            base.InvokeAsync(this.onBeginUpdateMobileEmployeeAvailabilityRequestDelegate, new object[] {
                        userName,
                        availRqstXML,
                        updateDate}, this.onEndUpdateMobileEmployeeAvailabilityRequestDelegate, this.onUpdateMobileEmployeeAvailabilityRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for the schedule update; forwards to the channel like the
        /// other explicit Begin members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginUpdateMobileEmployeeScheduleRequest(UpdateMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUpdateMobileEmployeeScheduleRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the schedule update request from the user name, a schedule request XML string and
        /// an update date.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginUpdateMobileEmployeeScheduleRequest(string userName, string schedRqstXML, System.DateTime updateDate, System.AsyncCallback callback, object asyncState) {
            UpdateMobileEmployeeScheduleRequestRequest inValue = new UpdateMobileEmployeeScheduleRequestRequest();
            inValue.Body = new UpdateMobileEmployeeScheduleRequestRequestBody();
            inValue.Body.userName = userName;
            // The schedule XML is passed through as text; no structure is checked before sending.
            inValue.Body.schedRqstXML = schedRqstXML;
            inValue.Body.updateDate = updateDate;
            // Routes through the explicit interface Begin so the request reaches base.Channel.
            return ((MobileWSV2Soap)(this)).BeginUpdateMobileEmployeeScheduleRequest(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the schedule update call on the channel and returns the wrapped response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        UpdateMobileEmployeeScheduleRequestResponse MobileWSV2Soap.EndUpdateMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            return base.Channel.EndUpdateMobileEmployeeScheduleRequest(result);
        }
        
        /// <summary>
        /// Returns only the string result of the schedule update, discarding the message wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndUpdateMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            UpdateMobileEmployeeScheduleRequestResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateMobileEmployeeScheduleRequest(result);
            // Result string taken from the response Body as sent by the service.
            return retVal.Body.UpdateMobileEmployeeScheduleRequestResult;
        }
        
        /// <summary>
        /// Reads inValues in the order set by UpdateMobileEmployeeScheduleRequestAsync: index 0
        /// user name, 1 XML string, 2 boxed DateTime.
        /// </summary>
        private System.IAsyncResult OnBeginUpdateMobileEmployeeScheduleRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string schedRqstXML = ((string)(inValues[1]));
            System.DateTime updateDate = ((System.DateTime)(inValues[2]));
            return this.BeginUpdateMobileEmployeeScheduleRequest(userName, schedRqstXML, updateDate, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the result as Results[0] for the completed event; failures thrown from the End
        /// call are captured by InvokeAsync instead.
        /// </summary>
        private object[] OnEndUpdateMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            string retVal = this.EndUpdateMobileEmployeeScheduleRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback for the schedule update, posted through the synchronization context
        /// captured by InvokeAsync.
        /// </summary>
        private void OnUpdateMobileEmployeeScheduleRequestCompleted(object state) {
            if ((this.UpdateMobileEmployeeScheduleRequestCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.UpdateMobileEmployeeScheduleRequestCompleted(this, new UpdateMobileEmployeeScheduleRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the UpdateMobileEmployeeScheduleRequest Web Method.</summary>
        public void UpdateMobileEmployeeScheduleRequestAsync(string userName, string schedRqstXML, System.DateTime updateDate) {
            // Forwards with a null userState.
            this.UpdateMobileEmployeeScheduleRequestAsync(userName, schedRqstXML, updateDate, null);
        }
        
        /// <summary>Asynchronously invokes the UpdateMobileEmployeeScheduleRequest Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void UpdateMobileEmployeeScheduleRequestAsync(string userName, string schedRqstXML, System.DateTime updateDate, object userState) {
            // Lazy, one-time creation of the delegates used by InvokeAsync for schedule updates.
            if ((this.onBeginUpdateMobileEmployeeScheduleRequestDelegate == null)) {
                this.onBeginUpdateMobileEmployeeScheduleRequestDelegate = new BeginOperationDelegate(this.OnBeginUpdateMobileEmployeeScheduleRequest);
            }
            if ((this.onEndUpdateMobileEmployeeScheduleRequestDelegate == null)) {
                this.onEndUpdateMobileEmployeeScheduleRequestDelegate = new EndOperationDelegate(this.OnEndUpdateMobileEmployeeScheduleRequest);
            }
            if ((this.onUpdateMobileEmployeeScheduleRequestCompletedDelegate == null)) {
                this.onUpdateMobileEmployeeScheduleRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateMobileEmployeeScheduleRequestCompleted);
            }
            // Three arguments in the order the begin handler expects; reordering here would need
            // the same change in OnBeginUpdateMobileEmployeeScheduleRequest.
            base.InvokeAsync(this.onBeginUpdateMobileEmployeeScheduleRequestDelegate, new object[] {
                        userName,
                        schedRqstXML,
                        updateDate}, this.onEndUpdateMobileEmployeeScheduleRequestDelegate, this.onUpdateMobileEmployeeScheduleRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for deleting an availability request; hands the message to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteMobileEmployeeAvailabilityRequest(DeleteMobileEmployeeAvailabilityRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobileEmployeeAvailabilityRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the delete request from the user name and the Guid identifying the availability
        /// request to delete.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteMobileEmployeeAvailabilityRequest(string userName, System.Guid mobileEmployeeAvailabilityRequestId, System.AsyncCallback callback, object asyncState) {
            DeleteMobileEmployeeAvailabilityRequestRequest inValue = new DeleteMobileEmployeeAvailabilityRequestRequest();
            inValue.Body = new DeleteMobileEmployeeAvailabilityRequestRequestBody();
            inValue.Body.userName = userName;
            // A Guid.Empty id is sent as is; nothing here checks for it.
            inValue.Body.mobileEmployeeAvailabilityRequestId = mobileEmployeeAvailabilityRequestId;
            return ((MobileWSV2Soap)(this)).BeginDeleteMobileEmployeeAvailabilityRequest(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the delete call on the channel and returns the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMobileEmployeeAvailabilityRequestResponse MobileWSV2Soap.EndDeleteMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteMobileEmployeeAvailabilityRequest(result);
        }
        
        /// <summary>
        /// Unwraps the delete response to its string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            DeleteMobileEmployeeAvailabilityRequestResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteMobileEmployeeAvailabilityRequest(result);
            return retVal.Body.DeleteMobileEmployeeAvailabilityRequestResult;
        }
        
        /// <summary>
        /// Begin handler expecting {userName, boxed Guid}, as built in
        /// DeleteMobileEmployeeAvailabilityRequestAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMobileEmployeeAvailabilityRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            // The second element must be a boxed Guid; the unboxing cast throws for any other
            // type.
            System.Guid mobileEmployeeAvailabilityRequestId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteMobileEmployeeAvailabilityRequest(userName, mobileEmployeeAvailabilityRequestId, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the result as a single-element array so it appears as Results[0].
        /// </summary>
        private object[] OnEndDeleteMobileEmployeeAvailabilityRequest(System.IAsyncResult result) {
            string retVal = this.EndDeleteMobileEmployeeAvailabilityRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteMobileEmployeeAvailabilityRequestCompleted when subscribed, wrapping the
        /// InvokeAsync outcome in the typed event args.
        /// </summary>
        private void OnDeleteMobileEmployeeAvailabilityRequestCompleted(object state) {
            if ((this.DeleteMobileEmployeeAvailabilityRequestCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMobileEmployeeAvailabilityRequestCompleted(this, new DeleteMobileEmployeeAvailabilityRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the DeleteMobileEmployeeAvailabilityRequest Web Method.</summary>
        public void DeleteMobileEmployeeAvailabilityRequestAsync(string userName, System.Guid mobileEmployeeAvailabilityRequestId) {
            // Forwards with a null userState.
            this.DeleteMobileEmployeeAvailabilityRequestAsync(userName, mobileEmployeeAvailabilityRequestId, null);
        }
        
        /// <summary>Asynchronously invokes the DeleteMobileEmployeeAvailabilityRequest Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void DeleteMobileEmployeeAvailabilityRequestAsync(string userName, System.Guid mobileEmployeeAvailabilityRequestId, object userState) {
            // Caches the begin, end and completed delegates on first use for this operation.
            if ((this.onBeginDeleteMobileEmployeeAvailabilityRequestDelegate == null)) {
                this.onBeginDeleteMobileEmployeeAvailabilityRequestDelegate = new BeginOperationDelegate(this.OnBeginDeleteMobileEmployeeAvailabilityRequest);
            }
            if ((this.onEndDeleteMobileEmployeeAvailabilityRequestDelegate == null)) {
                this.onEndDeleteMobileEmployeeAvailabilityRequestDelegate = new EndOperationDelegate(this.OnEndDeleteMobileEmployeeAvailabilityRequest);
            }
            if ((this.onDeleteMobileEmployeeAvailabilityRequestCompletedDelegate == null)) {
                this.onDeleteMobileEmployeeAvailabilityRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMobileEmployeeAvailabilityRequestCompleted);
            }
            // User name then request id, matching indexes 0 and 1 in
            // OnBeginDeleteMobileEmployeeAvailabilityRequest.
            base.InvokeAsync(this.onBeginDeleteMobileEmployeeAvailabilityRequestDelegate, new object[] {
                        userName,
                        mobileEmployeeAvailabilityRequestId}, this.onEndDeleteMobileEmployeeAvailabilityRequestDelegate, this.onDeleteMobileEmployeeAvailabilityRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member for deleting a schedule request; forwards to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteMobileEmployeeScheduleRequest(DeleteMobileEmployeeScheduleRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteMobileEmployeeScheduleRequest(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the delete message from the user name and the schedule request Guid.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteMobileEmployeeScheduleRequest(string userName, System.Guid mobileEmployeeScheduleRequestId, System.AsyncCallback callback, object asyncState) {
            DeleteMobileEmployeeScheduleRequestRequest inValue = new DeleteMobileEmployeeScheduleRequestRequest();
            inValue.Body = new DeleteMobileEmployeeScheduleRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.mobileEmployeeScheduleRequestId = mobileEmployeeScheduleRequestId;
            // Goes through the interface so the explicit member above sends the request.
            return ((MobileWSV2Soap)(this)).BeginDeleteMobileEmployeeScheduleRequest(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the schedule delete on the channel; channel errors are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteMobileEmployeeScheduleRequestResponse MobileWSV2Soap.EndDeleteMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteMobileEmployeeScheduleRequest(result);
        }
        
        /// <summary>
        /// Extracts the string result from the schedule delete response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            DeleteMobileEmployeeScheduleRequestResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteMobileEmployeeScheduleRequest(result);
            return retVal.Body.DeleteMobileEmployeeScheduleRequestResult;
        }
        
        /// <summary>
        /// Begin handler expecting {userName, boxed Guid} in that order, as packed by
        /// DeleteMobileEmployeeScheduleRequestAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteMobileEmployeeScheduleRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid mobileEmployeeScheduleRequestId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteMobileEmployeeScheduleRequest(userName, mobileEmployeeScheduleRequestId, callback, asyncState);
        }
        
        /// <summary>
        /// One-element result array so the completed event args find the string at Results[0].
        /// </summary>
        private object[] OnEndDeleteMobileEmployeeScheduleRequest(System.IAsyncResult result) {
            string retVal = this.EndDeleteMobileEmployeeScheduleRequest(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Completion callback that raises DeleteMobileEmployeeScheduleRequestCompleted if it has
        /// handlers.
        /// </summary>
        private void OnDeleteMobileEmployeeScheduleRequestCompleted(object state) {
            if ((this.DeleteMobileEmployeeScheduleRequestCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteMobileEmployeeScheduleRequestCompleted(this, new DeleteMobileEmployeeScheduleRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the DeleteMobileEmployeeScheduleRequest Web Method.</summary>
        public void DeleteMobileEmployeeScheduleRequestAsync(string userName, System.Guid mobileEmployeeScheduleRequestId) {
            // Forwards with a null userState.
            this.DeleteMobileEmployeeScheduleRequestAsync(userName, mobileEmployeeScheduleRequestId, null);
        }
        
        /// <summary>Asynchronously invokes the DeleteMobileEmployeeScheduleRequest Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void DeleteMobileEmployeeScheduleRequestAsync(string userName, System.Guid mobileEmployeeScheduleRequestId, object userState) {
            // Creates the delegates for this operation once and reuses them.
            if ((this.onBeginDeleteMobileEmployeeScheduleRequestDelegate == null)) {
                this.onBeginDeleteMobileEmployeeScheduleRequestDelegate = new BeginOperationDelegate(this.OnBeginDeleteMobileEmployeeScheduleRequest);
            }
            if ((this.onEndDeleteMobileEmployeeScheduleRequestDelegate == null)) {
                this.onEndDeleteMobileEmployeeScheduleRequestDelegate = new EndOperationDelegate(this.OnEndDeleteMobileEmployeeScheduleRequest);
            }
            if ((this.onDeleteMobileEmployeeScheduleRequestCompletedDelegate == null)) {
                this.onDeleteMobileEmployeeScheduleRequestCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteMobileEmployeeScheduleRequestCompleted);
            }
            // Packs user name then request id for OnBeginDeleteMobileEmployeeScheduleRequest.
            base.InvokeAsync(this.onBeginDeleteMobileEmployeeScheduleRequestDelegate, new object[] {
                        userName,
                        mobileEmployeeScheduleRequestId}, this.onEndDeleteMobileEmployeeScheduleRequestDelegate, this.onDeleteMobileEmployeeScheduleRequestCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that starts the query for a user's availability requests on
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetMobileEmployeeAvailabilityRequestsForUser(GetMobileEmployeeAvailabilityRequestsForUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMobileEmployeeAvailabilityRequestsForUser(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the query from the user name and a session Guid, lsSessionId.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetMobileEmployeeAvailabilityRequestsForUser(string userName, System.Guid lsSessionId, System.AsyncCallback callback, object asyncState) {
            GetMobileEmployeeAvailabilityRequestsForUserRequest inValue = new GetMobileEmployeeAvailabilityRequestsForUserRequest();
            inValue.Body = new GetMobileEmployeeAvailabilityRequestsForUserRequestBody();
            inValue.Body.userName = userName;
            // The session id is passed through unchanged; its meaning to the service is not
            // defined here.
            inValue.Body.lsSessionId = lsSessionId;
            return ((MobileWSV2Soap)(this)).BeginGetMobileEmployeeAvailabilityRequestsForUser(inValue, callback, asyncState);
        }

        /// <summary>
        /// Completes the query and returns the full response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMobileEmployeeAvailabilityRequestsForUserResponse MobileWSV2Soap.EndGetMobileEmployeeAvailabilityRequestsForUser(System.IAsyncResult result) {
            return base.Channel.EndGetMobileEmployeeAvailabilityRequestsForUser(result);
        }
        
        /// <summary>
        /// Returns the query result as one string, which callers must interpret themselves.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetMobileEmployeeAvailabilityRequestsForUser(System.IAsyncResult result) {
            GetMobileEmployeeAvailabilityRequestsForUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileEmployeeAvailabilityRequestsForUser(result);
            // The whole list comes back in this single string from the response Body.
            return retVal.Body.GetMobileEmployeeAvailabilityRequestsForUserResult;
        }
        
        /// <summary>
        /// Reads inValues as user name at index 0 and session Guid at index 1, as built in
        /// GetMobileEmployeeAvailabilityRequestsForUserAsync.
        /// </summary>
        private System.IAsyncResult OnBeginGetMobileEmployeeAvailabilityRequestsForUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid lsSessionId = ((System.Guid)(inValues[1]));
            return this.BeginGetMobileEmployeeAvailabilityRequestsForUser(userName, lsSessionId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the returned string so the completed event sees it as Results[0].
        /// </summary>
        private object[] OnEndGetMobileEmployeeAvailabilityRequestsForUser(System.IAsyncResult result) {
            string retVal = this.EndGetMobileEmployeeAvailabilityRequestsForUser(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetMobileEmployeeAvailabilityRequestsForUserCompleted when the query finishes;
        /// errors and cancellation arrive through the same args.
        /// </summary>
        private void OnGetMobileEmployeeAvailabilityRequestsForUserCompleted(object state) {
            if ((this.GetMobileEmployeeAvailabilityRequestsForUserCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMobileEmployeeAvailabilityRequestsForUserCompleted(this, new GetMobileEmployeeAvailabilityRequestsForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>Asynchronously invokes the GetMobileEmployeeAvailabilityRequestsForUser Web Method.</summary>
        public void GetMobileEmployeeAvailabilityRequestsForUserAsync(string userName, System.Guid lsSessionId) {
            // Forwards with a null userState.
            this.GetMobileEmployeeAvailabilityRequestsForUserAsync(userName, lsSessionId, null);
        }
        
        /// <summary>Asynchronously invokes the GetMobileEmployeeAvailabilityRequestsForUser Web Method.</summary>
        /// <param name="userState">The state that will be passed to the callback.</param>
        public void GetMobileEmployeeAvailabilityRequestsForUserAsync(string userName, System.Guid lsSessionId, object userState) {
            // Lazily creates and caches the three delegates for the query operation.
            if ((this.onBeginGetMobileEmployeeAvailabilityRequestsForUserDelegate == null)) {
                this.onBeginGetMobileEmployeeAvailabilityRequestsForUserDelegate = new BeginOperationDelegate(this.OnBeginGetMobileEmployeeAvailabilityRequestsForUser);
            }
            if ((this.onEndGetMobileEmployeeAvailabilityRequestsForUserDelegate == null)) {
                this.onEndGetMobileEmployeeAvailabilityRequestsForUserDelegate = new EndOperationDelegate(this.OnEndGetMobileEmployeeAvailabilityRequestsForUser);
            }
            if ((this.onGetMobileEmployeeAvailabilityRequestsForUserCompletedDelegate == null)) {
                this.onGetMobileEmployeeAvailabilityRequestsForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileEmployeeAvailabilityRequestsForUserCompleted);
            }
            // User name then session id, matching the order read back in
            // OnBeginGetMobileEmployeeAvailabilityRequestsForUser.
            base.InvokeAsync(this.onBeginGetMobileEmployeeAvailabilityRequestsForUserDelegate, new object[] {
                        userName,
                        lsSessionId}, this.onEndGetMobileEmployeeAvailabilityRequestsForUserDelegate, this.onGetMobileEmployeeAvailabilityRequestsForUserCompletedDelegate, userState);
        }
    }
