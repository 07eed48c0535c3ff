namespace WSIMWindowsClient.WSIMMessaging {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Message", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class Message : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Sender { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Receiver { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsText { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Text { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime MsgDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WSIMWindowsClient.WSIMMessaging.Attachment Attachment { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Options", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class Options : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool History { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime EndDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool MobileDevice { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool WithAttachments { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Attachment", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class Attachment : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Filename { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Lenght { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] Content { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewMessages", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetNewMessagesRequest {
        
        public GetNewMessagesRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetNewMessagesResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetNewMessagesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public System.Collections.Generic.List<WSIMWindowsClient.WSIMMessaging.Message> GetNewMessagesResult;
        
        public GetNewMessagesResponse() {
        }
        
        public GetNewMessagesResponse(System.Collections.Generic.List<WSIMWindowsClient.WSIMMessaging.Message> GetNewMessagesResult) {
            this.GetNewMessagesResult = GetNewMessagesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessagesWithOptions", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetMessagesWithOptionsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMMessaging.Options opt;
        
        public GetMessagesWithOptionsRequest() {
        }
        
        public GetMessagesWithOptionsRequest(WSIMWindowsClient.WSIMMessaging.Options opt) {
            this.opt = opt;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessagesWithOptionsResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetMessagesWithOptionsResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public System.Collections.Generic.List<WSIMWindowsClient.WSIMMessaging.Message> GetMessagesWithOptionsResult;
        
        public GetMessagesWithOptionsResponse() {
        }
        
        public GetMessagesWithOptionsResponse(System.Collections.Generic.List<WSIMWindowsClient.WSIMMessaging.Message> GetMessagesWithOptionsResult) {
            this.GetMessagesWithOptionsResult = GetMessagesWithOptionsResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessage", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class SendMessageRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMMessaging.Message msg;
        
        public SendMessageRequest() {
        }
        
        public SendMessageRequest(WSIMWindowsClient.WSIMMessaging.Message msg) {
            this.msg = msg;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SendMessageResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class SendMessageResponse {
        
        public SendMessageResponse() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.im-service.example/WSIM", ConfigurationName="WSIMMessaging.IWSIMMessagingOperations")]
    public interface IWSIMMessagingOperations {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetNewMessages", ReplyAction="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetNewMessagesResponse")]
        WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse GetNewMessages(WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetNewMessages", ReplyAction="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetNewMessagesResponse")]
        System.IAsyncResult BeginGetNewMessages(WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse EndGetNewMessages(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetMessagesWithOptions", ReplyAction="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetMessagesWithOptionsResponse")]
        WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse GetMessagesWithOptions(WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetMessagesWithOptions", ReplyAction="http://www.im-service.example/WSIM/IWSIMMessagingOperations/GetMessagesWithOptionsResponse")]
        System.IAsyncResult BeginGetMessagesWithOptions(WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse EndGetMessagesWithOptions(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMMessagingOperations/SendMessage", ReplyAction="http://www.im-service.example/WSIM/IWSIMMessagingOperations/SendMessageResponse")]
        WSIMWindowsClient.WSIMMessaging.SendMessageResponse SendMessage(WSIMWindowsClient.WSIMMessaging.SendMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMMessagingOperations/SendMessage", ReplyAction="http://www.im-service.example/WSIM/IWSIMMessagingOperations/SendMessageResponse")]
        System.IAsyncResult BeginSendMessage(WSIMWindowsClient.WSIMMessaging.SendMessageRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMMessaging.SendMessageResponse EndSendMessage(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetNewMessagesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetNewMessagesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetMessagesWithOptionsCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetMessagesWithOptionsCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class SendMessageCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public SendMessageCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMMessaging.SendMessageResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMMessaging.SendMessageResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class WSIMMessagingOperationsClient : System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>, WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations {
        
        private System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.BeginOperationDelegate onBeginGetNewMessagesDelegate;
        
        private System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.EndOperationDelegate onEndGetNewMessagesDelegate;
        
        private System.Threading.SendOrPostCallback onGetNewMessagesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.BeginOperationDelegate onBeginGetMessagesWithOptionsDelegate;
        
        private System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.EndOperationDelegate onEndGetMessagesWithOptionsDelegate;
        
        private System.Threading.SendOrPostCallback onGetMessagesWithOptionsCompletedDelegate;
        
        private System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.BeginOperationDelegate onBeginSendMessageDelegate;
        
        private System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.EndOperationDelegate onEndSendMessageDelegate;
        
        private System.Threading.SendOrPostCallback onSendMessageCompletedDelegate;
        
        public event System.EventHandler<WSIMWindowsClient.WSIMMessaging.GetNewMessagesCompletedEventArgs> GetNewMessagesCompleted;
        
        public event System.EventHandler<WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsCompletedEventArgs> GetMessagesWithOptionsCompleted;
        
        public event System.EventHandler<WSIMWindowsClient.WSIMMessaging.SendMessageCompletedEventArgs> SendMessageCompleted;
        
        public WSIMMessagingOperationsClient() {
        }
        
        public WSIMMessagingOperationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSIMMessagingOperationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSIMMessagingOperationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSIMMessagingOperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse GetNewMessages(WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest request) {
            return base.Channel.GetNewMessages(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetNewMessages(WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetNewMessages(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse EndGetNewMessages(System.IAsyncResult result) {
            return base.Channel.EndGetNewMessages(result);
        }
        
        private System.IAsyncResult OnBeginGetNewMessages(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest inValue = ((WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest)(inValues[0]));
            return this.BeginGetNewMessages(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetNewMessages(System.IAsyncResult result) {
            WSIMWindowsClient.WSIMMessaging.GetNewMessagesResponse retVal = this.EndGetNewMessages(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetNewMessagesCompleted(object state) {
            if ((this.GetNewMessagesCompleted != null)) {
                System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetNewMessagesCompleted(this, new WSIMWindowsClient.WSIMMessaging.GetNewMessagesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetNewMessagesAsync(WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest request) {
            this.GetNewMessagesAsync(request, null);
        }
        
        public void GetNewMessagesAsync(WSIMWindowsClient.WSIMMessaging.GetNewMessagesRequest request, object userState) {
            if ((this.onBeginGetNewMessagesDelegate == null)) {
                this.onBeginGetNewMessagesDelegate = new System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.BeginOperationDelegate(this.OnBeginGetNewMessages);
            }
            if ((this.onEndGetNewMessagesDelegate == null)) {
                this.onEndGetNewMessagesDelegate = new System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.EndOperationDelegate(this.OnEndGetNewMessages);
            }
            if ((this.onGetNewMessagesCompletedDelegate == null)) {
                this.onGetNewMessagesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetNewMessagesCompleted);
            }
            base.InvokeAsync(this.onBeginGetNewMessagesDelegate, new object[] {
                        request}, this.onEndGetNewMessagesDelegate, this.onGetNewMessagesCompletedDelegate, userState);
        }
        
        public WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse GetMessagesWithOptions(WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest request) {
            return base.Channel.GetMessagesWithOptions(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetMessagesWithOptions(WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetMessagesWithOptions(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse EndGetMessagesWithOptions(System.IAsyncResult result) {
            return base.Channel.EndGetMessagesWithOptions(result);
        }
        
        private System.IAsyncResult OnBeginGetMessagesWithOptions(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest inValue = ((WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest)(inValues[0]));
            return this.BeginGetMessagesWithOptions(inValue, callback, asyncState);
        }
        
        private object[] OnEndGetMessagesWithOptions(System.IAsyncResult result) {
            WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsResponse retVal = this.EndGetMessagesWithOptions(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGetMessagesWithOptionsCompleted(object state) {
            if ((this.GetMessagesWithOptionsCompleted != null)) {
                System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetMessagesWithOptionsCompleted(this, new WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void GetMessagesWithOptionsAsync(WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest request) {
            this.GetMessagesWithOptionsAsync(request, null);
        }
        
        public void GetMessagesWithOptionsAsync(WSIMWindowsClient.WSIMMessaging.GetMessagesWithOptionsRequest request, object userState) {
            if ((this.onBeginGetMessagesWithOptionsDelegate == null)) {
                this.onBeginGetMessagesWithOptionsDelegate = new System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.BeginOperationDelegate(this.OnBeginGetMessagesWithOptions);
            }
            if ((this.onEndGetMessagesWithOptionsDelegate == null)) {
                this.onEndGetMessagesWithOptionsDelegate = new System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.EndOperationDelegate(this.OnEndGetMessagesWithOptions);
            }
            if ((this.onGetMessagesWithOptionsCompletedDelegate == null)) {
                this.onGetMessagesWithOptionsCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetMessagesWithOptionsCompleted);
            }
            base.InvokeAsync(this.onBeginGetMessagesWithOptionsDelegate, new object[] {
                        request}, this.onEndGetMessagesWithOptionsDelegate, this.onGetMessagesWithOptionsCompletedDelegate, userState);
        }
        
        public WSIMWindowsClient.WSIMMessaging.SendMessageResponse SendMessage(WSIMWindowsClient.WSIMMessaging.SendMessageRequest request) {
            return base.Channel.SendMessage(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginSendMessage(WSIMWindowsClient.WSIMMessaging.SendMessageRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSendMessage(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WSIMWindowsClient.WSIMMessaging.SendMessageResponse EndSendMessage(System.IAsyncResult result) {
            return base.Channel.EndSendMessage(result);
        }
        
        private System.IAsyncResult OnBeginSendMessage(object[] inValues, System.AsyncCallback callback, object asyncState) {
            WSIMWindowsClient.WSIMMessaging.SendMessageRequest inValue = ((WSIMWindowsClient.WSIMMessaging.SendMessageRequest)(inValues[0]));
            return this.BeginSendMessage(inValue, callback, asyncState);
        }
        
        private object[] OnEndSendMessage(System.IAsyncResult result) {
            WSIMWindowsClient.WSIMMessaging.SendMessageResponse retVal = this.EndSendMessage(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSendMessageCompleted(object state) {
            if ((this.SendMessageCompleted != null)) {
                System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.SendMessageCompleted(this, new WSIMWindowsClient.WSIMMessaging.SendMessageCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void SendMessageAsync(WSIMWindowsClient.WSIMMessaging.SendMessageRequest request) {
            this.SendMessageAsync(request, null);
        }
        
        public void SendMessageAsync(WSIMWindowsClient.WSIMMessaging.SendMessageRequest request, object userState) {
            if ((this.onBeginSendMessageDelegate == null)) {
                this.onBeginSendMessageDelegate = new System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.BeginOperationDelegate(this.OnBeginSendMessage);
            }
            if ((this.onEndSendMessageDelegate == null)) {
                this.onEndSendMessageDelegate = new System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMMessaging.IWSIMMessagingOperations>.EndOperationDelegate(this.OnEndSendMessage);
            }
            if ((this.onSendMessageCompletedDelegate == null)) {
                this.onSendMessageCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSendMessageCompleted);
            }
            base.InvokeAsync(this.onBeginSendMessageDelegate, new object[] {
                        request}, this.onEndSendMessageDelegate, this.onSendMessageCompletedDelegate, userState);
        }
    }
}
