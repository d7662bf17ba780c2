/*
 * Wraps seven operations of the MobileWSV2Soap contract in the event-based asynchronous style,
 * built on each operation's Begin/End pair. A caller starts an operation through a public XAsync
 * method. That method hands ClientBase.InvokeAsync a positional object array and three cached
 * delegates. ClientBase then calls the matching OnBegin method, which unpacks the array by index
 * and passes typed values to a private Begin overload; that overload fills a request body and
 * reaches base.Channel through the explicit interface member. When the call finishes, OnEnd pulls
 * the string result out of the response body, and OnCompleted turns ClientBase's completion state
 * into the operation's own Completed event. The order in which each XAsync method writes its array
 * must match the indexes its OnBegin method reads.
 */
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ServiceModel;
using System.Threading;

public partial class MobileWSV2SoapClient : System.ServiceModel.ClientBase<MobileWSV2Soap>, MobileWSV2Soap
{
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginUpdateManagerMonitorMessage(UpdateManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState)
    {
        // This is an explicit interface implementation, so it can be reached only through a
        // MobileWSV2Soap reference. It passes the wrapped request straight to the channel that
        // ClientBase exposes. The IAsyncResult it returns is the token the matching End member
        // must receive later.
        return base.Channel.BeginUpdateManagerMonitorMessage(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginUpdateManagerMonitorMessage(string userName, System.Guid messageId, string storeIdCSL, string category, string subject, string message, System.DateTime startDate, System.DateTime expirationDate, System.AsyncCallback callback, object asyncState)
    {
        // The values travel inside the request's Body object, not on the request itself. Body must
        // be created before any field is assigned, or the first assignment has no object to write
        // to.
        UpdateManagerMonitorMessageRequest inValue = new UpdateManagerMonitorMessageRequest();
        inValue.Body = new UpdateManagerMonitorMessageRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.messageId = messageId;
        inValue.Body.storeIdCSL = storeIdCSL;
        inValue.Body.category = category;
        inValue.Body.subject = subject;
        inValue.Body.message = message;
        inValue.Body.startDate = startDate;
        inValue.Body.expirationDate = expirationDate;
        // The cast is needed because the interface Begin is implemented explicitly. Without it, a
        // call on this would see only the private overload with the flat parameter list, and the
        // request-taking member would not be reachable.
        return ((MobileWSV2Soap)(this)).BeginUpdateManagerMonitorMessage(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    UpdateManagerMonitorMessageResponse MobileWSV2Soap.EndUpdateManagerMonitorMessage(System.IAsyncResult result)
    {
        // Completes the channel call that the interface Begin started. It must be given the same
        // IAsyncResult that Begin returned.
        return base.Channel.EndUpdateManagerMonitorMessage(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndUpdateManagerMonitorMessage(System.IAsyncResult result)
    {
        // Unwraps the typed response into the plain string that OnEnd packs for ClientBase. This
        // goes through the interface cast for the same reason the Begin side does.
        UpdateManagerMonitorMessageResponse retVal = ((MobileWSV2Soap)(this)).EndUpdateManagerMonitorMessage(result);
        return retVal.Body.UpdateManagerMonitorMessageResult;
    }
    
    /// <summary>
    /// Has the BeginOperationDelegate shape, so ClientBase can call it with the array built in the
    /// XAsync method below. Each index here must match that array's order. For example, index 1 is
    /// read as the Guid because messageId is the second item written there.
    /// </summary>
    private System.IAsyncResult OnBeginUpdateManagerMonitorMessage(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string userName = ((string)(inValues[0]));
        System.Guid messageId = ((System.Guid)(inValues[1]));
        string storeIdCSL = ((string)(inValues[2]));
        string category = ((string)(inValues[3]));
        string subject = ((string)(inValues[4]));
        string message = ((string)(inValues[5]));
        // Unboxing to DateTime works only if the boxed value is exactly a DateTime. Because
        // startDate and expirationDate share a type, swapping their positions in either place
        // would still compile and would silently swap the two dates.
        System.DateTime startDate = ((System.DateTime)(inValues[6]));
        System.DateTime expirationDate = ((System.DateTime)(inValues[7]));
        return this.BeginUpdateManagerMonitorMessage(userName, messageId, storeIdCSL, category, subject, message, startDate, expirationDate, callback, asyncState);
    }
    
    /// <summary>
    /// Returns a one-element array holding the string result. ClientBase passes this array on as
    /// the Results of its completion state, which the Completed handler below forwards.
    /// </summary>
    private object[] OnEndUpdateManagerMonitorMessage(System.IAsyncResult result)
    {
        string retVal = this.EndUpdateManagerMonitorMessage(result);
        return new object[] {
                retVal};
    }
    
    /// <summary>
    /// ClientBase calls this with its InvokeAsyncCompletedEventArgs as the state object once the
    /// operation ends. If no handler is attached to the event, the result and any error are dropped
    /// without notice.
    /// </summary>
    private void OnUpdateManagerMonitorMessageCompleted(object state)
    {
        if ((this.UpdateManagerMonitorMessageCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // Re-wraps the generic completion data in the operation-specific event args. Results,
            // Error, Cancelled and the caller's UserState pass through unchanged, so a handler can
            // tie this completion to the call that started it.
            this.UpdateManagerMonitorMessageCompleted(this, new UpdateManagerMonitorMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void UpdateManagerMonitorMessageAsync(string userName, System.Guid messageId, string storeIdCSL, string category, string subject, string message, System.DateTime startDate, System.DateTime expirationDate)
    {
        // Uses null as the user state. Handlers then cannot use UserState to tell apart several
        // calls of this operation that are in flight at once.
        this.UpdateManagerMonitorMessageAsync(userName, messageId, storeIdCSL, category, subject, message, startDate, expirationDate, null);
    }

    /// <remarks/>
    public void UpdateManagerMonitorMessageAsync(string userName, System.Guid messageId, string storeIdCSL, string category, string subject, string message, System.DateTime startDate, System.DateTime expirationDate, object userState)
    {
        // The three delegates are created on first use and kept in instance fields. Later calls on
        // the same client reuse them instead of allocating new ones.
        if ((this.onBeginUpdateManagerMonitorMessageDelegate == null))
        {
            this.onBeginUpdateManagerMonitorMessageDelegate = new BeginOperationDelegate(this.OnBeginUpdateManagerMonitorMessage);
        }
        if ((this.onEndUpdateManagerMonitorMessageDelegate == null))
        {
            this.onEndUpdateManagerMonitorMessageDelegate = new EndOperationDelegate(this.OnEndUpdateManagerMonitorMessage);
        }
        if ((this.onUpdateManagerMonitorMessageCompletedDelegate == null))
        {
            // The completion step is a SendOrPostCallback, the delegate type used to post work to
            // a synchronization context, rather than a direct call.
            this.onUpdateManagerMonitorMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUpdateManagerMonitorMessageCompleted);
        }
        // Parameters are boxed into the array in this exact order: userName, messageId,
        // storeIdCSL, category, subject, message, startDate, expirationDate.
        // OnBeginUpdateManagerMonitorMessage reads indexes 0 through 7 in the same order.
        base.InvokeAsync(this.onBeginUpdateManagerMonitorMessageDelegate, new object[] {
                    userName,
                    messageId,
                    storeIdCSL,
                    category,
                    subject,
                    message,
                    startDate,
                    expirationDate}, this.onEndUpdateManagerMonitorMessageDelegate, this.onUpdateManagerMonitorMessageCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetMMCurrentStoreCSL(GetMMCurrentStoreCSLRequest request, System.AsyncCallback callback, object asyncState)
    {
        // Forwards the wrapped request for the store lookup to the channel. The returned token is
        // what EndGetMMCurrentStoreCSL expects.
        return base.Channel.BeginGetMMCurrentStoreCSL(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetMMCurrentStoreCSL(string userName, System.Guid mobileAppMessageId, System.AsyncCallback callback, object asyncState)
    {
        // Only two values go into this request: the user name and a message Guid.
        GetMMCurrentStoreCSLRequest inValue = new GetMMCurrentStoreCSLRequest();
        inValue.Body = new GetMMCurrentStoreCSLRequestBody();
        inValue.Body.userName = userName;
        inValue.Body.mobileAppMessageId = mobileAppMessageId;
        // As with the other operations, the cast reaches the explicit request-taking member
        // instead of this typed overload.
        return ((MobileWSV2Soap)(this)).BeginGetMMCurrentStoreCSL(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetMMCurrentStoreCSLResponse MobileWSV2Soap.EndGetMMCurrentStoreCSL(System.IAsyncResult result)
    {
        return base.Channel.EndGetMMCurrentStoreCSL(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndGetMMCurrentStoreCSL(System.IAsyncResult result)
    {
        GetMMCurrentStoreCSLResponse retVal = ((MobileWSV2Soap)(this)).EndGetMMCurrentStoreCSL(result);
        // The reply is a single string taken from GetMMCurrentStoreCSLResult on the response body.
        return retVal.Body.GetMMCurrentStoreCSLResult;
    }
    
    private System.IAsyncResult OnBeginGetMMCurrentStoreCSL(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        string userName = ((string)(inValues[0]));
        // Index 1 must hold a boxed Guid, because GetMMCurrentStoreCSLAsync writes
        // mobileAppMessageId second, after userName.
        System.Guid mobileAppMessageId = ((System.Guid)(inValues[1]));
        return this.BeginGetMMCurrentStoreCSL(userName, mobileAppMessageId, callback, asyncState);
    }
    
    private object[] OnEndGetMMCurrentStoreCSL(System.IAsyncResult result)
    {
        // The string result is wrapped in a one-element array, which becomes the Results of the
        // completion state.
        string retVal = this.EndGetMMCurrentStoreCSL(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMMCurrentStoreCSLCompleted(object state)
    {
        // With no subscriber, the looked-up value is discarded.
        if ((this.GetMMCurrentStoreCSLCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetMMCurrentStoreCSLCompleted(this, new GetMMCurrentStoreCSLCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetMMCurrentStoreCSLAsync(string userName, System.Guid mobileAppMessageId)
    {
        // Passes a null user state, so completions from overlapping calls cannot be told apart by
        // UserState.
        this.GetMMCurrentStoreCSLAsync(userName, mobileAppMessageId, null);
    }
    
    /// <remarks/>
    public void GetMMCurrentStoreCSLAsync(string userName, System.Guid mobileAppMessageId, object userState)
    {
        // The delegates are cached per client instance, as for the other operations in this class.
        if ((this.onBeginGetMMCurrentStoreCSLDelegate == null))
        {
            this.onBeginGetMMCurrentStoreCSLDelegate = new BeginOperationDelegate(this.OnBeginGetMMCurrentStoreCSL);
        }
        if ((this.onEndGetMMCurrentStoreCSLDelegate == null))
        {
            this.onEndGetMMCurrentStoreCSLDelegate = new EndOperationDelegate(this.OnEndGetMMCurrentStoreCSL);
        }
        if ((this.onGetMMCurrentStoreCSLCompletedDelegate == null))
        {
            this.onGetMMCurrentStoreCSLCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMMCurrentStoreCSLCompleted);
        }
        // A two-item array: userName at index 0 and mobileAppMessageId at index 1.
        base.InvokeAsync(this.onBeginGetMMCurrentStoreCSLDelegate, new object[] {
                    userName,
                    mobileAppMessageId}, this.onEndGetMMCurrentStoreCSLDelegate, this.onGetMMCurrentStoreCSLCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginSendManagerMonitorMessage(SendManagerMonitorMessageRequest request, System.AsyncCallback callback, object asyncState)
    {
        // Hands the send request to the channel proxy unchanged.
        return base.Channel.BeginSendManagerMonitorMessage(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginSendManagerMonitorMessage(string storeIdCSL, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.DateTime startDate, System.DateTime expirationDate, System.AsyncCallback callback, object asyncState)
    {
        // The parameter order here starts with storeIdCSL, whereas UpdateManagerMonitorMessage
        // starts with userName. Code that moves between the two operations must not assume they
        // share an order.
        SendManagerMonitorMessageRequest inValue = new SendManagerMonitorMessageRequest();
        inValue.Body = new SendManagerMonitorMessageRequestBody();
        inValue.Body.storeIdCSL = storeIdCSL;
        inValue.Body.userName = userName;
        inValue.Body.category = category;
        inValue.Body.subject = subject;
        inValue.Body.message = message;
        // This operation also carries messageCreateDate, which the update operation does not take.
        inValue.Body.messageCreateDate = messageCreateDate;
        inValue.Body.startDate = startDate;
        inValue.Body.expirationDate = expirationDate;
        // Goes through the interface cast to reach the channel-backed member.
        return ((MobileWSV2Soap)(this)).BeginSendManagerMonitorMessage(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SendManagerMonitorMessageResponse MobileWSV2Soap.EndSendManagerMonitorMessage(System.IAsyncResult result)
    {
        return base.Channel.EndSendManagerMonitorMessage(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndSendManagerMonitorMessage(System.IAsyncResult result)
    {
        SendManagerMonitorMessageResponse retVal = ((MobileWSV2Soap)(this)).EndSendManagerMonitorMessage(result);
        // The service's reply comes back as one string read from the response body.
        return retVal.Body.SendManagerMonitorMessageResult;
    }
    
    private System.IAsyncResult OnBeginSendManagerMonitorMessage(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        // Index 0 is storeIdCSL and index 1 is userName, mirroring SendManagerMonitorMessageAsync.
        string storeIdCSL = ((string)(inValues[0]));
        string userName = ((string)(inValues[1]));
        string category = ((string)(inValues[2]));
        string subject = ((string)(inValues[3]));
        string message = ((string)(inValues[4]));
        // Indexes 5, 6 and 7 are the three DateTime values. Unboxing succeeds only because each
        // slot was written from a DateTime parameter. Reordering them in the array would still
        // compile but would change which date goes into which field.
        System.DateTime messageCreateDate = ((System.DateTime)(inValues[5]));
        System.DateTime startDate = ((System.DateTime)(inValues[6]));
        System.DateTime expirationDate = ((System.DateTime)(inValues[7]));
        return this.BeginSendManagerMonitorMessage(storeIdCSL, userName, category, subject, message, messageCreateDate, startDate, expirationDate, callback, asyncState);
    }
    
    private object[] OnEndSendManagerMonitorMessage(System.IAsyncResult result)
    {
        // Packs the single string result for ClientBase.
        string retVal = this.EndSendManagerMonitorMessage(result);
        return new object[] {
                retVal};
    }
    
    private void OnSendManagerMonitorMessageCompleted(object state)
    {
        // The event is raised only if at least one handler is attached.
        if ((this.SendManagerMonitorMessageCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SendManagerMonitorMessageCompleted(this, new SendManagerMonitorMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void SendManagerMonitorMessageAsync(string storeIdCSL, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.DateTime startDate, System.DateTime expirationDate)
    {
        // Forwards with a null user state.
        this.SendManagerMonitorMessageAsync(storeIdCSL, userName, category, subject, message, messageCreateDate, startDate, expirationDate, null);
    }
    
    /// <remarks/>
    public void SendManagerMonitorMessageAsync(string storeIdCSL, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.DateTime startDate, System.DateTime expirationDate, object userState)
    {
        // The delegates are created on first use and reused on later calls.
        if ((this.onBeginSendManagerMonitorMessageDelegate == null))
        {
            this.onBeginSendManagerMonitorMessageDelegate = new BeginOperationDelegate(this.OnBeginSendManagerMonitorMessage);
        }
        if ((this.onEndSendManagerMonitorMessageDelegate == null))
        {
            this.onEndSendManagerMonitorMessageDelegate = new EndOperationDelegate(this.OnEndSendManagerMonitorMessage);
        }
        if ((this.onSendManagerMonitorMessageCompletedDelegate == null))
        {
            this.onSendManagerMonitorMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendManagerMonitorMessageCompleted);
        }
        // Eight items in this order: storeIdCSL, userName, category, subject, message,
        // messageCreateDate, startDate, expirationDate.
        base.InvokeAsync(this.onBeginSendManagerMonitorMessageDelegate, new object[] {
                    storeIdCSL,
                    userName,
                    category,
                    subject,
                    message,
                    messageCreateDate,
                    startDate,
                    expirationDate}, this.onEndSendManagerMonitorMessageDelegate, this.onSendManagerMonitorMessageCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginSendMobileAppMessageExt(SendMobileAppMessageExtRequest request, System.AsyncCallback callback, object asyncState)
    {
        // Passes the extended send request to the channel.
        return base.Channel.BeginSendMobileAppMessageExt(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginSendMobileAppMessageExt(string storeId, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.DateTime startDate, System.DateTime expirationDate, bool isManagerMonitorMessage, System.AsyncCallback callback, object asyncState)
    {
        // This request takes storeId rather than storeIdCSL, plus an extra isManagerMonitorMessage
        // flag.
        SendMobileAppMessageExtRequest inValue = new SendMobileAppMessageExtRequest();
        inValue.Body = new SendMobileAppMessageExtRequestBody();
        inValue.Body.storeId = storeId;
        inValue.Body.userName = userName;
        inValue.Body.category = category;
        inValue.Body.subject = subject;
        inValue.Body.message = message;
        inValue.Body.messageCreateDate = messageCreateDate;
        inValue.Body.startDate = startDate;
        inValue.Body.expirationDate = expirationDate;
        // The boolean is the only value of this kind in this file's requests; it is copied into
        // the body like the other fields.
        inValue.Body.isManagerMonitorMessage = isManagerMonitorMessage;
        return ((MobileWSV2Soap)(this)).BeginSendMobileAppMessageExt(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    SendMobileAppMessageExtResponse MobileWSV2Soap.EndSendMobileAppMessageExt(System.IAsyncResult result)
    {
        return base.Channel.EndSendMobileAppMessageExt(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndSendMobileAppMessageExt(System.IAsyncResult result)
    {
        SendMobileAppMessageExtResponse retVal = ((MobileWSV2Soap)(this)).EndSendMobileAppMessageExt(result);
        // The result is again a single string from the response body.
        return retVal.Body.SendMobileAppMessageExtResult;
    }
    
    private System.IAsyncResult OnBeginSendMobileAppMessageExt(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        // Index 0 here is storeId, in the same position that storeIdCSL holds in the plain send
        // operation.
        string storeId = ((string)(inValues[0]));
        string userName = ((string)(inValues[1]));
        string category = ((string)(inValues[2]));
        string subject = ((string)(inValues[3]));
        string message = ((string)(inValues[4]));
        System.DateTime messageCreateDate = ((System.DateTime)(inValues[5]));
        System.DateTime startDate = ((System.DateTime)(inValues[6]));
        System.DateTime expirationDate = ((System.DateTime)(inValues[7]));
        // Index 8 is the ninth and last item. Unboxing to bool requires that
        // SendMobileAppMessageExtAsync keep isManagerMonitorMessage at the end of its array.
        bool isManagerMonitorMessage = ((bool)(inValues[8]));
        return this.BeginSendMobileAppMessageExt(storeId, userName, category, subject, message, messageCreateDate, startDate, expirationDate, isManagerMonitorMessage, callback, asyncState);
    }
    
    private object[] OnEndSendMobileAppMessageExt(System.IAsyncResult result)
    {
        // Wraps the string result for ClientBase.
        string retVal = this.EndSendMobileAppMessageExt(result);
        return new object[] {
                retVal};
    }
    
    private void OnSendMobileAppMessageExtCompleted(object state)
    {
        // If nothing is subscribed, the outcome, including any error, is not reported.
        if ((this.SendMobileAppMessageExtCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SendMobileAppMessageExtCompleted(this, new SendMobileAppMessageExtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void SendMobileAppMessageExtAsync(string storeId, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.DateTime startDate, System.DateTime expirationDate, bool isManagerMonitorMessage)
    {
        // Passes null as the user state.
        this.SendMobileAppMessageExtAsync(storeId, userName, category, subject, message, messageCreateDate, startDate, expirationDate, isManagerMonitorMessage, null);
    }
    
    /// <remarks/>
    public void SendMobileAppMessageExtAsync(string storeId, string userName, string category, string subject, string message, System.DateTime messageCreateDate, System.DateTime startDate, System.DateTime expirationDate, bool isManagerMonitorMessage, object userState)
    {
        // The delegates are cached the same way as for the other operations.
        if ((this.onBeginSendMobileAppMessageExtDelegate == null))
        {
            this.onBeginSendMobileAppMessageExtDelegate = new BeginOperationDelegate(this.OnBeginSendMobileAppMessageExt);
        }
        if ((this.onEndSendMobileAppMessageExtDelegate == null))
        {
            this.onEndSendMobileAppMessageExtDelegate = new EndOperationDelegate(this.OnEndSendMobileAppMessageExt);
        }
        if ((this.onSendMobileAppMessageExtCompletedDelegate == null))
        {
            this.onSendMobileAppMessageExtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMobileAppMessageExtCompleted);
        }
        // Nine items in this order, ending with isManagerMonitorMessage at index 8 to match
        // OnBeginSendMobileAppMessageExt.
        base.InvokeAsync(this.onBeginSendMobileAppMessageExtDelegate, new object[] {
                    storeId,
                    userName,
                    category,
                    subject,
                    message,
                    messageCreateDate,
                    startDate,
                    expirationDate,
                    isManagerMonitorMessage}, this.onEndSendMobileAppMessageExtDelegate, this.onSendMobileAppMessageExtCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetStorePhoneNumber(GetStorePhoneNumberRequest request, System.AsyncCallback callback, object asyncState)
    {
        // Forwards the phone-number request to the channel.
        return base.Channel.BeginGetStorePhoneNumber(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetStorePhoneNumber(string storeId, System.AsyncCallback callback, object asyncState)
    {
        // The request body carries only storeId.
        GetStorePhoneNumberRequest inValue = new GetStorePhoneNumberRequest();
        inValue.Body = new GetStorePhoneNumberRequestBody();
        inValue.Body.storeId = storeId;
        return ((MobileWSV2Soap)(this)).BeginGetStorePhoneNumber(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetStorePhoneNumberResponse MobileWSV2Soap.EndGetStorePhoneNumber(System.IAsyncResult result)
    {
        return base.Channel.EndGetStorePhoneNumber(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndGetStorePhoneNumber(System.IAsyncResult result)
    {
        GetStorePhoneNumberResponse retVal = ((MobileWSV2Soap)(this)).EndGetStorePhoneNumber(result);
        // The phone number comes back as the string GetStorePhoneNumberResult.
        return retVal.Body.GetStorePhoneNumberResult;
    }
    
    private System.IAsyncResult OnBeginGetStorePhoneNumber(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        // A one-item array is expected here, with storeId at index 0.
        string storeId = ((string)(inValues[0]));
        return this.BeginGetStorePhoneNumber(storeId, callback, asyncState);
    }
    
    private object[] OnEndGetStorePhoneNumber(System.IAsyncResult result)
    {
        // Packs the returned string as the only result.
        string retVal = this.EndGetStorePhoneNumber(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetStorePhoneNumberCompleted(object state)
    {
        // Without a subscriber, the phone number that was looked up is discarded.
        if ((this.GetStorePhoneNumberCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetStorePhoneNumberCompleted(this, new GetStorePhoneNumberCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetStorePhoneNumberAsync(string storeId)
    {
        // Uses a null user state.
        this.GetStorePhoneNumberAsync(storeId, null);
    }
    
    /// <remarks/>
    public void GetStorePhoneNumberAsync(string storeId, object userState)
    {
        // The delegates are created on first use and reused afterwards.
        if ((this.onBeginGetStorePhoneNumberDelegate == null))
        {
            this.onBeginGetStorePhoneNumberDelegate = new BeginOperationDelegate(this.OnBeginGetStorePhoneNumber);
        }
        if ((this.onEndGetStorePhoneNumberDelegate == null))
        {
            this.onEndGetStorePhoneNumberDelegate = new EndOperationDelegate(this.OnEndGetStorePhoneNumber);
        }
        if ((this.onGetStorePhoneNumberCompletedDelegate == null))
        {
            this.onGetStorePhoneNumberCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetStorePhoneNumberCompleted);
        }
        // Sends a single-item array holding storeId.
        base.InvokeAsync(this.onBeginGetStorePhoneNumberDelegate, new object[] {
                    storeId}, this.onEndGetStorePhoneNumberDelegate, this.onGetStorePhoneNumberCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetMobileAppMessagesForUser(GetMobileAppMessagesForUserRequest request, System.AsyncCallback callback, object asyncState)
    {
        // Forwards the per-user message request to the channel.
        return base.Channel.BeginGetMobileAppMessagesForUser(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetMobileAppMessagesForUser(string userName, System.AsyncCallback callback, object asyncState)
    {
        // Messages are requested by userName here, while GetMobileAppMessages requests them by
        // storeId.
        GetMobileAppMessagesForUserRequest inValue = new GetMobileAppMessagesForUserRequest();
        inValue.Body = new GetMobileAppMessagesForUserRequestBody();
        inValue.Body.userName = userName;
        return ((MobileWSV2Soap)(this)).BeginGetMobileAppMessagesForUser(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetMobileAppMessagesForUserResponse MobileWSV2Soap.EndGetMobileAppMessagesForUser(System.IAsyncResult result)
    {
        return base.Channel.EndGetMobileAppMessagesForUser(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndGetMobileAppMessagesForUser(System.IAsyncResult result)
    {
        GetMobileAppMessagesForUserResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileAppMessagesForUser(result);
        // The messages come back as one string, GetMobileAppMessagesForUserResult, not as a typed
        // collection.
        return retVal.Body.GetMobileAppMessagesForUserResult;
    }
    
    private System.IAsyncResult OnBeginGetMobileAppMessagesForUser(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        // Index 0 holds userName, the array's only item.
        string userName = ((string)(inValues[0]));
        return this.BeginGetMobileAppMessagesForUser(userName, callback, asyncState);
    }
    
    private object[] OnEndGetMobileAppMessagesForUser(System.IAsyncResult result)
    {
        // Wraps the returned string for ClientBase.
        string retVal = this.EndGetMobileAppMessagesForUser(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMobileAppMessagesForUserCompleted(object state)
    {
        // Raised only when a handler is attached.
        if ((this.GetMobileAppMessagesForUserCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GetMobileAppMessagesForUserCompleted(this, new GetMobileAppMessagesForUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetMobileAppMessagesForUserAsync(string userName)
    {
        // Starts the call with a null user state.
        this.GetMobileAppMessagesForUserAsync(userName, null);
    }
    
    /// <remarks/>
    public void GetMobileAppMessagesForUserAsync(string userName, object userState)
    {
        // The delegates are cached per client instance.
        if ((this.onBeginGetMobileAppMessagesForUserDelegate == null))
        {
            this.onBeginGetMobileAppMessagesForUserDelegate = new BeginOperationDelegate(this.OnBeginGetMobileAppMessagesForUser);
        }
        if ((this.onEndGetMobileAppMessagesForUserDelegate == null))
        {
            this.onEndGetMobileAppMessagesForUserDelegate = new EndOperationDelegate(this.OnEndGetMobileAppMessagesForUser);
        }
        if ((this.onGetMobileAppMessagesForUserCompletedDelegate == null))
        {
            this.onGetMobileAppMessagesForUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileAppMessagesForUserCompleted);
        }
        // A single-item array with userName.
        base.InvokeAsync(this.onBeginGetMobileAppMessagesForUserDelegate, new object[] {
                    userName}, this.onEndGetMobileAppMessagesForUserDelegate, this.onGetMobileAppMessagesForUserCompletedDelegate, userState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    System.IAsyncResult MobileWSV2Soap.BeginGetMobileAppMessages(GetMobileAppMessagesRequest request, System.AsyncCallback callback, object asyncState)
    {
        // Forwards the per-store message request to the channel.
        return base.Channel.BeginGetMobileAppMessages(request, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginGetMobileAppMessages(string storeId, System.AsyncCallback callback, object asyncState)
    {
        // The request body carries only storeId.
        GetMobileAppMessagesRequest inValue = new GetMobileAppMessagesRequest();
        inValue.Body = new GetMobileAppMessagesRequestBody();
        inValue.Body.storeId = storeId;
        return ((MobileWSV2Soap)(this)).BeginGetMobileAppMessages(inValue, callback, asyncState);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    GetMobileAppMessagesResponse MobileWSV2Soap.EndGetMobileAppMessages(System.IAsyncResult result)
    {
        return base.Channel.EndGetMobileAppMessages(result);
    }
    
    /// <remarks/>
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    private string EndGetMobileAppMessages(System.IAsyncResult result)
    {
        GetMobileAppMessagesResponse retVal = ((MobileWSV2Soap)(this)).EndGetMobileAppMessages(result);
        // As with the per-user variant, the result is one string taken from the response body.
        return retVal.Body.GetMobileAppMessagesResult;
    }
    
    private System.IAsyncResult OnBeginGetMobileAppMessages(object[] inValues, System.AsyncCallback callback, object asyncState)
    {
        // storeId is read from index 0, the array's only item.
        string storeId = ((string)(inValues[0]));
        return this.BeginGetMobileAppMessages(storeId, callback, asyncState);
    }
    
    private object[] OnEndGetMobileAppMessages(System.IAsyncResult result)
    {
        // Packs the string result into a one-element array.
        string retVal = this.EndGetMobileAppMessages(result);
        return new object[] {
                retVal};
    }
    
    private void OnGetMobileAppMessagesCompleted(object state)
    {
        if ((this.GetMobileAppMessagesCompleted != null))
        {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            // Forwards Results, Error, Cancelled and UserState in the operation's own event args.
            this.GetMobileAppMessagesCompleted(this, new GetMobileAppMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
    
    /// <remarks/>
    public void GetMobileAppMessagesAsync(string storeId)
    {
        // Uses null as the user state.
        this.GetMobileAppMessagesAsync(storeId, null);
    }
    
    /// <remarks/>
    public void GetMobileAppMessagesAsync(string storeId, object userState)
    {
        // The delegates are created once and reused on later calls.
        if ((this.onBeginGetMobileAppMessagesDelegate == null))
        {
            this.onBeginGetMobileAppMessagesDelegate = new BeginOperationDelegate(this.OnBeginGetMobileAppMessages);
        }
        if ((this.onEndGetMobileAppMessagesDelegate == null))
        {
            this.onEndGetMobileAppMessagesDelegate = new EndOperationDelegate(this.OnEndGetMobileAppMessages);
        }
        if ((this.onGetMobileAppMessagesCompletedDelegate == null))
        {
            this.onGetMobileAppMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMobileAppMessagesCompleted);
        }
        // Starts the call with a single-item array holding storeId.
        base.InvokeAsync(this.onBeginGetMobileAppMessagesDelegate, new object[] {
                    storeId}, this.onEndGetMobileAppMessagesDelegate, this.onGetMobileAppMessagesCompletedDelegate, userState);
    }
}
