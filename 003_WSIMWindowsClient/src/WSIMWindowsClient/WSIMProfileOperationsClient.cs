#pragma warning disable 1591

namespace WSIMWindowsClient.WSIMProfile {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "3.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class WSIMProfileOperationsClient : System.ServiceModel.ClientBase<IWSIMProfileOperations>, IWSIMProfileOperations {
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginRegisterUserDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndRegisterUserDelegate;
        private System.Threading.SendOrPostCallback onRegisterUserCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginAddProfileDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndAddProfileDelegate;
        private System.Threading.SendOrPostCallback onAddProfileCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginDeleteProfileDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndDeleteProfileDelegate;
        private System.Threading.SendOrPostCallback onDeleteProfileCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginGetProfilesDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndGetProfilesDelegate;
        private System.Threading.SendOrPostCallback onGetProfilesCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginGetProvidersDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndGetProvidersDelegate;
        private System.Threading.SendOrPostCallback onGetProvidersCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginGenerateUserListDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndGenerateUserListDelegate;
        private System.Threading.SendOrPostCallback onGenerateUserListCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginUsersByCriteriaDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndUsersByCriteriaDelegate;
        private System.Threading.SendOrPostCallback onUsersByCriteriaCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginAddContactDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndAddContactDelegate;
        private System.Threading.SendOrPostCallback onAddContactCompletedDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate onBeginDeleteContactDelegate;
        private System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate onEndDeleteContactDelegate;
        private System.Threading.SendOrPostCallback onDeleteContactCompletedDelegate;
        /// <remarks/>
        public event System.EventHandler<RegisterUserCompletedEventArgs> RegisterUserCompleted;
        /// <remarks/>
        public event System.EventHandler<AddProfileCompletedEventArgs> AddProfileCompleted;
        /// <remarks/>
        public event System.EventHandler<DeleteProfileCompletedEventArgs> DeleteProfileCompleted;
        /// <remarks/>
        public event System.EventHandler<GetProfilesCompletedEventArgs> GetProfilesCompleted;
        /// <remarks/>
        public event System.EventHandler<GetProvidersCompletedEventArgs> GetProvidersCompleted;
        /// <remarks/>
        public event System.EventHandler<GenerateUserListCompletedEventArgs> GenerateUserListCompleted;
        /// <remarks/>
        public event System.EventHandler<UsersByCriteriaCompletedEventArgs> UsersByCriteriaCompleted;
        /// <remarks/>
        public event System.EventHandler<AddContactCompletedEventArgs> AddContactCompleted;
        /// <remarks/>
        public event System.EventHandler<DeleteContactCompletedEventArgs> DeleteContactCompleted;
        /// <remarks/>
        public WSIMProfileOperationsClient() {
        }
        /// <remarks/>
        public WSIMProfileOperationsClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        /// <remarks/>
        public WSIMProfileOperationsClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <remarks/>
        public WSIMProfileOperationsClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        /// <remarks/>
        public WSIMProfileOperationsClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        /// <remarks/>
        public RegisterUserResponse RegisterUser(RegisterUserRequest request) {
            return base.Channel.RegisterUser(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginRegisterUser(RegisterUserRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRegisterUser(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public RegisterUserResponse EndRegisterUser(System.IAsyncResult result) {
            return base.Channel.EndRegisterUser(result);
        }
        private System.IAsyncResult OnBeginRegisterUser(object[] inValues, System.AsyncCallback callback, object asyncState) {
            RegisterUserRequest request = ((RegisterUserRequest)(inValues[0]));
            return this.BeginRegisterUser(request, callback, asyncState);
        }
        private object[] OnEndRegisterUser(System.IAsyncResult result) {
            RegisterUserResponse retVal = this.EndRegisterUser(result);
            return new object[] {
                    retVal};
        }
        private void OnRegisterUserCompleted(object state) {
            if ((this.RegisterUserCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.RegisterUserCompleted(this, new RegisterUserCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void RegisterUserAsync(RegisterUserRequest request) {
            this.RegisterUserAsync(request, null);
        }
        /// <remarks/>
        public void RegisterUserAsync(RegisterUserRequest request, object userState) {
            if ((this.onBeginRegisterUserDelegate == null)) {
                this.onBeginRegisterUserDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginRegisterUser);
            }
            if ((this.onEndRegisterUserDelegate == null)) {
                this.onEndRegisterUserDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndRegisterUser);
            }
            if ((this.onRegisterUserCompletedDelegate == null)) {
                this.onRegisterUserCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRegisterUserCompleted);
            }
            base.InvokeAsync(this.onBeginRegisterUserDelegate, new object[] {
                        request}, this.onEndRegisterUserDelegate, this.onRegisterUserCompletedDelegate, userState);
        }
        /// <remarks/>
        public AddProfileResponse AddProfile(AddProfileRequest request) {
            return base.Channel.AddProfile(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddProfile(AddProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddProfile(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddProfileResponse EndAddProfile(System.IAsyncResult result) {
            return base.Channel.EndAddProfile(result);
        }
        private System.IAsyncResult OnBeginAddProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddProfileRequest request = ((AddProfileRequest)(inValues[0]));
            return this.BeginAddProfile(request, callback, asyncState);
        }
        private object[] OnEndAddProfile(System.IAsyncResult result) {
            AddProfileResponse retVal = this.EndAddProfile(result);
            return new object[] {
                    retVal};
        }
        private void OnAddProfileCompleted(object state) {
            if ((this.AddProfileCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.AddProfileCompleted(this, new AddProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void AddProfileAsync(AddProfileRequest request) {
            this.AddProfileAsync(request, null);
        }
        /// <remarks/>
        public void AddProfileAsync(AddProfileRequest request, object userState) {
            if ((this.onBeginAddProfileDelegate == null)) {
                this.onBeginAddProfileDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginAddProfile);
            }
            if ((this.onEndAddProfileDelegate == null)) {
                this.onEndAddProfileDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndAddProfile);
            }
            if ((this.onAddProfileCompletedDelegate == null)) {
                this.onAddProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddProfileCompleted);
            }
            base.InvokeAsync(this.onBeginAddProfileDelegate, new object[] {
                        request}, this.onEndAddProfileDelegate, this.onAddProfileCompletedDelegate, userState);
        }
        /// <remarks/>
        public DeleteProfileResponse DeleteProfile(DeleteProfileRequest request) {
            return base.Channel.DeleteProfile(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteProfile(DeleteProfileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteProfile(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteProfileResponse EndDeleteProfile(System.IAsyncResult result) {
            return base.Channel.EndDeleteProfile(result);
        }
        private System.IAsyncResult OnBeginDeleteProfile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteProfileRequest request = ((DeleteProfileRequest)(inValues[0]));
            return this.BeginDeleteProfile(request, callback, asyncState);
        }
        private object[] OnEndDeleteProfile(System.IAsyncResult result) {
            DeleteProfileResponse retVal = this.EndDeleteProfile(result);
            return new object[] {
                    retVal};
        }
        private void OnDeleteProfileCompleted(object state) {
            if ((this.DeleteProfileCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteProfileCompleted(this, new DeleteProfileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void DeleteProfileAsync(DeleteProfileRequest request) {
            this.DeleteProfileAsync(request, null);
        }
        /// <remarks/>
        public void DeleteProfileAsync(DeleteProfileRequest request, object userState) {
            if ((this.onBeginDeleteProfileDelegate == null)) {
                this.onBeginDeleteProfileDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginDeleteProfile);
            }
            if ((this.onEndDeleteProfileDelegate == null)) {
                this.onEndDeleteProfileDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndDeleteProfile);
            }
            if ((this.onDeleteProfileCompletedDelegate == null)) {
                this.onDeleteProfileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteProfileCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteProfileDelegate, new object[] {
                        request}, this.onEndDeleteProfileDelegate, this.onDeleteProfileCompletedDelegate, userState);
        }
        /// <remarks/>
        public GetProfilesResponse GetProfiles(GetProfilesRequest request) {
            return base.Channel.GetProfiles(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProfiles(GetProfilesRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProfiles(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetProfilesResponse EndGetProfiles(System.IAsyncResult result) {
            return base.Channel.EndGetProfiles(result);
        }
        private System.IAsyncResult OnBeginGetProfiles(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetProfilesRequest request = ((GetProfilesRequest)(inValues[0]));
            return this.BeginGetProfiles(request, callback, asyncState);
        }
        private object[] OnEndGetProfiles(System.IAsyncResult result) {
            GetProfilesResponse retVal = this.EndGetProfiles(result);
            return new object[] {
                    retVal};
        }
        private void OnGetProfilesCompleted(object state) {
            if ((this.GetProfilesCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProfilesCompleted(this, new GetProfilesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void GetProfilesAsync(GetProfilesRequest request) {
            this.GetProfilesAsync(request, null);
        }
        /// <remarks/>
        public void GetProfilesAsync(GetProfilesRequest request, object userState) {
            if ((this.onBeginGetProfilesDelegate == null)) {
                this.onBeginGetProfilesDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginGetProfiles);
            }
            if ((this.onEndGetProfilesDelegate == null)) {
                this.onEndGetProfilesDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndGetProfiles);
            }
            if ((this.onGetProfilesCompletedDelegate == null)) {
                this.onGetProfilesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProfilesCompleted);
            }
            base.InvokeAsync(this.onBeginGetProfilesDelegate, new object[] {
                        request}, this.onEndGetProfilesDelegate, this.onGetProfilesCompletedDelegate, userState);
        }
        /// <remarks/>
        public GetProvidersResponse GetProviders(GetProvidersRequest request) {
            return base.Channel.GetProviders(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGetProviders(GetProvidersRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGetProviders(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GetProvidersResponse EndGetProviders(System.IAsyncResult result) {
            return base.Channel.EndGetProviders(result);
        }
        private System.IAsyncResult OnBeginGetProviders(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GetProvidersRequest request = ((GetProvidersRequest)(inValues[0]));
            return this.BeginGetProviders(request, callback, asyncState);
        }
        private object[] OnEndGetProviders(System.IAsyncResult result) {
            GetProvidersResponse retVal = this.EndGetProviders(result);
            return new object[] {
                    retVal};
        }
        private void OnGetProvidersCompleted(object state) {
            if ((this.GetProvidersCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.GetProvidersCompleted(this, new GetProvidersCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void GetProvidersAsync(GetProvidersRequest request) {
            this.GetProvidersAsync(request, null);
        }
        /// <remarks/>
        public void GetProvidersAsync(GetProvidersRequest request, object userState) {
            if ((this.onBeginGetProvidersDelegate == null)) {
                this.onBeginGetProvidersDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginGetProviders);
            }
            if ((this.onEndGetProvidersDelegate == null)) {
                this.onEndGetProvidersDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndGetProviders);
            }
            if ((this.onGetProvidersCompletedDelegate == null)) {
                this.onGetProvidersCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGetProvidersCompleted);
            }
            base.InvokeAsync(this.onBeginGetProvidersDelegate, new object[] {
                        request}, this.onEndGetProvidersDelegate, this.onGetProvidersCompletedDelegate, userState);
        }
        /// <remarks/>
        public GenerateUserListResponse GenerateUserList(GenerateUserListRequest request) {
            return base.Channel.GenerateUserList(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginGenerateUserList(GenerateUserListRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGenerateUserList(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public GenerateUserListResponse EndGenerateUserList(System.IAsyncResult result) {
            return base.Channel.EndGenerateUserList(result);
        }
        private System.IAsyncResult OnBeginGenerateUserList(object[] inValues, System.AsyncCallback callback, object asyncState) {
            GenerateUserListRequest request = ((GenerateUserListRequest)(inValues[0]));
            return this.BeginGenerateUserList(request, callback, asyncState);
        }
        private object[] OnEndGenerateUserList(System.IAsyncResult result) {
            GenerateUserListResponse retVal = this.EndGenerateUserList(result);
            return new object[] {
                    retVal};
        }
        private void OnGenerateUserListCompleted(object state) {
            if ((this.GenerateUserListCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.GenerateUserListCompleted(this, new GenerateUserListCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void GenerateUserListAsync(GenerateUserListRequest request) {
            this.GenerateUserListAsync(request, null);
        }
        /// <remarks/>
        public void GenerateUserListAsync(GenerateUserListRequest request, object userState) {
            if ((this.onBeginGenerateUserListDelegate == null)) {
                this.onBeginGenerateUserListDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginGenerateUserList);
            }
            if ((this.onEndGenerateUserListDelegate == null)) {
                this.onEndGenerateUserListDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndGenerateUserList);
            }
            if ((this.onGenerateUserListCompletedDelegate == null)) {
                this.onGenerateUserListCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGenerateUserListCompleted);
            }
            base.InvokeAsync(this.onBeginGenerateUserListDelegate, new object[] {
                        request}, this.onEndGenerateUserListDelegate, this.onGenerateUserListCompletedDelegate, userState);
        }
        /// <remarks/>
        public UsersByCriteriaResponse UsersByCriteria(UsersByCriteriaRequest request) {
            return base.Channel.UsersByCriteria(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginUsersByCriteria(UsersByCriteriaRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUsersByCriteria(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public UsersByCriteriaResponse EndUsersByCriteria(System.IAsyncResult result) {
            return base.Channel.EndUsersByCriteria(result);
        }
        private System.IAsyncResult OnBeginUsersByCriteria(object[] inValues, System.AsyncCallback callback, object asyncState) {
            UsersByCriteriaRequest request = ((UsersByCriteriaRequest)(inValues[0]));
            return this.BeginUsersByCriteria(request, callback, asyncState);
        }
        private object[] OnEndUsersByCriteria(System.IAsyncResult result) {
            UsersByCriteriaResponse retVal = this.EndUsersByCriteria(result);
            return new object[] {
                    retVal};
        }
        private void OnUsersByCriteriaCompleted(object state) {
            if ((this.UsersByCriteriaCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.UsersByCriteriaCompleted(this, new UsersByCriteriaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void UsersByCriteriaAsync(UsersByCriteriaRequest request) {
            this.UsersByCriteriaAsync(request, null);
        }
        /// <remarks/>
        public void UsersByCriteriaAsync(UsersByCriteriaRequest request, object userState) {
            if ((this.onBeginUsersByCriteriaDelegate == null)) {
                this.onBeginUsersByCriteriaDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginUsersByCriteria);
            }
            if ((this.onEndUsersByCriteriaDelegate == null)) {
                this.onEndUsersByCriteriaDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndUsersByCriteria);
            }
            if ((this.onUsersByCriteriaCompletedDelegate == null)) {
                this.onUsersByCriteriaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUsersByCriteriaCompleted);
            }
            base.InvokeAsync(this.onBeginUsersByCriteriaDelegate, new object[] {
                        request}, this.onEndUsersByCriteriaDelegate, this.onUsersByCriteriaCompletedDelegate, userState);
        }
        /// <remarks/>
        public AddContactResponse AddContact(AddContactRequest request) {
            return base.Channel.AddContact(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginAddContact(AddContactRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAddContact(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public AddContactResponse EndAddContact(System.IAsyncResult result) {
            return base.Channel.EndAddContact(result);
        }
        private System.IAsyncResult OnBeginAddContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            AddContactRequest request = ((AddContactRequest)(inValues[0]));
            return this.BeginAddContact(request, callback, asyncState);
        }
        private object[] OnEndAddContact(System.IAsyncResult result) {
            AddContactResponse retVal = this.EndAddContact(result);
            return new object[] {
                    retVal};
        }
        private void OnAddContactCompleted(object state) {
            if ((this.AddContactCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.AddContactCompleted(this, new AddContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void AddContactAsync(AddContactRequest request) {
            this.AddContactAsync(request, null);
        }
        /// <remarks/>
        public void AddContactAsync(AddContactRequest request, object userState) {
            if ((this.onBeginAddContactDelegate == null)) {
                this.onBeginAddContactDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginAddContact);
            }
            if ((this.onEndAddContactDelegate == null)) {
                this.onEndAddContactDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndAddContact);
            }
            if ((this.onAddContactCompletedDelegate == null)) {
                this.onAddContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAddContactCompleted);
            }
            base.InvokeAsync(this.onBeginAddContactDelegate, new object[] {
                        request}, this.onEndAddContactDelegate, this.onAddContactCompletedDelegate, userState);
        }
        /// <remarks/>
        public DeleteContactResponse DeleteContact(DeleteContactRequest request) {
            return base.Channel.DeleteContact(request);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.IAsyncResult BeginDeleteContact(DeleteContactRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDeleteContact(request, callback, asyncState);
        }
        /// <remarks/>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public DeleteContactResponse EndDeleteContact(System.IAsyncResult result) {
            return base.Channel.EndDeleteContact(result);
        }
        private System.IAsyncResult OnBeginDeleteContact(object[] inValues, System.AsyncCallback callback, object asyncState) {
            DeleteContactRequest request = ((DeleteContactRequest)(inValues[0]));
            return this.BeginDeleteContact(request, callback, asyncState);
        }
        private object[] OnEndDeleteContact(System.IAsyncResult result) {
            DeleteContactResponse retVal = this.EndDeleteContact(result);
            return new object[] {
                    retVal};
        }
        private void OnDeleteContactCompleted(object state) {
            if ((this.DeleteContactCompleted != null)) {
                System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<IWSIMProfileOperations>.InvokeAsyncCompletedEventArgs)(state));
                this.DeleteContactCompleted(this, new DeleteContactCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        /// <remarks/>
        public void DeleteContactAsync(DeleteContactRequest request) {
            this.DeleteContactAsync(request, null);
        }
        /// <remarks/>
        public void DeleteContactAsync(DeleteContactRequest request, object userState) {
            if ((this.onBeginDeleteContactDelegate == null)) {
                this.onBeginDeleteContactDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.BeginOperationDelegate(this.OnBeginDeleteContact);
            }
            if ((this.onEndDeleteContactDelegate == null)) {
                this.onEndDeleteContactDelegate = new System.ServiceModel.ClientBase<IWSIMProfileOperations>.EndOperationDelegate(this.OnEndDeleteContact);
            }
            if ((this.onDeleteContactCompletedDelegate == null)) {
                this.onDeleteContactCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDeleteContactCompleted);
            }
            base.InvokeAsync(this.onBeginDeleteContactDelegate, new object[] {
                        request}, this.onEndDeleteContactDelegate, this.onDeleteContactCompletedDelegate, userState);
        }
    }
}

#pragma warning restore 1591
