namespace MobileWebSvcV2Client {
    using System;

    public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWebSvcV2Client.MobileWSV2Soap>, MobileWebSvcV2Client.MobileWSV2Soap {
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginCreateTradeRequest(MobileWebSvcV2Client.CreateTradeRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTradeRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateTradeRequest(string userName, string rplXml, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.CreateTradeRequestRequest inValue = new MobileWebSvcV2Client.CreateTradeRequestRequest();
            inValue.Body = new MobileWebSvcV2Client.CreateTradeRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.rplXml = rplXml;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginCreateTradeRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.CreateTradeRequestResponse MobileWebSvcV2Client.MobileWSV2Soap.EndCreateTradeRequest(System.IAsyncResult result) {
            return base.Channel.EndCreateTradeRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateTradeRequest(System.IAsyncResult result) {
            MobileWebSvcV2Client.CreateTradeRequestResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndCreateTradeRequest(result);
            return retVal.Body.CreateTradeRequestResult;
        }
        
        private System.IAsyncResult OnBeginCreateTradeRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string rplXml = ((string)(inValues[1]));
            return this.BeginCreateTradeRequest(userName, rplXml, callback, asyncState);
        }
        
        private object[] OnEndCreateTradeRequest(System.IAsyncResult result) {
            string retVal = this.EndCreateTradeRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateTradeRequestCompleted(object state) {
            if ((this.CreateTradeRequestCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTradeRequestCompleted(this, new MobileWebSvcV2Client.CreateTradeRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateTradeRequestAsync(string userName, string rplXml) {
            this.CreateTradeRequestAsync(userName, rplXml, null);
        }
        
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
            base.InvokeAsync(this.onBeginCreateTradeRequestDelegate, new object[] {
                        userName,
                        rplXml}, this.onEndCreateTradeRequestDelegate, this.onCreateTradeRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginCreateTradeRequestLink(MobileWebSvcV2Client.CreateTradeRequestLinkRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateTradeRequestLink(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateTradeRequestLink(string userName, string rplXml, bool isAcceptRequest, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.CreateTradeRequestLinkRequest inValue = new MobileWebSvcV2Client.CreateTradeRequestLinkRequest();
            inValue.Body = new MobileWebSvcV2Client.CreateTradeRequestLinkRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.rplXml = rplXml;
            inValue.Body.isAcceptRequest = isAcceptRequest;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginCreateTradeRequestLink(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.CreateTradeRequestLinkResponse MobileWebSvcV2Client.MobileWSV2Soap.EndCreateTradeRequestLink(System.IAsyncResult result) {
            return base.Channel.EndCreateTradeRequestLink(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateTradeRequestLink(System.IAsyncResult result) {
            MobileWebSvcV2Client.CreateTradeRequestLinkResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndCreateTradeRequestLink(result);
            return retVal.Body.CreateTradeRequestLinkResult;
        }
        
        private System.IAsyncResult OnBeginCreateTradeRequestLink(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string rplXml = ((string)(inValues[1]));
            bool isAcceptRequest = ((bool)(inValues[2]));
            return this.BeginCreateTradeRequestLink(userName, rplXml, isAcceptRequest, callback, asyncState);
        }
        
        private object[] OnEndCreateTradeRequestLink(System.IAsyncResult result) {
            string retVal = this.EndCreateTradeRequestLink(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateTradeRequestLinkCompleted(object state) {
            if ((this.CreateTradeRequestLinkCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.CreateTradeRequestLinkCompleted(this, new MobileWebSvcV2Client.CreateTradeRequestLinkCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateTradeRequestLinkAsync(string userName, string rplXml, bool isAcceptRequest) {
            this.CreateTradeRequestLinkAsync(userName, rplXml, isAcceptRequest, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginCreateReplacementRequest(MobileWebSvcV2Client.CreateReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCreateReplacementRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginCreateReplacementRequest(string userName, string rplXML, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.CreateReplacementRequestRequest inValue = new MobileWebSvcV2Client.CreateReplacementRequestRequest();
            inValue.Body = new MobileWebSvcV2Client.CreateReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.rplXML = rplXML;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginCreateReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.CreateReplacementRequestResponse MobileWebSvcV2Client.MobileWSV2Soap.EndCreateReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndCreateReplacementRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndCreateReplacementRequest(System.IAsyncResult result) {
            MobileWebSvcV2Client.CreateReplacementRequestResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndCreateReplacementRequest(result);
            return retVal.Body.CreateReplacementRequestResult;
        }
        
        private System.IAsyncResult OnBeginCreateReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string rplXML = ((string)(inValues[1]));
            return this.BeginCreateReplacementRequest(userName, rplXML, callback, asyncState);
        }
        
        private object[] OnEndCreateReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndCreateReplacementRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnCreateReplacementRequestCompleted(object state) {
            if ((this.CreateReplacementRequestCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.CreateReplacementRequestCompleted(this, new MobileWebSvcV2Client.CreateReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CreateReplacementRequestAsync(string userName, string rplXML) {
            this.CreateReplacementRequestAsync(userName, rplXML, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginGetNordaRoSettingsByUser(MobileWebSvcV2Client.GetNordaRoSettingsByUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNordaRoSettingsByUser(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGetNordaRoSettingsByUser(string userName, string application, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.GetNordaRoSettingsByUserRequest inValue = new MobileWebSvcV2Client.GetNordaRoSettingsByUserRequest();
            inValue.Body = new MobileWebSvcV2Client.GetNordaRoSettingsByUserRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.application = application;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginGetNordaRoSettingsByUser(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.GetNordaRoSettingsByUserResponse MobileWebSvcV2Client.MobileWSV2Soap.EndGetNordaRoSettingsByUser(System.IAsyncResult result) {
            return base.Channel.EndGetNordaRoSettingsByUser(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGetNordaRoSettingsByUser(System.IAsyncResult result) {
            MobileWebSvcV2Client.GetNordaRoSettingsByUserResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndGetNordaRoSettingsByUser(result);
            return retVal.Body.GetNordaRoSettingsByUserResult;
        }
        
        private System.IAsyncResult OnBeginGetNordaRoSettingsByUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            string application = ((string)(inValues[1]));
            return this.BeginGetNordaRoSettingsByUser(userName, application, callback, asyncState);
        }
        
        private object[] OnEndGetNordaRoSettingsByUser(System.IAsyncResult result) {
            string retVal = this.EndGetNordaRoSettingsByUser(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNordaRoSettingsByUserCompleted(object state) {
            if ((this.GetNordaRoSettingsByUserCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.GetNordaRoSettingsByUserCompleted(this, new MobileWebSvcV2Client.GetNordaRoSettingsByUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNordaRoSettingsByUserAsync(string userName, string application) {
            this.GetNordaRoSettingsByUserAsync(userName, application, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginApproveReplacementRequest(MobileWebSvcV2Client.ApproveReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginApproveReplacementRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginApproveReplacementRequest(string userName, System.Guid laborScheduleSlotId, System.Guid employeeId, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.ApproveReplacementRequestRequest inValue = new MobileWebSvcV2Client.ApproveReplacementRequestRequest();
            inValue.Body = new MobileWebSvcV2Client.ApproveReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            inValue.Body.employeeId = employeeId;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginApproveReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.ApproveReplacementRequestResponse MobileWebSvcV2Client.MobileWSV2Soap.EndApproveReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndApproveReplacementRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndApproveReplacementRequest(System.IAsyncResult result) {
            MobileWebSvcV2Client.ApproveReplacementRequestResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndApproveReplacementRequest(result);
            return retVal.Body.ApproveReplacementRequestResult;
        }
        
        private System.IAsyncResult OnBeginApproveReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            System.Guid employeeId = ((System.Guid)(inValues[2]));
            return this.BeginApproveReplacementRequest(userName, laborScheduleSlotId, employeeId, callback, asyncState);
        }
        
        private object[] OnEndApproveReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndApproveReplacementRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnApproveReplacementRequestCompleted(object state) {
            if ((this.ApproveReplacementRequestCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.ApproveReplacementRequestCompleted(this, new MobileWebSvcV2Client.ApproveReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ApproveReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId, System.Guid employeeId) {
            this.ApproveReplacementRequestAsync(userName, laborScheduleSlotId, employeeId, null);
        }
        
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
            base.InvokeAsync(this.onBeginApproveReplacementRequestDelegate, new object[] {
                        userName,
                        laborScheduleSlotId,
                        employeeId}, this.onEndApproveReplacementRequestDelegate, this.onApproveReplacementRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginDenyReplacementRequest(MobileWebSvcV2Client.DenyReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDenyReplacementRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDenyReplacementRequest(string userName, System.Guid laborScheduleSlotId, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.DenyReplacementRequestRequest inValue = new MobileWebSvcV2Client.DenyReplacementRequestRequest();
            inValue.Body = new MobileWebSvcV2Client.DenyReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginDenyReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.DenyReplacementRequestResponse MobileWebSvcV2Client.MobileWSV2Soap.EndDenyReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndDenyReplacementRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDenyReplacementRequest(System.IAsyncResult result) {
            MobileWebSvcV2Client.DenyReplacementRequestResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndDenyReplacementRequest(result);
            return retVal.Body.DenyReplacementRequestResult;
        }
        
        private System.IAsyncResult OnBeginDenyReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            return this.BeginDenyReplacementRequest(userName, laborScheduleSlotId, callback, asyncState);
        }
        
        private object[] OnEndDenyReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndDenyReplacementRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDenyReplacementRequestCompleted(object state) {
            if ((this.DenyReplacementRequestCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.DenyReplacementRequestCompleted(this, new MobileWebSvcV2Client.DenyReplacementRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DenyReplacementRequestAsync(string userName, System.Guid laborScheduleSlotId) {
            this.DenyReplacementRequestAsync(userName, laborScheduleSlotId, null);
        }
        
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
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginDenyEmployeeTradeRequest(MobileWebSvcV2Client.DenyEmployeeTradeRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDenyEmployeeTradeRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDenyEmployeeTradeRequest(string userName, System.Guid laborScheduleSlotId, System.Guid swapEmployeeId, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.DenyEmployeeTradeRequestRequest inValue = new MobileWebSvcV2Client.DenyEmployeeTradeRequestRequest();
            inValue.Body = new MobileWebSvcV2Client.DenyEmployeeTradeRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            inValue.Body.swapEmployeeId = swapEmployeeId;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginDenyEmployeeTradeRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.DenyEmployeeTradeRequestResponse MobileWebSvcV2Client.MobileWSV2Soap.EndDenyEmployeeTradeRequest(System.IAsyncResult result) {
            return base.Channel.EndDenyEmployeeTradeRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDenyEmployeeTradeRequest(System.IAsyncResult result) {
            MobileWebSvcV2Client.DenyEmployeeTradeRequestResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndDenyEmployeeTradeRequest(result);
            return retVal.Body.DenyEmployeeTradeRequestResult;
        }
        
        private System.IAsyncResult OnBeginDenyEmployeeTradeRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            System.Guid swapEmployeeId = ((System.Guid)(inValues[2]));
            return this.BeginDenyEmployeeTradeRequest(userName, laborScheduleSlotId, swapEmployeeId, callback, asyncState);
        }
        
        private object[] OnEndDenyEmployeeTradeRequest(System.IAsyncResult result) {
            string retVal = this.EndDenyEmployeeTradeRequest(result);
            return new object[] {
                    retVal};
        }
        
        private void OnDenyEmployeeTradeRequestCompleted(object state) {
            if ((this.DenyEmployeeTradeRequestCompleted != null)) {
                MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs e = ((MobileWebSvcV2Client.MobileWSV2SoapClient.InvokeAsyncCompletedEventArgs)(state));
                this.DenyEmployeeTradeRequestCompleted(this, new MobileWebSvcV2Client.DenyEmployeeTradeRequestCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DenyEmployeeTradeRequestAsync(string userName, System.Guid laborScheduleSlotId, System.Guid swapEmployeeId) {
            this.DenyEmployeeTradeRequestAsync(userName, laborScheduleSlotId, swapEmployeeId, null);
        }
        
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
            base.InvokeAsync(this.onBeginDenyEmployeeTradeRequestDelegate, new object[] {
                        userName,
                        laborScheduleSlotId,
                        swapEmployeeId}, this.onEndDenyEmployeeTradeRequestDelegate, this.onDenyEmployeeTradeRequestCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult MobileWebSvcV2Client.MobileWSV2Soap.BeginDeleteReplacementRequest(MobileWebSvcV2Client.DeleteReplacementRequestRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteReplacementRequest(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginDeleteReplacementRequest(string userName, System.Guid laborScheduleSlotId, System.AsyncCallback callback, object asyncState) {
            MobileWebSvcV2Client.DeleteReplacementRequestRequest inValue = new MobileWebSvcV2Client.DeleteReplacementRequestRequest();
            inValue.Body = new MobileWebSvcV2Client.DeleteReplacementRequestRequestBody();
            inValue.Body.userName = userName;
            inValue.Body.laborScheduleSlotId = laborScheduleSlotId;
            return ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).BeginDeleteReplacementRequest(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        MobileWebSvcV2Client.DeleteReplacementRequestResponse MobileWebSvcV2Client.MobileWSV2Soap.EndDeleteReplacementRequest(System.IAsyncResult result) {
            return base.Channel.EndDeleteReplacementRequest(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndDeleteReplacementRequest(System.IAsyncResult result) {
            MobileWebSvcV2Client.DeleteReplacementRequestResponse retVal = ((MobileWebSvcV2Client.MobileWSV2Soap)(this)).EndDeleteReplacementRequest(result);
            return retVal.Body.DeleteReplacementRequestResult;
        }
        
        private System.IAsyncResult OnBeginDeleteReplacementRequest(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string userName = ((string)(inValues[0]));
            System.Guid laborScheduleSlotId = ((System.Guid)(inValues[1]));
            return this.BeginDeleteReplacementRequest(userName, laborScheduleSlotId, callback, asyncState);
        }
        
        private object[] OnEndDeleteReplacementRequest(System.IAsyncResult result) {
            string retVal = this.EndDeleteReplacementRequest(result);
            return new object[] {
                    retVal};
        }
    }
}
