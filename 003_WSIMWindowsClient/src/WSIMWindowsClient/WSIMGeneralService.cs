namespace WSIMWindowsClient.WSIMGeneral {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserLeave", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UserLeaveRequest {
        
        public UserLeaveRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UserLeaveResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class UserLeaveResponse {
        
        public UserLeaveResponse() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValid", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsValidRequest {
        
        public IsValidRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="IsValidResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public class IsValidResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public long IsValidResult;
        
        public IsValidResponse() {
        }
        
        public IsValidResponse(long IsValidResult) {
            this.IsValidResult = IsValidResult;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WSIMGeneral.IWSIMGeneralOperations")]
    public interface IWSIMGeneralOperations {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSIMGeneralOperations/UserLeave", ReplyAction="http://tempuri.org/IWSIMGeneralOperations/UserLeaveResponse")]
        WSIMWindowsClient.WSIMGeneral.UserLeaveResponse UserLeave(WSIMWindowsClient.WSIMGeneral.UserLeaveRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSIMGeneralOperations/UserLeave", ReplyAction="http://tempuri.org/IWSIMGeneralOperations/UserLeaveResponse")]
        System.IAsyncResult BeginUserLeave(WSIMWindowsClient.WSIMGeneral.UserLeaveRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMGeneral.UserLeaveResponse EndUserLeave(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IWSIMGeneralOperations/IsValid", ReplyAction="http://tempuri.org/IWSIMGeneralOperations/IsValidResponse")]
        WSIMWindowsClient.WSIMGeneral.IsValidResponse IsValid(WSIMWindowsClient.WSIMGeneral.IsValidRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/IWSIMGeneralOperations/IsValid", ReplyAction="http://tempuri.org/IWSIMGeneralOperations/IsValidResponse")]
        System.IAsyncResult BeginIsValid(WSIMWindowsClient.WSIMGeneral.IsValidRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMGeneral.IsValidResponse EndIsValid(System.IAsyncResult result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class WSIMGeneralOperationsClient : System.ServiceModel.ClientBase<WSIMWindowsClient.WSIMGeneral.IWSIMGeneralOperations>, WSIMWindowsClient.WSIMGeneral.IWSIMGeneralOperations {
        
        public WSIMGeneralOperationsClient() {
        }
        
        public WSIMGeneralOperationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public WSIMGeneralOperationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSIMGeneralOperationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public WSIMGeneralOperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public WSIMWindowsClient.WSIMGeneral.UserLeaveResponse UserLeave(WSIMWindowsClient.WSIMGeneral.UserLeaveRequest request) {
            return base.Channel.UserLeave(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUserLeave(WSIMWindowsClient.WSIMGeneral.UserLeaveRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUserLeave(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WSIMWindowsClient.WSIMGeneral.UserLeaveResponse EndUserLeave(System.IAsyncResult result) {
            return base.Channel.EndUserLeave(result);
        }
        
        public WSIMWindowsClient.WSIMGeneral.IsValidResponse IsValid(WSIMWindowsClient.WSIMGeneral.IsValidRequest request) {
            return base.Channel.IsValid(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginIsValid(WSIMWindowsClient.WSIMGeneral.IsValidRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginIsValid(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public WSIMWindowsClient.WSIMGeneral.IsValidResponse EndIsValid(System.IAsyncResult result) {
            return base.Channel.EndIsValid(result);
        }
    }
}
