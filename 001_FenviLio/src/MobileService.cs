#pragma warning disable 1591

namespace Aras.MobileService72.ClientProxy
{    
    /// <remarks/>
    public interface MobileWSV2Soap {
        
        // CODEGEN: Generating message contract since the wrapper name (VerifyWebEmployeePredictiveSchedulingPINRequest) of message VerifyWebEmployeePredictiveSchedulingPINRequest does not match the default value (VerifyWebEmployeePredictiveSchedulingPIN)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/VerifyWebEmployeePredictiveSchedulingPIN", ReplyAction="*")]
        System.IAsyncResult BeginVerifyWebEmployeePredictiveSchedulingPIN(Aras.MobileService72.ClientProxy.VerifyWebEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.VerifyWebEmployeePredictiveSchedulingPINResponse EndVerifyWebEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (VerifyEmployeePredictiveSchedulingPINRequest) of message VerifyEmployeePredictiveSchedulingPINRequest does not match the default value (VerifyEmployeePredictiveSchedulingPIN)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/VerifyEmployeePredictiveSchedulingPIN", ReplyAction="*")]
        System.IAsyncResult BeginVerifyEmployeePredictiveSchedulingPIN(Aras.MobileService72.ClientProxy.VerifyEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.VerifyEmployeePredictiveSchedulingPINResponse EndVerifyEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (UpdateEmployeePredictiveSchedulingPINRequest) of message UpdateEmployeePredictiveSchedulingPINRequest does not match the default value (UpdateEmployeePredictiveSchedulingPIN)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/UpdateEmployeePredictiveSchedulingPIN", ReplyAction="*")]
        System.IAsyncResult BeginUpdateEmployeePredictiveSchedulingPIN(Aras.MobileService72.ClientProxy.UpdateEmployeePredictiveSchedulingPINRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.UpdateEmployeePredictiveSchedulingPINResponse EndUpdateEmployeePredictiveSchedulingPIN(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (SendMobileEmployeeMessageRequest) of message SendMobileEmployeeMessageRequest does not match the default value (SendMobileEmployeeMessage)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/SendMobileEmployeeMessage", ReplyAction="*")]
        System.IAsyncResult BeginSendMobileEmployeeMessage(Aras.MobileService72.ClientProxy.SendMobileEmployeeMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.SendMobileEmployeeMessageResponse EndSendMobileEmployeeMessage(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMobileMessageRecipientsRequest) of message GetMobileMessageRecipientsRequest does not match the default value (GetMobileMessageRecipients)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/GetMobileMessageRecipients", ReplyAction="*")]
        System.IAsyncResult BeginGetMobileMessageRecipients(Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsResponse EndGetMobileMessageRecipients(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMobileMessageRecipientsByMessageIdRequest) of message GetMobileMessageRecipientsByMessageIdRequest does not match the default value (GetMobileMessageRecipientsByMessageId)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/GetMobileMessageRecipientsByMessageId", ReplyAction="*")]
        System.IAsyncResult BeginGetMobileMessageRecipientsByMessageId(Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsByMessageIdRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsByMessageIdResponse EndGetMobileMessageRecipientsByMessageId(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since the wrapper name (GetMobileEmployeeMessageInboxMsgsWithAppNameRequest) of message GetMobileEmployeeMessageInboxMsgsWithAppNameRequest does not match the default value (GetMobileEmployeeMessageInboxMsgsWithAppName)
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="tempuri.org/MobileWSV2/GetMobileEmployeeMessageInboxMsgsWithAppName", ReplyAction="*")]
        System.IAsyncResult BeginGetMobileEmployeeMessageInboxMsgsWithAppName(Aras.MobileService72.ClientProxy.GetMobileEmployeeMessageInboxMsgsWithAppNameRequest request, System.AsyncCallback callback, object asyncState);
        
        Aras.MobileService72.ClientProxy.GetMobileEmployeeMessageInboxMsgsWithAppNameResponse EndGetMobileEmployeeMessageInboxMsgsWithAppName(System.IAsyncResult result);
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class VerifyWebEmployeePredictiveSchedulingPINResponseBody {
        
        private string verifyWebEmployeePredictiveSchedulingPINResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VerifyWebEmployeePredictiveSchedulingPINResult {
            get {
                return this.verifyWebEmployeePredictiveSchedulingPINResultField;
            }
            set {
                this.verifyWebEmployeePredictiveSchedulingPINResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class VerifyEmployeePredictiveSchedulingPINResponseBody {
        
        private string verifyEmployeePredictiveSchedulingPINResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string VerifyEmployeePredictiveSchedulingPINResult {
            get {
                return this.verifyEmployeePredictiveSchedulingPINResultField;
            }
            set {
                this.verifyEmployeePredictiveSchedulingPINResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class UpdateEmployeePredictiveSchedulingPINResponseBody {
        
        private string updateEmployeePredictiveSchedulingPINResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string UpdateEmployeePredictiveSchedulingPINResult {
            get {
                return this.updateEmployeePredictiveSchedulingPINResultField;
            }
            set {
                this.updateEmployeePredictiveSchedulingPINResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class SendMobileEmployeeMessageResponseBody {
        
        private string sendMobileEmployeeMessageResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string SendMobileEmployeeMessageResult {
            get {
                return this.sendMobileEmployeeMessageResultField;
            }
            set {
                this.sendMobileEmployeeMessageResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class GetMobileMessageRecipientsResponseBody {
        
        private string getMobileMessageRecipientsResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GetMobileMessageRecipientsResult {
            get {
                return this.getMobileMessageRecipientsResultField;
            }
            set {
                this.getMobileMessageRecipientsResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class GetMobileMessageRecipientsByMessageIdResponseBody {
        
        private string getMobileMessageRecipientsByMessageIdResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GetMobileMessageRecipientsByMessageIdResult {
            get {
                return this.getMobileMessageRecipientsByMessageIdResultField;
            }
            set {
                this.getMobileMessageRecipientsByMessageIdResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class GetMobileEmployeeMessageInboxMsgsWithAppNameResponseBody {
        
        private string getMobileEmployeeMessageInboxMsgsWithAppNameResultField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string GetMobileEmployeeMessageInboxMsgsWithAppNameResult {
            get {
                return this.getMobileEmployeeMessageInboxMsgsWithAppNameResultField;
            }
            set {
                this.getMobileEmployeeMessageInboxMsgsWithAppNameResultField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyWebEmployeePredictiveSchedulingPINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyWebEmployeePredictiveSchedulingPIN", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.VerifyWebEmployeePredictiveSchedulingPINRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyWebEmployeePredictiveSchedulingPINResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyWebEmployeePredictiveSchedulingPINResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.VerifyWebEmployeePredictiveSchedulingPINResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyEmployeePredictiveSchedulingPINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyEmployeePredictiveSchedulingPIN", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.VerifyEmployeePredictiveSchedulingPINRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class VerifyEmployeePredictiveSchedulingPINResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="VerifyEmployeePredictiveSchedulingPINResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.VerifyEmployeePredictiveSchedulingPINResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateEmployeePredictiveSchedulingPINRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateEmployeePredictiveSchedulingPIN", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.UpdateEmployeePredictiveSchedulingPINRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class UpdateEmployeePredictiveSchedulingPINResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="UpdateEmployeePredictiveSchedulingPINResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.UpdateEmployeePredictiveSchedulingPINResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendMobileEmployeeMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendMobileEmployeeMessage", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.SendMobileEmployeeMessageRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class SendMobileEmployeeMessageResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="SendMobileEmployeeMessageResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.SendMobileEmployeeMessageResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileMessageRecipientsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMobileMessageRecipients", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileMessageRecipientsResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMobileMessageRecipientsResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileMessageRecipientsByMessageIdRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMobileMessageRecipientsByMessageId", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsByMessageIdRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileMessageRecipientsByMessageIdResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMobileMessageRecipientsByMessageIdResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.GetMobileMessageRecipientsByMessageIdResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileEmployeeMessageInboxMsgsWithAppNameRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMobileEmployeeMessageInboxMsgsWithAppName", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.GetMobileEmployeeMessageInboxMsgsWithAppNameRequestBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class GetMobileEmployeeMessageInboxMsgsWithAppNameResponse {

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Name="GetMobileEmployeeMessageInboxMsgsWithAppNameResponse", Namespace="tempuri.org/MobileWSV2", Order=0)]
        public Aras.MobileService72.ClientProxy.GetMobileEmployeeMessageInboxMsgsWithAppNameResponseBody Body;

    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class VerifyWebEmployeePredictiveSchedulingPINRequestBody {
        
        private string userNameField;
        
        private string verificationCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string verificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class VerifyEmployeePredictiveSchedulingPINRequestBody {
        
        private string userNameField;
        
        private string verificationCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string verificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class UpdateEmployeePredictiveSchedulingPINRequestBody {
        
        private string userNameField;
        
        private string verificationCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string verificationCode {
            get {
                return this.verificationCodeField;
            }
            set {
                this.verificationCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class SendMobileEmployeeMessageRequestBody {
        
        private string userNameField;
        
        private string msgAndRecipXMLField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string msgAndRecipXML {
            get {
                return this.msgAndRecipXMLField;
            }
            set {
                this.msgAndRecipXMLField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class GetMobileMessageRecipientsRequestBody {
        
        private string userNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class GetMobileMessageRecipientsByMessageIdRequestBody {
        
        private string userNameField;
        
        private System.Guid mobileEmployeeMessageIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public System.Guid mobileEmployeeMessageId {
            get {
                return this.mobileEmployeeMessageIdField;
            }
            set {
                this.mobileEmployeeMessageIdField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="tempuri.org/MobileWSV2")]
    public partial class GetMobileEmployeeMessageInboxMsgsWithAppNameRequestBody {
        
        private string userNameField;
        
        private string applicationNameField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string userName {
            get {
                return this.userNameField;
            }
            set {
                this.userNameField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string applicationName {
            get {
                return this.applicationNameField;
            }
            set {
                this.applicationNameField = value;
            }
        }
    }
}
#pragma warning restore 1591
