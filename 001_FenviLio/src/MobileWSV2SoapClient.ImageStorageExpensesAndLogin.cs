    using System;
    using System.ServiceModel;
    using System.Xml.Serialization;
    
    
    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap {
        
        /// <remarks/>
        public void GetImageStorageByReferenceMobileAsync(string userName, string imgStorageType, string refId) {
            // This overload passes a null userState, so Completed handlers see a null UserState.
            // When several calls run at once, use the four-argument overload to tell their results
            // apart.
            this.GetImageStorageByReferenceMobileAsync(userName, imgStorageType, refId, null);
        }

        /// <remarks/>
        public void GetImageStorageByReferenceMobileAsync(string userName, string imgStorageType, string refId, object userState) {
            // The begin, end and completed delegates are created on the first call and stored in
            // fields. Later calls on the same client reuse the same three delegate objects rather
            // than allocating new ones each time.
            if ((this.onBeginGetImageStorageByReferenceMobileDelegate == null)) {
                this.onBeginGetImageStorageByReferenceMobileDelegate = new BeginOperationDelegate(this.OnBeginGetImageStorageByReferenceMobile);
            }
            if ((this.onEndGetImageStorageByReferenceMobileDelegate == null)) {
                this.onEndGetImageStorageByReferenceMobileDelegate = new EndOperationDelegate(this.OnEndGetImageStorageByReferenceMobile);
            }
            if ((this.onGetImageStorageByReferenceMobileCompletedDelegate == null)) {
                this.onGetImageStorageByReferenceMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImageStorageByReferenceMobileCompleted);
            }
            // InvokeAsync returns at once, and the result reaches the caller only through the
            // completed callback. The array order userName, imgStorageType, refId is the
            // positional contract the matching OnBegin method unpacks.
            base.InvokeAsync(this.onBeginGetImageStorageByReferenceMobileDelegate, new object[] {
                        userName,
                        imgStorageType,
                        refId}, this.onEndGetImageStorageByReferenceMobileDelegate, this.onGetImageStorageByReferenceMobileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetImageStorageByExportReferenceMobile(GetImageStorageByExportReferenceMobileRequest request, System.AsyncCallback callback, object asyncState) {
            // This explicit implementation forwards the finished request message to the channel
            // unchanged. It can only be reached through a MobileWSV2Soap reference, which is why
            // the private overloads below cast this to the interface.
            return base.Channel.BeginGetImageStorageByExportReferenceMobile(request, callback, asyncState);
        }

        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetImageStorageByExportReferenceMobile(string userName, string imgStorageType, string exportRefId, System.AsyncCallback callback, object asyncState) {
            // Builds the wrapped request message. Body is given a fresh instance before its fields
            // are assigned, so the three plain arguments land on an object created by this call.
            GetImageStorageByExportReferenceMobileRequest inValue = new GetImageStorageByExportReferenceMobileRequest();
            inValue.Body = new GetImageStorageByExportReferenceMobileRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.imgStorageType = imgStorageType;
            inValue.Body.exportRefId = exportRefId;
            // Explicit interface members cannot be called through the class type, so the cast is
            // needed to reach the forwarding method above instead of failing to bind.
            return ((MobileWSV2Soap)(this)).BeginGetImageStorageByExportReferenceMobile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetImageStorageByExportReferenceMobileResponse MobileWSV2Soap.EndGetImageStorageByExportReferenceMobile(System.IAsyncResult result) {
            // Returns the whole response message. Any fault from the service or channel surfaces
            // from this End call, and unwrapping the result is left to the private overload below.
            return base.Channel.EndGetImageStorageByExportReferenceMobile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetImageStorageByExportReferenceMobile(System.IAsyncResult result) {
            // Unwraps the response: only the single string result field of the Body is passed on,
            // so callers never see the message wrapper.
            GetImageStorageByExportReferenceMobileResponse retVal = ((MobileWSV2Soap)(this)).EndGetImageStorageByExportReferenceMobile(result);
            return retVal.Body.GetImageStorageByExportReferenceMobileResult;
        }
        
        /// <summary>
        /// InvokeAsync calls this with the array built in
        /// GetImageStorageByExportReferenceMobileAsync: index 0 is userName, 1 is imgStorageType
        /// and 2 is exportRefId. A null element casts to a null string without error.
        /// </summary>
        private System.IAsyncResult OnBeginGetImageStorageByExportReferenceMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string imgStorageType = ((string)(inValues[1]));
            string exportRefId = ((string)(inValues[2]));
            return this.BeginGetImageStorageByExportReferenceMobile(userName, imgStorageType, exportRefId, callback, asyncState);
        }
        
        /// <summary>
        /// Puts the string result in a one-element array. InvokeAsync carries that array as Results
        /// in the InvokeAsyncCompletedEventArgs it passes to the completed callback.
        /// </summary>
        private object[] OnEndGetImageStorageByExportReferenceMobile(System.IAsyncResult result) {
            string retVal = this.EndGetImageStorageByExportReferenceMobile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts when the call ends. If no
        /// handler is attached, the outcome, including any Error, is dropped silently.
        /// </summary>
        private void OnGetImageStorageByExportReferenceMobileCompleted(object state) {
            if ((this.GetImageStorageByExportReferenceMobileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the operation's own
                // event-argument type, so handlers get a typed view of the result.
                this.GetImageStorageByExportReferenceMobileCompleted(this, new GetImageStorageByExportReferenceMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetImageStorageByExportReferenceMobileAsync(string userName, string imgStorageType, string exportRefId) {
            // Delegates with a null userState, which is what handlers will see as UserState.
            this.GetImageStorageByExportReferenceMobileAsync(userName, imgStorageType, exportRefId, null);
        }
        
        /// <remarks/>
        public void GetImageStorageByExportReferenceMobileAsync(string userName, string imgStorageType, string exportRefId, object userState) {
            // Creates the three delegates only on the first call and reuses them on later calls
            // from this client.
            if ((this.onBeginGetImageStorageByExportReferenceMobileDelegate == null)) {
                this.onBeginGetImageStorageByExportReferenceMobileDelegate = new BeginOperationDelegate(this.OnBeginGetImageStorageByExportReferenceMobile);
            }
            if ((this.onEndGetImageStorageByExportReferenceMobileDelegate == null)) {
                this.onEndGetImageStorageByExportReferenceMobileDelegate = new EndOperationDelegate(this.OnEndGetImageStorageByExportReferenceMobile);
            }
            if ((this.onGetImageStorageByExportReferenceMobileCompletedDelegate == null)) {
                this.onGetImageStorageByExportReferenceMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetImageStorageByExportReferenceMobileCompleted);
            }
            // The order userName, imgStorageType, exportRefId must match indices 0, 1 and 2 in
            // OnBeginGetImageStorageByExportReferenceMobile. Swapping two strings here would not
            // fail; it would silently send the wrong values.
            base.InvokeAsync(this.onBeginGetImageStorageByExportReferenceMobileDelegate, new object[] {
                        userName,
                        imgStorageType,
                        exportRefId}, this.onEndGetImageStorageByExportReferenceMobileDelegate, this.onGetImageStorageByExportReferenceMobileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginTestImageStorageDBMobile(TestImageStorageDBMobileRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the prepared request unchanged to the channel, which performs the actual
            // SOAP call.
            return base.Channel.BeginTestImageStorageDBMobile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginTestImageStorageDBMobile(string userName, System.AsyncCallback callback, object asyncState) {
            // This operation takes only userName in its Body. The response carries a single string
            // result.
            TestImageStorageDBMobileRequest inValue = new TestImageStorageDBMobileRequest();
            inValue.Body = new TestImageStorageDBMobileRequestBody();
            inValue.Body.userName = userName;
            return ((MobileWSV2Soap)(this)).BeginTestImageStorageDBMobile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TestImageStorageDBMobileResponse MobileWSV2Soap.EndTestImageStorageDBMobile(System.IAsyncResult result) {
            // Returns the raw response message, and any fault raised by the call surfaces here.
            return base.Channel.EndTestImageStorageDBMobile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndTestImageStorageDBMobile(System.IAsyncResult result) {
            // Unwraps the single string result from the response Body.
            TestImageStorageDBMobileResponse retVal = ((MobileWSV2Soap)(this)).EndTestImageStorageDBMobile(result);
            return retVal.Body.TestImageStorageDBMobileResult;
        }
        
        /// <summary>
        /// Reads userName from index 0, the only element TestImageStorageDBMobileAsync puts into
        /// the array.
        /// </summary>
        private System.IAsyncResult OnBeginTestImageStorageDBMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            return this.BeginTestImageStorageDBMobile(userName, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the one element of Results.
        /// </summary>
        private object[] OnEndTestImageStorageDBMobile(System.IAsyncResult result) {
            string retVal = this.EndTestImageStorageDBMobile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises TestImageStorageDBMobileCompleted only when a handler is attached; otherwise the
        /// result and any error are discarded.
        /// </summary>
        private void OnTestImageStorageDBMobileCompleted(object state) {
            if ((this.TestImageStorageDBMobileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.TestImageStorageDBMobileCompleted(this, new TestImageStorageDBMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void TestImageStorageDBMobileAsync(string userName) {
            // Uses a null userState.
            this.TestImageStorageDBMobileAsync(userName, null);
        }
        
        /// <remarks/>
        public void TestImageStorageDBMobileAsync(string userName, object userState) {
            // Creates the three delegates once per client and reuses them on later calls.
            if ((this.onBeginTestImageStorageDBMobileDelegate == null)) {
                this.onBeginTestImageStorageDBMobileDelegate = new BeginOperationDelegate(this.OnBeginTestImageStorageDBMobile);
            }
            if ((this.onEndTestImageStorageDBMobileDelegate == null)) {
                this.onEndTestImageStorageDBMobileDelegate = new EndOperationDelegate(this.OnEndTestImageStorageDBMobile);
            }
            if ((this.onTestImageStorageDBMobileCompletedDelegate == null)) {
                this.onTestImageStorageDBMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTestImageStorageDBMobileCompleted);
            }
            // Packs the single argument into a one-element array; OnBeginTestImageStorageDBMobile
            // reads it back at index 0.
            base.InvokeAsync(this.onBeginTestImageStorageDBMobileDelegate, new object[] {
                        userName}, this.onEndTestImageStorageDBMobileDelegate, this.onTestImageStorageDBMobileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginDeleteImageStorageByReferenceMobile(DeleteImageStorageByReferenceMobileRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the delete request to the channel unchanged.
            return base.Channel.BeginDeleteImageStorageByReferenceMobile(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteImageStorageByReferenceMobile(string userName, string imgStorageType, string refId, System.AsyncCallback callback, object asyncState) {
            // Copies userName, imgStorageType and refId into the Body. These are the same three
            // fields the image-storage-by-reference request takes.
            DeleteImageStorageByReferenceMobileRequest inValue = new DeleteImageStorageByReferenceMobileRequest();
            inValue.Body = new DeleteImageStorageByReferenceMobileRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.imgStorageType = imgStorageType;
            inValue.Body.refId = refId;
            return ((MobileWSV2Soap)(this)).BeginDeleteImageStorageByReferenceMobile(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        DeleteImageStorageByReferenceMobileResponse MobileWSV2Soap.EndDeleteImageStorageByReferenceMobile(System.IAsyncResult result) {
            // Returns the raw response message for this delete.
            return base.Channel.EndDeleteImageStorageByReferenceMobile(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteImageStorageByReferenceMobile(System.IAsyncResult result) {
            // Returns the string result of the delete; its meaning is defined by the service.
            DeleteImageStorageByReferenceMobileResponse retVal = ((MobileWSV2Soap)(this)).EndDeleteImageStorageByReferenceMobile(result);
            return retVal.Body.DeleteImageStorageByReferenceMobileResult;
        }
        
        /// <summary>
        /// Unpacks index 0 as userName, 1 as imgStorageType and 2 as refId, matching the array
        /// built in DeleteImageStorageByReferenceMobileAsync.
        /// </summary>
        private System.IAsyncResult OnBeginDeleteImageStorageByReferenceMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string imgStorageType = ((string)(inValues[1]));
            string refId = ((string)(inValues[2]));
            return this.BeginDeleteImageStorageByReferenceMobile(userName, imgStorageType, refId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the only element of Results.
        /// </summary>
        private object[] OnEndDeleteImageStorageByReferenceMobile(System.IAsyncResult result) {
            string retVal = this.EndDeleteImageStorageByReferenceMobile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises DeleteImageStorageByReferenceMobileCompleted only when subscribed; without a
        /// handler, a failed delete goes unreported.
        /// </summary>
        private void OnDeleteImageStorageByReferenceMobileCompleted(object state) {
            if ((this.DeleteImageStorageByReferenceMobileCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DeleteImageStorageByReferenceMobileCompleted(this, new DeleteImageStorageByReferenceMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void DeleteImageStorageByReferenceMobileAsync(string userName, string imgStorageType, string refId) {
            // Uses a null userState.
            this.DeleteImageStorageByReferenceMobileAsync(userName, imgStorageType, refId, null);
        }
        
        /// <remarks/>
        public void DeleteImageStorageByReferenceMobileAsync(string userName, string imgStorageType, string refId, object userState) {
            // Creates the three delegates once per client.
            if ((this.onBeginDeleteImageStorageByReferenceMobileDelegate == null)) {
                this.onBeginDeleteImageStorageByReferenceMobileDelegate = new BeginOperationDelegate(this.OnBeginDeleteImageStorageByReferenceMobile);
            }
            if ((this.onEndDeleteImageStorageByReferenceMobileDelegate == null)) {
                this.onEndDeleteImageStorageByReferenceMobileDelegate = new EndOperationDelegate(this.OnEndDeleteImageStorageByReferenceMobile);
            }
            if ((this.onDeleteImageStorageByReferenceMobileCompletedDelegate == null)) {
                this.onDeleteImageStorageByReferenceMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteImageStorageByReferenceMobileCompleted);
            }
            // The order userName, imgStorageType, refId must match the indices read in
            // OnBeginDeleteImageStorageByReferenceMobile.
            base.InvokeAsync(this.onBeginDeleteImageStorageByReferenceMobileDelegate, new object[] {
                        userName,
                        imgStorageType,
                        refId}, this.onEndDeleteImageStorageByReferenceMobileDelegate, this.onDeleteImageStorageByReferenceMobileCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetExpenseInvoices(GetExpenseInvoicesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the invoice request to the channel.
            return base.Channel.BeginGetExpenseInvoices(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetExpenseInvoices(string userName, string storeId, System.DateTime fromDate, System.DateTime toDate, System.AsyncCallback callback, object asyncState) {
            // Both DateTime values are copied into the Body as they are. This code does not check
            // that fromDate comes before toDate; the service receives whatever range is given.
            GetExpenseInvoicesRequest inValue = new GetExpenseInvoicesRequest();
            inValue.Body = new GetExpenseInvoicesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.storeId = storeId;
            inValue.Body.fromDate = fromDate;
            inValue.Body.toDate = toDate;
            return ((MobileWSV2Soap)(this)).BeginGetExpenseInvoices(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetExpenseInvoicesResponse MobileWSV2Soap.EndGetExpenseInvoices(System.IAsyncResult result) {
            // Returns the raw invoices response message.
            return base.Channel.EndGetExpenseInvoices(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetExpenseInvoices(System.IAsyncResult result) {
            // Extracts the invoice result, which reaches callers as one string, not as typed
            // records.
            GetExpenseInvoicesResponse retVal = ((MobileWSV2Soap)(this)).EndGetExpenseInvoices(result);
            return retVal.Body.GetExpenseInvoicesResult;
        }
        
        /// <summary>
        /// Strings are cast from indices 0 and 1, and the DateTime values are unboxed from 2 and 3.
        /// For example, GetExpenseInvoicesAsync("u", "s", from, to) builds {"u", "s", from, to},
        /// and index 2 unboxes back to from. Unboxing needs an exact boxed DateTime: a null element
        /// throws NullReferenceException and any other type throws InvalidCastException. The typed
        /// parameters of GetExpenseInvoicesAsync guarantee the right types.
        /// </summary>
        private System.IAsyncResult OnBeginGetExpenseInvoices(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string storeId = ((string)(inValues[1]));
            System.DateTime fromDate = ((System.DateTime)(inValues[2]));
            System.DateTime toDate = ((System.DateTime)(inValues[3]));
            return this.BeginGetExpenseInvoices(userName, storeId, fromDate, toDate, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the single element of Results.
        /// </summary>
        private object[] OnEndGetExpenseInvoices(System.IAsyncResult result) {
            string retVal = this.EndGetExpenseInvoices(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetExpenseInvoicesCompleted when a handler exists.
        /// </summary>
        private void OnGetExpenseInvoicesCompleted(object state) {
            if ((this.GetExpenseInvoicesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetExpenseInvoicesCompleted(this, new GetExpenseInvoicesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetExpenseInvoicesAsync(string userName, string storeId, System.DateTime fromDate, System.DateTime toDate) {
            // Uses a null userState.
            this.GetExpenseInvoicesAsync(userName, storeId, fromDate, toDate, null);
        }
        
        /// <remarks/>
        public void GetExpenseInvoicesAsync(string userName, string storeId, System.DateTime fromDate, System.DateTime toDate, object userState) {
            // Creates the three delegates once per client and reuses them afterwards.
            if ((this.onBeginGetExpenseInvoicesDelegate == null)) {
                this.onBeginGetExpenseInvoicesDelegate = new BeginOperationDelegate(this.OnBeginGetExpenseInvoices);
            }
            if ((this.onEndGetExpenseInvoicesDelegate == null)) {
                this.onEndGetExpenseInvoicesDelegate = new EndOperationDelegate(this.OnEndGetExpenseInvoices);
            }
            if ((this.onGetExpenseInvoicesCompletedDelegate == null)) {
                this.onGetExpenseInvoicesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpenseInvoicesCompleted);
            }
            // Boxes fromDate and toDate into the object array. Their positions 2 and 3 are what
            // OnBeginGetExpenseInvoices unboxes.
            base.InvokeAsync(this.onBeginGetExpenseInvoicesDelegate, new object[] {
                        userName,
                        storeId,
                        fromDate,
                        toDate}, this.onEndGetExpenseInvoicesDelegate, this.onGetExpenseInvoicesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetExpenseInvoiceLines(GetExpenseInvoiceLinesRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the invoice lines request to the channel.
            return base.Channel.BeginGetExpenseInvoiceLines(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetExpenseInvoiceLines(string userName, System.Guid expenseInvoiceHeaderId, System.AsyncCallback callback, object asyncState) {
            // The Body carries userName and the header Guid that identifies which invoice's lines
            // to fetch.
            GetExpenseInvoiceLinesRequest inValue = new GetExpenseInvoiceLinesRequest();
            inValue.Body = new GetExpenseInvoiceLinesRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.expenseInvoiceHeaderId = expenseInvoiceHeaderId;
            return ((MobileWSV2Soap)(this)).BeginGetExpenseInvoiceLines(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetExpenseInvoiceLinesResponse MobileWSV2Soap.EndGetExpenseInvoiceLines(System.IAsyncResult result) {
            // Returns the raw invoice lines response.
            return base.Channel.EndGetExpenseInvoiceLines(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetExpenseInvoiceLines(System.IAsyncResult result) {
            // Unwraps the single string result.
            GetExpenseInvoiceLinesResponse retVal = ((MobileWSV2Soap)(this)).EndGetExpenseInvoiceLines(result);
            return retVal.Body.GetExpenseInvoiceLinesResult;
        }
        
        /// <summary>
        /// Unboxes index 1 as a Guid. Like DateTime, Guid is a value type, so a null element or one
        /// of another type would throw; GetExpenseInvoiceLinesAsync only ever stores a Guid there.
        /// </summary>
        private System.IAsyncResult OnBeginGetExpenseInvoiceLines(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid expenseInvoiceHeaderId = ((System.Guid)(inValues[1]));
            return this.BeginGetExpenseInvoiceLines(userName, expenseInvoiceHeaderId, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the only element of Results.
        /// </summary>
        private object[] OnEndGetExpenseInvoiceLines(System.IAsyncResult result) {
            string retVal = this.EndGetExpenseInvoiceLines(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetExpenseInvoiceLinesCompleted only when a handler is attached.
        /// </summary>
        private void OnGetExpenseInvoiceLinesCompleted(object state) {
            if ((this.GetExpenseInvoiceLinesCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetExpenseInvoiceLinesCompleted(this, new GetExpenseInvoiceLinesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetExpenseInvoiceLinesAsync(string userName, System.Guid expenseInvoiceHeaderId) {
            // Uses a null userState.
            this.GetExpenseInvoiceLinesAsync(userName, expenseInvoiceHeaderId, null);
        }
        
        /// <remarks/>
        public void GetExpenseInvoiceLinesAsync(string userName, System.Guid expenseInvoiceHeaderId, object userState) {
            // Creates the three delegates once per client.
            if ((this.onBeginGetExpenseInvoiceLinesDelegate == null)) {
                this.onBeginGetExpenseInvoiceLinesDelegate = new BeginOperationDelegate(this.OnBeginGetExpenseInvoiceLines);
            }
            if ((this.onEndGetExpenseInvoiceLinesDelegate == null)) {
                this.onEndGetExpenseInvoiceLinesDelegate = new EndOperationDelegate(this.OnEndGetExpenseInvoiceLines);
            }
            if ((this.onGetExpenseInvoiceLinesCompletedDelegate == null)) {
                this.onGetExpenseInvoiceLinesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetExpenseInvoiceLinesCompleted);
            }
            // The order userName, expenseInvoiceHeaderId matches indices 0 and 1 in
            // OnBeginGetExpenseInvoiceLines.
            base.InvokeAsync(this.onBeginGetExpenseInvoiceLinesDelegate, new object[] {
                        userName,
                        expenseInvoiceHeaderId}, this.onEndGetExpenseInvoiceLinesDelegate, this.onGetExpenseInvoiceLinesCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginGetDatesByPeriodCode(GetDatesByPeriodCodeRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the period code request to the channel.
            return base.Channel.BeginGetDatesByPeriodCode(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetDatesByPeriodCode(string userName, string periodCode, System.AsyncCallback callback, object asyncState) {
            // Copies userName and periodCode into the Body. The period code is passed through as
            // is; turning it into dates is left to the service.
            GetDatesByPeriodCodeRequest inValue = new GetDatesByPeriodCodeRequest();
            inValue.Body = new GetDatesByPeriodCodeRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.periodCode = periodCode;
            return ((MobileWSV2Soap)(this)).BeginGetDatesByPeriodCode(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDatesByPeriodCodeResponse MobileWSV2Soap.EndGetDatesByPeriodCode(System.IAsyncResult result) {
            // Returns the raw response message.
            return base.Channel.EndGetDatesByPeriodCode(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetDatesByPeriodCode(System.IAsyncResult result) {
            // Unwraps the dates result, which arrives as a single string rather than as DateTime
            // values.
            GetDatesByPeriodCodeResponse retVal = ((MobileWSV2Soap)(this)).EndGetDatesByPeriodCode(result);
            return retVal.Body.GetDatesByPeriodCodeResult;
        }
        
        /// <summary>
        /// Reads userName from index 0 and periodCode from index 1.
        /// </summary>
        private System.IAsyncResult OnBeginGetDatesByPeriodCode(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string periodCode = ((string)(inValues[1]));
            return this.BeginGetDatesByPeriodCode(userName, periodCode, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result as the only element of Results.
        /// </summary>
        private object[] OnEndGetDatesByPeriodCode(System.IAsyncResult result) {
            string retVal = this.EndGetDatesByPeriodCode(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises GetDatesByPeriodCodeCompleted only when subscribed.
        /// </summary>
        private void OnGetDatesByPeriodCodeCompleted(object state) {
            if ((this.GetDatesByPeriodCodeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GetDatesByPeriodCodeCompleted(this, new GetDatesByPeriodCodeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void GetDatesByPeriodCodeAsync(string userName, string periodCode) {
            // Uses a null userState.
            this.GetDatesByPeriodCodeAsync(userName, periodCode, null);
        }
        
        /// <remarks/>
        public void GetDatesByPeriodCodeAsync(string userName, string periodCode, object userState) {
            // Creates the three delegates once per client.
            if ((this.onBeginGetDatesByPeriodCodeDelegate == null)) {
                this.onBeginGetDatesByPeriodCodeDelegate = new BeginOperationDelegate(this.OnBeginGetDatesByPeriodCode);
            }
            if ((this.onEndGetDatesByPeriodCodeDelegate == null)) {
                this.onEndGetDatesByPeriodCodeDelegate = new EndOperationDelegate(this.OnEndGetDatesByPeriodCode);
            }
            if ((this.onGetDatesByPeriodCodeCompletedDelegate == null)) {
                this.onGetDatesByPeriodCodeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetDatesByPeriodCodeCompleted);
            }
            // The order userName, periodCode must match the casts in OnBeginGetDatesByPeriodCode.
            base.InvokeAsync(this.onBeginGetDatesByPeriodCodeDelegate, new object[] {
                        userName,
                        periodCode}, this.onEndGetDatesByPeriodCodeDelegate, this.onGetDatesByPeriodCodeCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginPing(System.AsyncCallback callback, object asyncState) {
            // Ping has no request message, so only the callback and state reach the channel.
            return base.Channel.BeginPing(callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool MobileWSV2Soap.EndPing(System.IAsyncResult result) {
            // Returns the bool directly, with no response wrapper. That is why OnEndPing calls it
            // through the interface cast and needs no private unwrapping overload.
            return base.Channel.EndPing(result);
        }
        
        /// <summary>
        /// inValues is never read: PingAsync passes null for it because the operation takes no
        /// arguments.
        /// </summary>
        private System.IAsyncResult OnBeginPing(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((MobileWSV2Soap)(this)).BeginPing(callback, asyncState);
        }
        
        /// <summary>
        /// Boxes the bool result as the single element of Results.
        /// </summary>
        private object[] OnEndPing(System.IAsyncResult result) {
            bool retVal = ((MobileWSV2Soap)(this)).EndPing(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises PingCompleted only when a handler is attached.
        /// </summary>
        private void OnPingCompleted(object state) {
            if ((this.PingCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.PingCompleted(this, new PingCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void PingAsync() {
            // Uses a null userState.
            this.PingAsync(null);
        }
        
        /// <remarks/>
        public void PingAsync(object userState) {
            // Creates the three ping delegates once per client.
            if ((this.onBeginPingDelegate == null)) {
                this.onBeginPingDelegate = new BeginOperationDelegate(this.OnBeginPing);
            }
            if ((this.onEndPingDelegate == null)) {
                this.onEndPingDelegate = new EndOperationDelegate(this.OnEndPing);
            }
            if ((this.onPingCompletedDelegate == null)) {
                this.onPingCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPingCompleted);
            }
            // null is passed as the argument array, which is safe only because OnBeginPing ignores
            // its inValues parameter.
            base.InvokeAsync(this.onBeginPingDelegate, null, this.onEndPingDelegate, this.onPingCompletedDelegate, userState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWSV2Soap.BeginTryLoginForStoreByApplication(TryLoginForStoreByApplicationRequest request, System.AsyncCallback callback, object asyncState) {
            // Forwards the login request to the channel unchanged.
            return base.Channel.BeginTryLoginForStoreByApplication(request, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginTryLoginForStoreByApplication(string userName, string password, string storeId, string applicationName, System.AsyncCallback callback, object asyncState) {
            // Copies all four arguments into the Body as plain string fields, so password is
            // placed in the request message alongside userName, storeId and applicationName.
            TryLoginForStoreByApplicationRequest inValue = new TryLoginForStoreByApplicationRequest();
            inValue.Body = new TryLoginForStoreByApplicationRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.password = password;
            inValue.Body.storeId = storeId;
            inValue.Body.applicationName = applicationName;
            return ((MobileWSV2Soap)(this)).BeginTryLoginForStoreByApplication(inValue, callback, asyncState);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        TryLoginForStoreByApplicationResponse MobileWSV2Soap.EndTryLoginForStoreByApplication(System.IAsyncResult result) {
            // Returns the raw login response, and any fault raised by the call surfaces here.
            return base.Channel.EndTryLoginForStoreByApplication(result);
        }
        
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndTryLoginForStoreByApplication(System.IAsyncResult result) {
            // Unwraps the login result as a single string; how the caller reads success or failure
            // from it is not decided here.
            TryLoginForStoreByApplicationResponse retVal = ((MobileWSV2Soap)(this)).EndTryLoginForStoreByApplication(result);
            return retVal.Body.TryLoginForStoreByApplicationResult;
        }
    }
