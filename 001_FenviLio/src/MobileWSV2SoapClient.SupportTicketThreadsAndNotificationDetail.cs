/*
 * Exposes operations of the MobileWSV2Soap contract as event-based asynchronous calls on a partial
 * WCF client, one group of members per service operation. A public XAsync method creates its three
 * delegates on first use, packs its arguments into an object array and passes everything to
 * ClientBase.InvokeAsync. The begin delegate unpacks that array by position, builds a request
 * message whose Body holds the arguments, and starts the call through the explicit interface
 * member, which forwards to base.Channel. The end delegate takes the string result out of the
 * response Body and wraps it in a one-element array. The completion callback turns the base
 * class's InvokeAsyncCompletedEventArgs into the operation's own event args and raises the
 * matching Completed event. The element order written by each XAsync method must match the indexes
 * its OnBegin method reads.
 */
#pragma warning disable 1591

    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;


    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        /// <summary>
        /// Completion step for GetAllSupportTickets, run by InvokeAsync through the
        /// SendOrPostCallback created in GetAllSupportTicketsAsync once the end delegate has
        /// returned or thrown.
        /// </summary>
        private void OnGetAllSupportTicketsCompleted(object state) {
            // With no subscriber the result is dropped, and so is any error from the service call,
            // because nothing else reports e.Error.
            if ((this.GetAllSupportTicketsCompleted != null)) {
                // InvokeAsync passes its completion state as this type, which is why the cast
                // matches what the callback receives.
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // e.Results is the array returned by the end delegate; when the call failed,
                // e.Error is set instead and the event args carry that error to the handler.
                this.GetAllSupportTicketsCompleted(this, new GetAllSupportTicketsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Passes a null userState, so a handler cannot tell overlapping calls of this operation
        /// apart by UserState.
        /// </summary>
        public void GetAllSupportTicketsAsync(string userName) {
            this.GetAllSupportTicketsAsync(userName, null);
        }
        
        /// <summary>
        /// Hands the begin, end and completion delegates to InvokeAsync, which runs begin, then end
        /// when the call finishes, then posts the completion callback with the results, error,
        /// cancel flag and userState.
        /// </summary>
        public void GetAllSupportTicketsAsync(string userName, object userState) {
            // Each of the three delegates is created on the first call and reused afterwards, so
            // later calls allocate only the argument array.
            if ((this.onBeginGetAllSupportTicketsDelegate == null)) {
                this.onBeginGetAllSupportTicketsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetAllSupportTickets);
            }
            if ((this.onEndGetAllSupportTicketsDelegate == null)) {
                this.onEndGetAllSupportTicketsDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetAllSupportTickets);
            }
            if ((this.onGetAllSupportTicketsCompletedDelegate == null)) {
                this.onGetAllSupportTicketsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSupportTicketsCompleted);
            }
            // The single element, userName, is what the begin delegate receives as inValues[0].
            base.InvokeAsync(this.onBeginGetAllSupportTicketsDelegate, new object[] {
                        userName}, this.onEndGetAllSupportTicketsDelegate, this.onGetAllSupportTicketsCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member: it can only be reached through a MobileWSV2Soap reference,
        /// which is why the private overload below casts this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetSupportTicketThreadByHeaderId(GetSupportTicketThreadByHeaderIdRequest request, System.AsyncCallback callback, object asyncState) {
            // The request message goes to the channel unchanged; callback and asyncState are
            // passed through so the end step can be paired with this call.
            return base.Channel.BeginGetSupportTicketThreadByHeaderId(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetSupportTicketThreadByHeaderId(string userName, int ticketNumber, System.AsyncCallback callback, object asyncState) {
            GetSupportTicketThreadByHeaderIdRequest inValue = new GetSupportTicketThreadByHeaderIdRequest();
            // The fields below are written on this Body object, so it has to exist before they are
            // assigned.
            inValue.Body = new GetSupportTicketThreadByHeaderIdRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.ticketNumber = ticketNumber;
            // Without the cast, the explicit interface member is not visible on this, and the call
            // would not reach the channel-forwarding method.
            return ((MobileWSV2Soap)(this)).BeginGetSupportTicketThreadByHeaderId(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetSupportTicketThreadByHeaderIdResponse MobileWSV2Soap.EndGetSupportTicketThreadByHeaderId(System.IAsyncResult result) {
            return base.Channel.EndGetSupportTicketThreadByHeaderId(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetSupportTicketThreadByHeaderId(System.IAsyncResult result) {
            GetSupportTicketThreadByHeaderIdResponse retVal = ((MobileWSV2Soap)(this)).EndGetSupportTicketThreadByHeaderId(result);
            // The result is read from the response Body; whatever string the service returned,
            // null included, is passed on unchanged.
            return retVal.Body.GetSupportTicketThreadByHeaderIdResult;
        }

        private System.IAsyncResult OnBeginGetSupportTicketThreadByHeaderId(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Reads index 0 as the user name; the variable keeps its name as given, and the index
            // must match the order used in GetSupportTicketThreadByHeaderIdAsync.
            string iserName = ((string)(inValues[0]));
            // Unboxes index 1; since the async method boxes an int there, the cast matches, but
            // any other element type would throw InvalidCastException.
            int ticketNumber = ((int)(inValues[1]));
            // Example: GetSupportTicketThreadByHeaderIdAsync("u1", 42) yields inValues {"u1", 42},
            // which become Body.userName "u1" and Body.ticketNumber 42.
            return this.BeginGetSupportTicketThreadByHeaderId(iserName, ticketNumber, callback, asyncState);
        }

        /// <summary>
        /// Any exception from the end step is not caught here; InvokeAsync records it as the
        /// completion error instead of Results.
        /// </summary>
        private object[] OnEndGetSupportTicketThreadByHeaderId(System.IAsyncResult result) {
            string retVal = this.EndGetSupportTicketThreadByHeaderId(result);
            // The one-element array becomes e.Results, so the string result sits at index 0 for
            // the event args.
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetSupportTicketThreadByHeaderIdCompleted on the context InvokeAsync posts to,
        /// carrying the result or error of the call.
        /// </summary>
        private void OnGetSupportTicketThreadByHeaderIdCompleted(object state) {
            // The event is read for null before invoking it; with no handler the outcome of the
            // call is discarded.
            if ((this.GetSupportTicketThreadByHeaderIdCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // UserState is the object given to the three-argument Async overload, letting a
                // handler match this result to its request.
                this.GetSupportTicketThreadByHeaderIdCompleted(this, new GetSupportTicketThreadByHeaderIdCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that starts the call with no userState.
        /// </summary>
        public void GetSupportTicketThreadByHeaderIdAsync(string userName, int ticketNumber) {
            this.GetSupportTicketThreadByHeaderIdAsync(userName, ticketNumber, null);
        }
        
        /// <summary>
        /// Same flow as the other Async methods: reuse or create the three delegates, then start
        /// the call through InvokeAsync.
        /// </summary>
        public void GetSupportTicketThreadByHeaderIdAsync(string userName, int ticketNumber, object userState) {
            // Created once per client instance; every later call reuses the same begin delegate.
            if ((this.onBeginGetSupportTicketThreadByHeaderIdDelegate == null)) {
                this.onBeginGetSupportTicketThreadByHeaderIdDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetSupportTicketThreadByHeaderId);
            }
            if ((this.onEndGetSupportTicketThreadByHeaderIdDelegate == null)) {
                this.onEndGetSupportTicketThreadByHeaderIdDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetSupportTicketThreadByHeaderId);
            }
            if ((this.onGetSupportTicketThreadByHeaderIdCompletedDelegate == null)) {
                this.onGetSupportTicketThreadByHeaderIdCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetSupportTicketThreadByHeaderIdCompleted);
            }
            // The order userName then ticketNumber is the contract with
            // OnBeginGetSupportTicketThreadByHeaderId, which reads them at indexes 0 and 1;
            // ticketNumber is boxed here.
            base.InvokeAsync(this.onBeginGetSupportTicketThreadByHeaderIdDelegate, new object[] {
                        userName,
                        ticketNumber}, this.onEndGetSupportTicketThreadByHeaderIdDelegate, this.onGetSupportTicketThreadByHeaderIdCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the statuses request to the channel; the operation name is used as spelled in
        /// the contract.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetAllSupportTicketStatuss(GetAllSupportTicketStatussRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetAllSupportTicketStatuss(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetAllSupportTicketStatuss(string userName, System.AsyncCallback callback, object asyncState) {
            GetAllSupportTicketStatussRequest inValue = new GetAllSupportTicketStatussRequest();
            inValue.Body = new GetAllSupportTicketStatussRequestBody();
            inValue.Body.userName = userName;
            // Cast selects the explicit interface member rather than this private overload.
            return ((MobileWSV2Soap)(this)).BeginGetAllSupportTicketStatuss(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetAllSupportTicketStatussResponse MobileWSV2Soap.EndGetAllSupportTicketStatuss(System.IAsyncResult result) {
            // Finishes the channel call; errors from the service propagate to the end delegate and
            // then to e.Error.
            return base.Channel.EndGetAllSupportTicketStatuss(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetAllSupportTicketStatuss(System.IAsyncResult result) {
            GetAllSupportTicketStatussResponse retVal = ((MobileWSV2Soap)(this)).EndGetAllSupportTicketStatuss(result);
            return retVal.Body.GetAllSupportTicketStatussResult;
        }

        private System.IAsyncResult OnBeginGetAllSupportTicketStatuss(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 must hold the user name string, as packed by
            // GetAllSupportTicketStatussAsync.
            string userName = ((string)(inValues[0]));
            return this.BeginGetAllSupportTicketStatuss(userName, callback, asyncState);
        }

        private object[] OnEndGetAllSupportTicketStatuss(System.IAsyncResult result) {
            // A throw here becomes the completion error, and the array below is then never built.
            string retVal = this.EndGetAllSupportTicketStatuss(result);
            // Wrapping in an array matches the EndOperationDelegate shape, which always returns
            // object[].
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion step for the statuses call, posted by InvokeAsync after the end delegate.
        /// </summary>
        private void OnGetAllSupportTicketStatussCompleted(object state) {
            // No handler means the result and any error are silently lost.
            if ((this.GetAllSupportTicketStatussCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancel flag and user state into the operation's own event
                // args type.
                this.GetAllSupportTicketStatussCompleted(this, new GetAllSupportTicketStatussCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the statuses call with a null userState.
        /// </summary>
        public void GetAllSupportTicketStatussAsync(string userName) {
            this.GetAllSupportTicketStatussAsync(userName, null);
        }
        
        /// <summary>
        /// Each operation keeps its own three delegates, so calls of different operations do not
        /// share delegate state.
        /// </summary>
        public void GetAllSupportTicketStatussAsync(string userName, object userState) {
            if ((this.onBeginGetAllSupportTicketStatussDelegate == null)) {
                this.onBeginGetAllSupportTicketStatussDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetAllSupportTicketStatuss);
            }
            if ((this.onEndGetAllSupportTicketStatussDelegate == null)) {
                this.onEndGetAllSupportTicketStatussDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetAllSupportTicketStatuss);
            }
            if ((this.onGetAllSupportTicketStatussCompletedDelegate == null)) {
                this.onGetAllSupportTicketStatussCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetAllSupportTicketStatussCompleted);
            }
            // Only the user name is packed, at index 0.
            base.InvokeAsync(this.onBeginGetAllSupportTicketStatussDelegate, new object[] {
                        userName}, this.onEndGetAllSupportTicketStatussDelegate, this.onGetAllSupportTicketStatussCompletedDelegate, userState);
        }

        /// <summary>
        /// Passes the stores-and-companies request straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetStoresAndCompanies(GetStoresAndCompaniesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetStoresAndCompanies(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetStoresAndCompanies(string userName, System.AsyncCallback callback, object asyncState) {
            GetStoresAndCompaniesRequest inValue = new GetStoresAndCompaniesRequest();
            inValue.Body = new GetStoresAndCompaniesRequestBody();
            inValue.Body.userName = userName;
            // Cast reaches the explicit interface member that talks to the channel.
            return ((MobileWSV2Soap)(this)).BeginGetStoresAndCompanies(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetStoresAndCompaniesResponse MobileWSV2Soap.EndGetStoresAndCompanies(System.IAsyncResult result) {
            // Completes the channel call for stores and companies.
            return base.Channel.EndGetStoresAndCompanies(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetStoresAndCompanies(System.IAsyncResult result) {
            GetStoresAndCompaniesResponse retVal = ((MobileWSV2Soap)(this)).EndGetStoresAndCompanies(result);
            return retVal.Body.GetStoresAndCompaniesResult;
        }

        private System.IAsyncResult OnBeginGetStoresAndCompanies(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The user name is read from index 0 of the array built by GetStoresAndCompaniesAsync.
            string userName = ((string)(inValues[0]));
            return this.BeginGetStoresAndCompanies(userName, callback, asyncState);
        }

        private object[] OnEndGetStoresAndCompanies(System.IAsyncResult result) {
            // The string from EndGetStoresAndCompanies is the only value returned to InvokeAsync.
            string retVal = this.EndGetStoresAndCompanies(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Turns the base completion args into GetStoresAndCompaniesCompletedEventArgs and raises
        /// the event.
        /// </summary>
        private void OnGetStoresAndCompaniesCompleted(object state) {
            // Skips raising when no handler is attached, which also discards errors.
            if ((this.GetStoresAndCompaniesCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetStoresAndCompaniesCompleted(this, new GetStoresAndCompaniesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call without a userState.
        /// </summary>
        public void GetStoresAndCompaniesAsync(string userName) {
            this.GetStoresAndCompaniesAsync(userName, null);
        }
        
        /// <summary>
        /// The delegates are built lazily and reused for every later call of this operation.
        /// </summary>
        public void GetStoresAndCompaniesAsync(string userName, object userState) {
            if ((this.onBeginGetStoresAndCompaniesDelegate == null)) {
                this.onBeginGetStoresAndCompaniesDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetStoresAndCompanies);
            }
            if ((this.onEndGetStoresAndCompaniesDelegate == null)) {
                this.onEndGetStoresAndCompaniesDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetStoresAndCompanies);
            }
            if ((this.onGetStoresAndCompaniesCompletedDelegate == null)) {
                this.onGetStoresAndCompaniesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStoresAndCompaniesCompleted);
            }
            // Packs the user name as the single argument read by OnBeginGetStoresAndCompanies.
            base.InvokeAsync(this.onBeginGetStoresAndCompaniesDelegate, new object[] {
                        userName}, this.onEndGetStoresAndCompaniesDelegate, this.onGetStoresAndCompaniesCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the notification-detail request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetNotificationDetail(GetNotificationDetailRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNotificationDetail(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetNotificationDetail(string userName, string applicationName, System.AsyncCallback callback, object asyncState) {
            GetNotificationDetailRequest inValue = new GetNotificationDetailRequest();
            inValue.Body = new GetNotificationDetailRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.applicationName = applicationName;
            // Example: GetNotificationDetailAsync("u1", "app") reaches here with userName "u1" and
            // applicationName "app".
            return ((MobileWSV2Soap)(this)).BeginGetNotificationDetail(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        GetNotificationDetailResponse MobileWSV2Soap.EndGetNotificationDetail(System.IAsyncResult result) {
            // Completes the notification-detail call; service faults surface as exceptions here.
            return base.Channel.EndGetNotificationDetail(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndGetNotificationDetail(System.IAsyncResult result) {
            GetNotificationDetailResponse retVal = ((MobileWSV2Soap)(this)).EndGetNotificationDetail(result);
            return retVal.Body.GetNotificationDetailResult;
        }

        private System.IAsyncResult OnBeginGetNotificationDetail(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the user name.
            string userName = ((string)(inValues[0]));
            // Index 1 is the application name; both are strings, so swapping them in the packed
            // array would not fail a cast but would send the values in the wrong fields.
            string applicationName = ((string)(inValues[1]));
            return this.BeginGetNotificationDetail(userName, applicationName, callback, asyncState);
        }

        private object[] OnEndGetNotificationDetail(System.IAsyncResult result) {
            // The returned string ends up as e.Results[0] in the Completed event args.
            string retVal = this.EndGetNotificationDetail(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises GetNotificationDetailCompleted with the outcome of the call.
        /// </summary>
        private void OnGetNotificationDetailCompleted(object state) {
            // A missing handler drops both the result and any error.
            if ((this.GetNotificationDetailCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNotificationDetailCompleted(this, new GetNotificationDetailCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void GetNotificationDetailAsync(string userName, string applicationName) {
            this.GetNotificationDetailAsync(userName, applicationName, null);
        }
        
        /// <summary>
        /// Same pattern: create the delegates once, then start the call through InvokeAsync.
        /// </summary>
        public void GetNotificationDetailAsync(string userName, string applicationName, object userState) {
            if ((this.onBeginGetNotificationDetailDelegate == null)) {
                this.onBeginGetNotificationDetailDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginGetNotificationDetail);
            }
            if ((this.onEndGetNotificationDetailDelegate == null)) {
                this.onEndGetNotificationDetailDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndGetNotificationDetail);
            }
            if ((this.onGetNotificationDetailCompletedDelegate == null)) {
                this.onGetNotificationDetailCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNotificationDetailCompleted);
            }
            // The array order userName, applicationName must match the indexes read in
            // OnBeginGetNotificationDetail.
            base.InvokeAsync(this.onBeginGetNotificationDetailDelegate, new object[] {
                        userName,
                        applicationName}, this.onEndGetNotificationDetailDelegate, this.onGetNotificationDetailCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the mark-as-received request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginMarkNotificationAsReceived(MarkNotificationAsReceivedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkNotificationAsReceived(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginMarkNotificationAsReceived(int gcmMessageQueueId, System.AsyncCallback callback, object asyncState) {
            MarkNotificationAsReceivedRequest inValue = new MarkNotificationAsReceivedRequest();
            inValue.Body = new MarkNotificationAsReceivedRequestBody();
            inValue.Body.gcmMessageQueueId = gcmMessageQueueId;
            // Cast needed to call the explicit interface member.
            return ((MobileWSV2Soap)(this)).BeginMarkNotificationAsReceived(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MarkNotificationAsReceivedResponse MobileWSV2Soap.EndMarkNotificationAsReceived(System.IAsyncResult result) {
            // Completes the mark-as-received call on the channel.
            return base.Channel.EndMarkNotificationAsReceived(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndMarkNotificationAsReceived(System.IAsyncResult result) {
            MarkNotificationAsReceivedResponse retVal = ((MobileWSV2Soap)(this)).EndMarkNotificationAsReceived(result);
            return retVal.Body.MarkNotificationAsReceivedResult;
        }

        private System.IAsyncResult OnBeginMarkNotificationAsReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxes index 0 as int; MarkNotificationAsReceivedAsync boxes an int there, so the
            // types line up.
            int gcmMessageQueueId = ((int)(inValues[0]));
            return this.BeginMarkNotificationAsReceived(gcmMessageQueueId, callback, asyncState);
        }

        private object[] OnEndMarkNotificationAsReceived(System.IAsyncResult result) {
            // The string result becomes the single element of Results.
            string retVal = this.EndMarkNotificationAsReceived(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises MarkNotificationAsReceivedCompleted once InvokeAsync posts the completion.
        /// </summary>
        private void OnMarkNotificationAsReceivedCompleted(object state) {
            // Without a handler, a failed update is not reported anywhere.
            if ((this.MarkNotificationAsReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkNotificationAsReceivedCompleted(this, new MarkNotificationAsReceivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void MarkNotificationAsReceivedAsync(int gcmMessageQueueId) {
            this.MarkNotificationAsReceivedAsync(gcmMessageQueueId, null);
        }
        
        /// <summary>
        /// Builds the three delegates on first use and reuses them afterwards.
        /// </summary>
        public void MarkNotificationAsReceivedAsync(int gcmMessageQueueId, object userState) {
            if ((this.onBeginMarkNotificationAsReceivedDelegate == null)) {
                this.onBeginMarkNotificationAsReceivedDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginMarkNotificationAsReceived);
            }
            if ((this.onEndMarkNotificationAsReceivedDelegate == null)) {
                this.onEndMarkNotificationAsReceivedDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndMarkNotificationAsReceived);
            }
            if ((this.onMarkNotificationAsReceivedCompletedDelegate == null)) {
                this.onMarkNotificationAsReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkNotificationAsReceivedCompleted);
            }
            // The int identifier is boxed as the only argument.
            base.InvokeAsync(this.onBeginMarkNotificationAsReceivedDelegate, new object[] {
                        gcmMessageQueueId}, this.onEndMarkNotificationAsReceivedDelegate, this.onMarkNotificationAsReceivedCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the mark-all request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginMarkAllNotificationsAsReceived(MarkAllNotificationsAsReceivedRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginMarkAllNotificationsAsReceived(request, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginMarkAllNotificationsAsReceived(string userId, string applicationName, System.AsyncCallback callback, object asyncState) {
            MarkAllNotificationsAsReceivedRequest inValue = new MarkAllNotificationsAsReceivedRequest();
            inValue.Body = new MarkAllNotificationsAsReceivedRequestBody();
            inValue.Body.userId = userId;
            inValue.Body.applicationName = applicationName;
            // Cast reaches the explicit interface member that uses the channel.
            return ((MobileWSV2Soap)(this)).BeginMarkAllNotificationsAsReceived(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        MarkAllNotificationsAsReceivedResponse MobileWSV2Soap.EndMarkAllNotificationsAsReceived(System.IAsyncResult result) {
            // Completes the mark-all call on the channel.
            return base.Channel.EndMarkAllNotificationsAsReceived(result);
        }

        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndMarkAllNotificationsAsReceived(System.IAsyncResult result) {
            MarkAllNotificationsAsReceivedResponse retVal = ((MobileWSV2Soap)(this)).EndMarkAllNotificationsAsReceived(result);
            return retVal.Body.MarkAllNotificationsAsReceivedResult;
        }
        
        private System.IAsyncResult OnBeginMarkAllNotificationsAsReceived(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is the userId string.
            string userId = ((string)(inValues[0]));
            // Index 1 is the application name; the order must match
            // MarkAllNotificationsAsReceivedAsync.
            string applicationName = ((string)(inValues[1]));
            return this.BeginMarkAllNotificationsAsReceived(userId, applicationName, callback, asyncState);
        }
        
        private object[] OnEndMarkAllNotificationsAsReceived(System.IAsyncResult result) {
            // A throw here is captured by InvokeAsync as the completion error.
            string retVal = this.EndMarkAllNotificationsAsReceived(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises MarkAllNotificationsAsReceivedCompleted with the call's outcome.
        /// </summary>
        private void OnMarkAllNotificationsAsReceivedCompleted(object state) {
            // No subscriber means the outcome is discarded.
            if ((this.MarkAllNotificationsAsReceivedCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.MarkAllNotificationsAsReceivedCompleted(this, new MarkAllNotificationsAsReceivedCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void MarkAllNotificationsAsReceivedAsync(string userId, string applicationName) {
            this.MarkAllNotificationsAsReceivedAsync(userId, applicationName, null);
        }
        
        /// <summary>
        /// Reuses or creates the operation's delegates, then starts the call.
        /// </summary>
        public void MarkAllNotificationsAsReceivedAsync(string userId, string applicationName, object userState) {
            if ((this.onBeginMarkAllNotificationsAsReceivedDelegate == null)) {
                this.onBeginMarkAllNotificationsAsReceivedDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginMarkAllNotificationsAsReceived);
            }
            if ((this.onEndMarkAllNotificationsAsReceivedDelegate == null)) {
                this.onEndMarkAllNotificationsAsReceivedDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndMarkAllNotificationsAsReceived);
            }
            if ((this.onMarkAllNotificationsAsReceivedCompletedDelegate == null)) {
                this.onMarkAllNotificationsAsReceivedCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnMarkAllNotificationsAsReceivedCompleted);
            }
            // Packs userId then applicationName, matching indexes 0 and 1 in
            // OnBeginMarkAllNotificationsAsReceived.
            base.InvokeAsync(this.onBeginMarkAllNotificationsAsReceivedDelegate, new object[] {
                        userId,
                        applicationName}, this.onEndMarkAllNotificationsAsReceivedDelegate, this.onMarkAllNotificationsAsReceivedCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the device log request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginWriteDeviceLog(WriteDeviceLogRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginWriteDeviceLog(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginWriteDeviceLog(string userName, string token, string applicationName, string message, System.AsyncCallback callback, object asyncState) {
            WriteDeviceLogRequest inValue = new WriteDeviceLogRequest();
            inValue.Body = new WriteDeviceLogRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.token = token;
            inValue.Body.applicationName = applicationName;
            inValue.Body.message = message;
            // Cast selects the explicit interface member rather than this overload.
            return ((MobileWSV2Soap)(this)).BeginWriteDeviceLog(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        WriteDeviceLogResponse MobileWSV2Soap.EndWriteDeviceLog(System.IAsyncResult result) {
            // Completes the device log call on the channel.
            return base.Channel.EndWriteDeviceLog(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private string EndWriteDeviceLog(System.IAsyncResult result) {
            WriteDeviceLogResponse retVal = ((MobileWSV2Soap)(this)).EndWriteDeviceLog(result);
            return retVal.Body.WriteDeviceLogResult;
        }
        
        private System.IAsyncResult OnBeginWriteDeviceLog(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The four reads at indexes 0 to 3 follow the packing order in WriteDeviceLogAsync.
            string userName = ((string)(inValues[0]));
            string token = ((string)(inValues[1]));
            string applicationName = ((string)(inValues[2]));
            // All four elements are strings, so a mismatch in order passes every cast and sends
            // values in the wrong fields without any error.
            string message = ((string)(inValues[3]));
            return this.BeginWriteDeviceLog(userName, token, applicationName, message, callback, asyncState);
        }
        
        private object[] OnEndWriteDeviceLog(System.IAsyncResult result) {
            // Wraps the string result for InvokeAsync.
            string retVal = this.EndWriteDeviceLog(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises WriteDeviceLogCompleted once the call completes.
        /// </summary>
        private void OnWriteDeviceLogCompleted(object state) {
            // If nobody listens, both the result and any error are dropped.
            if ((this.WriteDeviceLogCompleted != null)) {
                System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<MobileWSV2Soap>.InvokeAsyncCompletedEventArgs)(state));
                this.WriteDeviceLogCompleted(this, new WriteDeviceLogCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the call with no userState.
        /// </summary>
        public void WriteDeviceLogAsync(string userName, string token, string applicationName, string message) {
            this.WriteDeviceLogAsync(userName, token, applicationName, message, null);
        }
        
        /// <summary>
        /// Same lazy delegate setup, then InvokeAsync with the four arguments.
        /// </summary>
        public void WriteDeviceLogAsync(string userName, string token, string applicationName, string message, object userState) {
            if ((this.onBeginWriteDeviceLogDelegate == null)) {
                this.onBeginWriteDeviceLogDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.BeginOperationDelegate(this.OnBeginWriteDeviceLog);
            }
            if ((this.onEndWriteDeviceLogDelegate == null)) {
                this.onEndWriteDeviceLogDelegate = new System.ServiceModel.ClientBase<MobileWSV2Soap>.EndOperationDelegate(this.OnEndWriteDeviceLog);
            }
            if ((this.onWriteDeviceLogCompletedDelegate == null)) {
                this.onWriteDeviceLogCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnWriteDeviceLogCompleted);
            }
            // The order userName, token, applicationName, message is the order
            // OnBeginWriteDeviceLog reads back.
            base.InvokeAsync(this.onBeginWriteDeviceLogDelegate, new object[] {
                        userName,
                        token,
                        applicationName,
                        message}, this.onEndWriteDeviceLogDelegate, this.onWriteDeviceLogCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the registration request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginRegisterNewUser(RegisterNewUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterNewUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRegisterNewUser(string userName, string elledorUserId, string emailAddress, bool isLocalUser, string storeId, System.AsyncCallback callback, object asyncState) {
            RegisterNewUserRequest inValue = new RegisterNewUserRequest();
            inValue.Body = new RegisterNewUserRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.elledorUserId = elledorUserId;
            inValue.Body.emailAddress = emailAddress;
            inValue.Body.isLocalUser = isLocalUser;
            inValue.Body.storeId = storeId;
            // Cast needed to reach the explicit interface member that calls the channel.
            return ((MobileWSV2Soap)(this)).BeginRegisterNewUser(inValue, callback, asyncState);
        }
    }

#pragma warning restore 1591
