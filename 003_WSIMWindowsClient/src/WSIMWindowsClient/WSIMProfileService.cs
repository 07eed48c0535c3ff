namespace WSIMWindowsClient.WSIMProfile {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterUser", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class RegisterUserRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMProfile.RegisterInfo info;
        
        public RegisterUserRequest() {
        }
        
        public RegisterUserRequest(WSIMWindowsClient.WSIMProfile.RegisterInfo info) {
            this.info = info;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RegisterUserResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class RegisterUserResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public string RegisterUserResult;
        
        public RegisterUserResponse() {
        }
        
        public RegisterUserResponse(string RegisterUserResult) {
            this.RegisterUserResult = RegisterUserResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddProfile", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class AddProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMProfile.Profile profile;
        
        public AddProfileRequest() {
        }
        
        public AddProfileRequest(WSIMWindowsClient.WSIMProfile.Profile profile) {
            this.profile = profile;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddProfileResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class AddProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public string AddProfileResult;
        
        public AddProfileResponse() {
        }
        
        public AddProfileResponse(string AddProfileResult) {
            this.AddProfileResult = AddProfileResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProfile", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class DeleteProfileRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMProfile.Profile profile;
        
        public DeleteProfileRequest() {
        }
        
        public DeleteProfileRequest(WSIMWindowsClient.WSIMProfile.Profile profile) {
            this.profile = profile;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteProfileResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class DeleteProfileResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public string DeleteProfileResult;
        
        public DeleteProfileResponse() {
        }
        
        public DeleteProfileResponse(string DeleteProfileResult) {
            this.DeleteProfileResult = DeleteProfileResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProfiles", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetProfilesRequest {
        
        public GetProfilesRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProfilesResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetProfilesResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public System.Collections.Generic.List<WSIMWindowsClient.WSIMProfile.Profile> GetProfilesResult;
        
        public GetProfilesResponse() {
        }
        
        public GetProfilesResponse(System.Collections.Generic.List<WSIMWindowsClient.WSIMProfile.Profile> GetProfilesResult) {
            this.GetProfilesResult = GetProfilesResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProviders", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetProvidersRequest {
        
        public GetProvidersRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProvidersResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GetProvidersResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public System.Collections.Generic.List<WSIMWindowsClient.WSIMProfile.Provider> GetProvidersResult;
        
        public GetProvidersResponse() {
        }
        
        public GetProvidersResponse(System.Collections.Generic.List<WSIMWindowsClient.WSIMProfile.Provider> GetProvidersResult) {
            this.GetProvidersResult = GetProvidersResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateUserList", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GenerateUserListRequest {
        
        public GenerateUserListRequest() {
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GenerateUserListResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class GenerateUserListResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMProfile.UserList GenerateUserListResult;
        
        public GenerateUserListResponse() {
        }
        
        public GenerateUserListResponse(WSIMWindowsClient.WSIMProfile.UserList GenerateUserListResult) {
            this.GenerateUserListResult = GenerateUserListResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UsersByCriteria", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class UsersByCriteriaRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public WSIMWindowsClient.WSIMProfile.Criteria c;
        
        public UsersByCriteriaRequest() {
        }
        
        public UsersByCriteriaRequest(WSIMWindowsClient.WSIMProfile.Criteria c) {
            this.c = c;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="UsersByCriteriaResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class UsersByCriteriaResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public System.Data.DataSet UsersByCriteriaResult;
        
        public UsersByCriteriaResponse() {
        }
        
        public UsersByCriteriaResponse(System.Data.DataSet UsersByCriteriaResult) {
            this.UsersByCriteriaResult = UsersByCriteriaResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContact", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class AddContactRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public long idContact;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=1)]
        public string group;
        
        public AddContactRequest() {
        }
        
        public AddContactRequest(long idContact, string group) {
            this.idContact = idContact;
            this.group = group;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddContactResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class AddContactResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public string AddContactResult;
        
        public AddContactResponse() {
        }
        
        public AddContactResponse(string AddContactResult) {
            this.AddContactResult = AddContactResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContact", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class DeleteContactRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public long idContact;
        
        public DeleteContactRequest() {
        }
        
        public DeleteContactRequest(long idContact) {
            this.idContact = idContact;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.MessageContractAttribute(WrapperName="DeleteContactResponse", WrapperNamespace="http://www.im-service.example/WSIM", IsWrapped=true)]
    public class DeleteContactResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://www.im-service.example/WSIM", Order=0)]
        public string DeleteContactResult;
        
        public DeleteContactResponse() {
        }
        
        public DeleteContactResponse(string DeleteContactResult) {
            this.DeleteContactResult = DeleteContactResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class RegisterUserCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public RegisterUserCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.RegisterUserResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.RegisterUserResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class AddProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.AddProfileResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.AddProfileResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class DeleteProfileCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteProfileCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.DeleteProfileResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.DeleteProfileResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetProfilesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetProfilesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.GetProfilesResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.GetProfilesResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GetProvidersCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GetProvidersCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.GetProvidersResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.GetProvidersResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class GenerateUserListCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public GenerateUserListCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.GenerateUserListResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.GenerateUserListResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class UsersByCriteriaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public UsersByCriteriaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.UsersByCriteriaResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.UsersByCriteriaResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class AddContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public AddContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.AddContactResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.AddContactResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    public class DeleteContactCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public DeleteContactCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public WSIMWindowsClient.WSIMProfile.DeleteContactResponse Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((WSIMWindowsClient.WSIMProfile.DeleteContactResponse)(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegisterInfo", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class RegisterInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Email { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nick { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Privacy { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Surname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime BirthDate { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Country { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Town { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Province { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Profile", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class Profile : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long ProfileID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Username { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string UserAlias { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WSIMWindowsClient.WSIMProfile.Provider Provider { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Provider", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class Provider : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProviderID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Name { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="UserList", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class UserList : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.Generic.List<WSIMWindowsClient.WSIMProfile.User> Users { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="User", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class User : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long UserID { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Nickname { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Group { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Provider { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WSIMWindowsClient.WSIMProfile.ProviderSpecificUserData ProviderData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Online { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ProviderSpecificUserData", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class ProviderSpecificUserData : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "3.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Criteria", Namespace="http://schemas.datacontract.org/2004/07/WSIMServices.model")]
    public partial class Criteria : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData { get; set; }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool All { get; set; }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.im-service.example/WSIM", ConfigurationName="WSIMProfile.IWSIMProfileOperations")]
    public interface IWSIMProfileOperations {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/RegisterUser", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/RegisterUserResponse")]
        WSIMWindowsClient.WSIMProfile.RegisterUserResponse RegisterUser(WSIMWindowsClient.WSIMProfile.RegisterUserRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/RegisterUser", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/RegisterUserResponse")]
        System.IAsyncResult BeginRegisterUser(WSIMWindowsClient.WSIMProfile.RegisterUserRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.RegisterUserResponse EndRegisterUser(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddProfile", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddProfileResponse")]
        WSIMWindowsClient.WSIMProfile.AddProfileResponse AddProfile(WSIMWindowsClient.WSIMProfile.AddProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddProfile", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddProfileResponse")]
        System.IAsyncResult BeginAddProfile(WSIMWindowsClient.WSIMProfile.AddProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.AddProfileResponse EndAddProfile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteProfile", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteProfileResponse")]
        WSIMWindowsClient.WSIMProfile.DeleteProfileResponse DeleteProfile(WSIMWindowsClient.WSIMProfile.DeleteProfileRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteProfile", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteProfileResponse")]
        System.IAsyncResult BeginDeleteProfile(WSIMWindowsClient.WSIMProfile.DeleteProfileRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.DeleteProfileResponse EndDeleteProfile(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProfiles", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProfilesResponse")]
        WSIMWindowsClient.WSIMProfile.GetProfilesResponse GetProfiles(WSIMWindowsClient.WSIMProfile.GetProfilesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProfiles", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProfilesResponse")]
        System.IAsyncResult BeginGetProfiles(WSIMWindowsClient.WSIMProfile.GetProfilesRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.GetProfilesResponse EndGetProfiles(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProviders", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProvidersResponse")]
        WSIMWindowsClient.WSIMProfile.GetProvidersResponse GetProviders(WSIMWindowsClient.WSIMProfile.GetProvidersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProviders", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/GetProvidersResponse")]
        System.IAsyncResult BeginGetProviders(WSIMWindowsClient.WSIMProfile.GetProvidersRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.GetProvidersResponse EndGetProviders(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/GenerateUserList", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/GenerateUserListResponse")]
        WSIMWindowsClient.WSIMProfile.GenerateUserListResponse GenerateUserList(WSIMWindowsClient.WSIMProfile.GenerateUserListRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/GenerateUserList", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/GenerateUserListResponse")]
        System.IAsyncResult BeginGenerateUserList(WSIMWindowsClient.WSIMProfile.GenerateUserListRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.GenerateUserListResponse EndGenerateUserList(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/UsersByCriteria", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/UsersByCriteriaResponse")]
        WSIMWindowsClient.WSIMProfile.UsersByCriteriaResponse UsersByCriteria(WSIMWindowsClient.WSIMProfile.UsersByCriteriaRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/UsersByCriteria", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/UsersByCriteriaResponse")]
        System.IAsyncResult BeginUsersByCriteria(WSIMWindowsClient.WSIMProfile.UsersByCriteriaRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.UsersByCriteriaResponse EndUsersByCriteria(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddContact", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddContactResponse")]
        WSIMWindowsClient.WSIMProfile.AddContactResponse AddContact(WSIMWindowsClient.WSIMProfile.AddContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddContact", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/AddContactResponse")]
        System.IAsyncResult BeginAddContact(WSIMWindowsClient.WSIMProfile.AddContactRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.AddContactResponse EndAddContact(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteContact", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteContactResponse")]
        WSIMWindowsClient.WSIMProfile.DeleteContactResponse DeleteContact(WSIMWindowsClient.WSIMProfile.DeleteContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteContact", ReplyAction="http://www.im-service.example/WSIM/IWSIMProfileOperations/DeleteContactResponse")]
        System.IAsyncResult BeginDeleteContact(WSIMWindowsClient.WSIMProfile.DeleteContactRequest request, System.AsyncCallback callback, object asyncState);
        
        WSIMWindowsClient.WSIMProfile.DeleteContactResponse EndDeleteContact(System.IAsyncResult result);
    }
    
}
