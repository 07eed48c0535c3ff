namespace WSIMWindowsClient.WSIMGeneral {
    
    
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
    
}
