namespace WSIMWindowsClient.WSIMProfile {
    
    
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
