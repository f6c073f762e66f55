namespace PrilaRio.dnaFusion.Flex.V1.Cameras.Milestone_DVR {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.0.30319.17929")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DictionaryEntry[]))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DeviceInfo))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(GroupInfo))]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServerCommandServiceSoap", Namespace="http://videoos.net/2/XProtectCSServerCommand")]
    public class ServerCommandService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback GetVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServerVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetProductInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSmartClientVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckSmartClientVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogoutOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVmoServicesListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewGroupsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetViewGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetViewGroupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomSettingDataGlobalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCustomSettingDataUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomSettingDataGlobalOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetCustomSettingDataUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventTriggerOperationCompleted;
        
        private System.Threading.SendOrPostCallback EventTriggerWithMetadataOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlertsGetAroundWithSpanOperationCompleted;
        
        private System.Threading.SendOrPostCallback MatrixMonitorActivateCameraOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryChangesOperationCompleted;
        
        private System.Threading.SendOrPostCallback QueryRecorderInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkGetNewReferenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkCreateOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkDeleteOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkGetOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkSearchTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback BookmarkSearchFromBookmarkOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClientProfileOperationCompleted;
        
        /// <remarks/>
        public ServerCommandService() {
            this.Url = "http://video-server.example/ServerAPI/ServerCommandService.asmx";
        }
        
        /// <remarks/>
        public event GetVersionCompletedEventHandler GetVersionCompleted;
        
        /// <remarks/>
        public event GetServerVersionCompletedEventHandler GetServerVersionCompleted;
        
        /// <remarks/>
        public event GetProductInfoCompletedEventHandler GetProductInfoCompleted;
        
        /// <remarks/>
        public event GetSmartClientVersionCompletedEventHandler GetSmartClientVersionCompleted;
        
        /// <remarks/>
        public event CheckSmartClientVersionCompletedEventHandler CheckSmartClientVersionCompleted;
        
        /// <remarks/>
        public event LoginCompletedEventHandler LoginCompleted;
        
        /// <remarks/>
        public event LogoutCompletedEventHandler LogoutCompleted;
        
        /// <remarks/>
        public event GetUserInfoCompletedEventHandler GetUserInfoCompleted;
        
        /// <remarks/>
        public event GetConfigurationCompletedEventHandler GetConfigurationCompleted;
        
        /// <remarks/>
        public event GetVmoServicesListCompletedEventHandler GetVmoServicesListCompleted;
        
        /// <remarks/>
        public event GetViewGroupsCompletedEventHandler GetViewGroupsCompleted;
        
        /// <remarks/>
        public event GetViewGroupDataCompletedEventHandler GetViewGroupDataCompleted;
        
        /// <remarks/>
        public event SetViewGroupDataCompletedEventHandler SetViewGroupDataCompleted;
        
        /// <remarks/>
        public event GetCustomSettingDataGlobalCompletedEventHandler GetCustomSettingDataGlobalCompleted;
        
        /// <remarks/>
        public event GetCustomSettingDataUserCompletedEventHandler GetCustomSettingDataUserCompleted;
        
        /// <remarks/>
        public event SetCustomSettingDataGlobalCompletedEventHandler SetCustomSettingDataGlobalCompleted;
        
        /// <remarks/>
        public event SetCustomSettingDataUserCompletedEventHandler SetCustomSettingDataUserCompleted;
        
        /// <remarks/>
        public event EventTriggerCompletedEventHandler EventTriggerCompleted;
        
        /// <remarks/>
        public event EventTriggerWithMetadataCompletedEventHandler EventTriggerWithMetadataCompleted;
        
        /// <remarks/>
        public event AlertsGetAroundWithSpanCompletedEventHandler AlertsGetAroundWithSpanCompleted;
        
        /// <remarks/>
        public event MatrixMonitorActivateCameraCompletedEventHandler MatrixMonitorActivateCameraCompleted;
        
        /// <remarks/>
        public event QueryChangesCompletedEventHandler QueryChangesCompleted;
        
        /// <remarks/>
        public event QueryRecorderInfoCompletedEventHandler QueryRecorderInfoCompleted;
        
        /// <remarks/>
        public event BookmarkGetNewReferenceCompletedEventHandler BookmarkGetNewReferenceCompleted;
        
        /// <remarks/>
        public event BookmarkCreateCompletedEventHandler BookmarkCreateCompleted;
        
        /// <remarks/>
        public event BookmarkUpdateCompletedEventHandler BookmarkUpdateCompleted;
        
        /// <remarks/>
        public event BookmarkDeleteCompletedEventHandler BookmarkDeleteCompleted;
        
        /// <remarks/>
        public event BookmarkGetCompletedEventHandler BookmarkGetCompleted;
        
        /// <remarks/>
        public event BookmarkSearchTimeCompletedEventHandler BookmarkSearchTimeCompleted;
        
        /// <remarks/>
        public event BookmarkSearchFromBookmarkCompletedEventHandler BookmarkSearchFromBookmarkCompleted;
        
        /// <remarks/>
        public event GetClientProfileCompletedEventHandler GetClientProfileCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetVersion", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetVersion() {
            object[] results = this.Invoke("GetVersion", new object[0]);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public int EndGetVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <remarks/>
        public void GetVersionAsync() {
            this.GetVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetVersionAsync(object userState) {
            if ((this.GetVersionOperationCompleted == null)) {
                this.GetVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVersionOperationCompleted);
            }
            this.InvokeAsync("GetVersion", new object[0], this.GetVersionOperationCompleted, userState);
        }
        
        private void OnGetVersionOperationCompleted(object arg) {
            if ((this.GetVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVersionCompleted(this, new GetVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetServerVersion", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GetServerVersion() {
            object[] results = this.Invoke("GetServerVersion", new object[0]);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetServerVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetServerVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public string EndGetServerVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void GetServerVersionAsync() {
            this.GetServerVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetServerVersionAsync(object userState) {
            if ((this.GetServerVersionOperationCompleted == null)) {
                this.GetServerVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServerVersionOperationCompleted);
            }
            this.InvokeAsync("GetServerVersion", new object[0], this.GetServerVersionOperationCompleted, userState);
        }
        
        private void OnGetServerVersionOperationCompleted(object arg) {
            if ((this.GetServerVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServerVersionCompleted(this, new GetServerVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetProductInfo", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ProductInfo GetProductInfo() {
            object[] results = this.Invoke("GetProductInfo", new object[0]);
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetProductInfo(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetProductInfo", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public ProductInfo EndGetProductInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ProductInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetProductInfoAsync() {
            this.GetProductInfoAsync(null);
        }
        
        /// <remarks/>
        public void GetProductInfoAsync(object userState) {
            if ((this.GetProductInfoOperationCompleted == null)) {
                this.GetProductInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetProductInfoOperationCompleted);
            }
            this.InvokeAsync("GetProductInfo", new object[0], this.GetProductInfoOperationCompleted, userState);
        }
        
        private void OnGetProductInfoOperationCompleted(object arg) {
            if ((this.GetProductInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetProductInfoCompleted(this, new GetProductInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetSmartClientVersion", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmartClientVersion GetSmartClientVersion() {
            object[] results = this.Invoke("GetSmartClientVersion", new object[0]);
            return ((SmartClientVersion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetSmartClientVersion(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetSmartClientVersion", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public SmartClientVersion EndGetSmartClientVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SmartClientVersion)(results[0]));
        }
        
        /// <remarks/>
        public void GetSmartClientVersionAsync() {
            this.GetSmartClientVersionAsync(null);
        }
        
        /// <remarks/>
        public void GetSmartClientVersionAsync(object userState) {
            if ((this.GetSmartClientVersionOperationCompleted == null)) {
                this.GetSmartClientVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSmartClientVersionOperationCompleted);
            }
            this.InvokeAsync("GetSmartClientVersion", new object[0], this.GetSmartClientVersionOperationCompleted, userState);
        }
        
        private void OnGetSmartClientVersionOperationCompleted(object arg) {
            if ((this.GetSmartClientVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSmartClientVersionCompleted(this, new GetSmartClientVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/CheckSmartClientVersion", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SmartClientVersion CheckSmartClientVersion(int major, int minor, string revision) {
            object[] results = this.Invoke("CheckSmartClientVersion", new object[] {
                        major,
                        minor,
                        revision});
            return ((SmartClientVersion)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginCheckSmartClientVersion(int major, int minor, string revision, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("CheckSmartClientVersion", new object[] {
                        major,
                        minor,
                        revision}, callback, asyncState);
        }
        
        /// <remarks/>
        public SmartClientVersion EndCheckSmartClientVersion(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SmartClientVersion)(results[0]));
        }
        
        /// <remarks/>
        public void CheckSmartClientVersionAsync(int major, int minor, string revision) {
            this.CheckSmartClientVersionAsync(major, minor, revision, null);
        }
        
        /// <remarks/>
        public void CheckSmartClientVersionAsync(int major, int minor, string revision, object userState) {
            if ((this.CheckSmartClientVersionOperationCompleted == null)) {
                this.CheckSmartClientVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheckSmartClientVersionOperationCompleted);
            }
            this.InvokeAsync("CheckSmartClientVersion", new object[] {
                        major,
                        minor,
                        revision}, this.CheckSmartClientVersionOperationCompleted, userState);
        }
        
        private void OnCheckSmartClientVersionOperationCompleted(object arg) {
            if ((this.CheckSmartClientVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CheckSmartClientVersionCompleted(this, new CheckSmartClientVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/Login", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public LoginInfo Login(System.Guid instanceId, string currentToken) {
            object[] results = this.Invoke("Login", new object[] {
                        instanceId,
                        currentToken});
            return ((LoginInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogin(System.Guid instanceId, string currentToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Login", new object[] {
                        instanceId,
                        currentToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public LoginInfo EndLogin(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((LoginInfo)(results[0]));
        }
        
        /// <remarks/>
        public void LoginAsync(System.Guid instanceId, string currentToken) {
            this.LoginAsync(instanceId, currentToken, null);
        }
        
        /// <remarks/>
        public void LoginAsync(System.Guid instanceId, string currentToken, object userState) {
            if ((this.LoginOperationCompleted == null)) {
                this.LoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLoginOperationCompleted);
            }
            this.InvokeAsync("Login", new object[] {
                        instanceId,
                        currentToken}, this.LoginOperationCompleted, userState);
        }
        
        private void OnLoginOperationCompleted(object arg) {
            if ((this.LoginCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LoginCompleted(this, new LoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/Logout", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void Logout(System.Guid instanceId, string currentToken) {
            this.Invoke("Logout", new object[] {
                        instanceId,
                        currentToken});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginLogout(System.Guid instanceId, string currentToken, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("Logout", new object[] {
                        instanceId,
                        currentToken}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndLogout(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void LogoutAsync(System.Guid instanceId, string currentToken) {
            this.LogoutAsync(instanceId, currentToken, null);
        }
        
        /// <remarks/>
        public void LogoutAsync(System.Guid instanceId, string currentToken, object userState) {
            if ((this.LogoutOperationCompleted == null)) {
                this.LogoutOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogoutOperationCompleted);
            }
            this.InvokeAsync("Logout", new object[] {
                        instanceId,
                        currentToken}, this.LogoutOperationCompleted, userState);
        }
        
        private void OnLogoutOperationCompleted(object arg) {
            if ((this.LogoutCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.LogoutCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetUserInfo", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UserInfo GetUserInfo(string token) {
            object[] results = this.Invoke("GetUserInfo", new object[] {
                        token});
            return ((UserInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetUserInfo(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUserInfo", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public UserInfo EndGetUserInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((UserInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(string token) {
            this.GetUserInfoAsync(token, null);
        }
        
        /// <remarks/>
        public void GetUserInfoAsync(string token, object userState) {
            if ((this.GetUserInfoOperationCompleted == null)) {
                this.GetUserInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUserInfoOperationCompleted);
            }
            this.InvokeAsync("GetUserInfo", new object[] {
                        token}, this.GetUserInfoOperationCompleted, userState);
        }
        
        private void OnGetUserInfoOperationCompleted(object arg) {
            if ((this.GetUserInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetUserInfoCompleted(this, new GetUserInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetConfiguration", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ConfigurationInfo GetConfiguration(string token) {
            object[] results = this.Invoke("GetConfiguration", new object[] {
                        token});
            return ((ConfigurationInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetConfiguration(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConfiguration", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ConfigurationInfo EndGetConfiguration(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ConfigurationInfo)(results[0]));
        }
        
        /// <remarks/>
        public void GetConfigurationAsync(string token) {
            this.GetConfigurationAsync(token, null);
        }
        
        /// <remarks/>
        public void GetConfigurationAsync(string token, object userState) {
            if ((this.GetConfigurationOperationCompleted == null)) {
                this.GetConfigurationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConfigurationOperationCompleted);
            }
            this.InvokeAsync("GetConfiguration", new object[] {
                        token}, this.GetConfigurationOperationCompleted, userState);
        }
        
        private void OnGetConfigurationOperationCompleted(object arg) {
            if ((this.GetConfigurationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConfigurationCompleted(this, new GetConfigurationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetVmoServicesList", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        [return: System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public DictionaryEntry[] GetVmoServicesList() {
            object[] results = this.Invoke("GetVmoServicesList", new object[0]);
            return ((DictionaryEntry[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetVmoServicesList(System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetVmoServicesList", new object[0], callback, asyncState);
        }
        
        /// <remarks/>
        public DictionaryEntry[] EndGetVmoServicesList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DictionaryEntry[])(results[0]));
        }
        
        /// <remarks/>
        public void GetVmoServicesListAsync() {
            this.GetVmoServicesListAsync(null);
        }
        
        /// <remarks/>
        public void GetVmoServicesListAsync(object userState) {
            if ((this.GetVmoServicesListOperationCompleted == null)) {
                this.GetVmoServicesListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetVmoServicesListOperationCompleted);
            }
            this.InvokeAsync("GetVmoServicesList", new object[0], this.GetVmoServicesListOperationCompleted, userState);
        }
        
        private void OnGetVmoServicesListOperationCompleted(object arg) {
            if ((this.GetVmoServicesListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetVmoServicesListCompleted(this, new GetVmoServicesListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetViewGroups", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ViewGroupInfo[] GetViewGroups(string token) {
            object[] results = this.Invoke("GetViewGroups", new object[] {
                        token});
            return ((ViewGroupInfo[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetViewGroups(string token, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetViewGroups", new object[] {
                        token}, callback, asyncState);
        }
        
        /// <remarks/>
        public ViewGroupInfo[] EndGetViewGroups(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ViewGroupInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetViewGroupsAsync(string token) {
            this.GetViewGroupsAsync(token, null);
        }
        
        /// <remarks/>
        public void GetViewGroupsAsync(string token, object userState) {
            if ((this.GetViewGroupsOperationCompleted == null)) {
                this.GetViewGroupsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewGroupsOperationCompleted);
            }
            this.InvokeAsync("GetViewGroups", new object[] {
                        token}, this.GetViewGroupsOperationCompleted, userState);
        }
        
        private void OnGetViewGroupsOperationCompleted(object arg) {
            if ((this.GetViewGroupsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetViewGroupsCompleted(this, new GetViewGroupsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetViewGroupData", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ViewGroup GetViewGroupData(string token, System.Guid viewGroupId) {
            object[] results = this.Invoke("GetViewGroupData", new object[] {
                        token,
                        viewGroupId});
            return ((ViewGroup)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetViewGroupData(string token, System.Guid viewGroupId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetViewGroupData", new object[] {
                        token,
                        viewGroupId}, callback, asyncState);
        }
        
        /// <remarks/>
        public ViewGroup EndGetViewGroupData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ViewGroup)(results[0]));
        }
        
        /// <remarks/>
        public void GetViewGroupDataAsync(string token, System.Guid viewGroupId) {
            this.GetViewGroupDataAsync(token, viewGroupId, null);
        }
        
        /// <remarks/>
        public void GetViewGroupDataAsync(string token, System.Guid viewGroupId, object userState) {
            if ((this.GetViewGroupDataOperationCompleted == null)) {
                this.GetViewGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetViewGroupDataOperationCompleted);
            }
            this.InvokeAsync("GetViewGroupData", new object[] {
                        token,
                        viewGroupId}, this.GetViewGroupDataOperationCompleted, userState);
        }
        
        private void OnGetViewGroupDataOperationCompleted(object arg) {
            if ((this.GetViewGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetViewGroupDataCompleted(this, new GetViewGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/SetViewGroupData", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SetViewGroupDataResultType SetViewGroupData(string token, System.Guid viewGroupId, ViewGroupData viewGroupdata) {
            object[] results = this.Invoke("SetViewGroupData", new object[] {
                        token,
                        viewGroupId,
                        viewGroupdata});
            return ((SetViewGroupDataResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetViewGroupData(string token, System.Guid viewGroupId, ViewGroupData viewGroupdata, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetViewGroupData", new object[] {
                        token,
                        viewGroupId,
                        viewGroupdata}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetViewGroupDataResultType EndSetViewGroupData(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetViewGroupDataResultType)(results[0]));
        }
        
        /// <remarks/>
        public void SetViewGroupDataAsync(string token, System.Guid viewGroupId, ViewGroupData viewGroupdata) {
            this.SetViewGroupDataAsync(token, viewGroupId, viewGroupdata, null);
        }
        
        /// <remarks/>
        public void SetViewGroupDataAsync(string token, System.Guid viewGroupId, ViewGroupData viewGroupdata, object userState) {
            if ((this.SetViewGroupDataOperationCompleted == null)) {
                this.SetViewGroupDataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetViewGroupDataOperationCompleted);
            }
            this.InvokeAsync("SetViewGroupData", new object[] {
                        token,
                        viewGroupId,
                        viewGroupdata}, this.SetViewGroupDataOperationCompleted, userState);
        }
        
        private void OnSetViewGroupDataOperationCompleted(object arg) {
            if ((this.SetViewGroupDataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetViewGroupDataCompleted(this, new SetViewGroupDataCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetCustomSettingDataGlobal", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomSetting GetCustomSettingDataGlobal(string token, System.Guid customSettingId) {
            object[] results = this.Invoke("GetCustomSettingDataGlobal", new object[] {
                        token,
                        customSettingId});
            return ((CustomSetting)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustomSettingDataGlobal(string token, System.Guid customSettingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomSettingDataGlobal", new object[] {
                        token,
                        customSettingId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomSetting EndGetCustomSettingDataGlobal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomSetting)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomSettingDataGlobalAsync(string token, System.Guid customSettingId) {
            this.GetCustomSettingDataGlobalAsync(token, customSettingId, null);
        }
        
        /// <remarks/>
        public void GetCustomSettingDataGlobalAsync(string token, System.Guid customSettingId, object userState) {
            if ((this.GetCustomSettingDataGlobalOperationCompleted == null)) {
                this.GetCustomSettingDataGlobalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomSettingDataGlobalOperationCompleted);
            }
            this.InvokeAsync("GetCustomSettingDataGlobal", new object[] {
                        token,
                        customSettingId}, this.GetCustomSettingDataGlobalOperationCompleted, userState);
        }
        
        private void OnGetCustomSettingDataGlobalOperationCompleted(object arg) {
            if ((this.GetCustomSettingDataGlobalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomSettingDataGlobalCompleted(this, new GetCustomSettingDataGlobalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetCustomSettingDataUser", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CustomSetting GetCustomSettingDataUser(string token, System.Guid customSettingId) {
            object[] results = this.Invoke("GetCustomSettingDataUser", new object[] {
                        token,
                        customSettingId});
            return ((CustomSetting)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetCustomSettingDataUser(string token, System.Guid customSettingId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetCustomSettingDataUser", new object[] {
                        token,
                        customSettingId}, callback, asyncState);
        }
        
        /// <remarks/>
        public CustomSetting EndGetCustomSettingDataUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((CustomSetting)(results[0]));
        }
        
        /// <remarks/>
        public void GetCustomSettingDataUserAsync(string token, System.Guid customSettingId) {
            this.GetCustomSettingDataUserAsync(token, customSettingId, null);
        }
        
        /// <remarks/>
        public void GetCustomSettingDataUserAsync(string token, System.Guid customSettingId, object userState) {
            if ((this.GetCustomSettingDataUserOperationCompleted == null)) {
                this.GetCustomSettingDataUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetCustomSettingDataUserOperationCompleted);
            }
            this.InvokeAsync("GetCustomSettingDataUser", new object[] {
                        token,
                        customSettingId}, this.GetCustomSettingDataUserOperationCompleted, userState);
        }
        
        private void OnGetCustomSettingDataUserOperationCompleted(object arg) {
            if ((this.GetCustomSettingDataUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetCustomSettingDataUserCompleted(this, new GetCustomSettingDataUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/SetCustomSettingDataGlobal", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SetCustomSettingResultType SetCustomSettingDataGlobal(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride) {
            object[] results = this.Invoke("SetCustomSettingDataGlobal", new object[] {
                        token,
                        customSettingId,
                        customSettingData,
                        forceOverride});
            return ((SetCustomSettingResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCustomSettingDataGlobal(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCustomSettingDataGlobal", new object[] {
                        token,
                        customSettingId,
                        customSettingData,
                        forceOverride}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetCustomSettingResultType EndSetCustomSettingDataGlobal(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetCustomSettingResultType)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomSettingDataGlobalAsync(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride) {
            this.SetCustomSettingDataGlobalAsync(token, customSettingId, customSettingData, forceOverride, null);
        }
        
        /// <remarks/>
        public void SetCustomSettingDataGlobalAsync(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride, object userState) {
            if ((this.SetCustomSettingDataGlobalOperationCompleted == null)) {
                this.SetCustomSettingDataGlobalOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomSettingDataGlobalOperationCompleted);
            }
            this.InvokeAsync("SetCustomSettingDataGlobal", new object[] {
                        token,
                        customSettingId,
                        customSettingData,
                        forceOverride}, this.SetCustomSettingDataGlobalOperationCompleted, userState);
        }
        
        private void OnSetCustomSettingDataGlobalOperationCompleted(object arg) {
            if ((this.SetCustomSettingDataGlobalCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomSettingDataGlobalCompleted(this, new SetCustomSettingDataGlobalCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/SetCustomSettingDataUser", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SetCustomSettingResultType SetCustomSettingDataUser(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride) {
            object[] results = this.Invoke("SetCustomSettingDataUser", new object[] {
                        token,
                        customSettingId,
                        customSettingData,
                        forceOverride});
            return ((SetCustomSettingResultType)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginSetCustomSettingDataUser(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("SetCustomSettingDataUser", new object[] {
                        token,
                        customSettingId,
                        customSettingData,
                        forceOverride}, callback, asyncState);
        }
        
        /// <remarks/>
        public SetCustomSettingResultType EndSetCustomSettingDataUser(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((SetCustomSettingResultType)(results[0]));
        }
        
        /// <remarks/>
        public void SetCustomSettingDataUserAsync(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride) {
            this.SetCustomSettingDataUserAsync(token, customSettingId, customSettingData, forceOverride, null);
        }
        
        /// <remarks/>
        public void SetCustomSettingDataUserAsync(string token, System.Guid customSettingId, CustomSettingData customSettingData, bool forceOverride, object userState) {
            if ((this.SetCustomSettingDataUserOperationCompleted == null)) {
                this.SetCustomSettingDataUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetCustomSettingDataUserOperationCompleted);
            }
            this.InvokeAsync("SetCustomSettingDataUser", new object[] {
                        token,
                        customSettingId,
                        customSettingData,
                        forceOverride}, this.SetCustomSettingDataUserOperationCompleted, userState);
        }
        
        private void OnSetCustomSettingDataUserOperationCompleted(object arg) {
            if ((this.SetCustomSettingDataUserCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetCustomSettingDataUserCompleted(this, new SetCustomSettingDataUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/EventTrigger", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EventTrigger(string token, System.Guid eventId) {
            this.Invoke("EventTrigger", new object[] {
                        token,
                        eventId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEventTrigger(string token, System.Guid eventId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EventTrigger", new object[] {
                        token,
                        eventId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEventTrigger(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EventTriggerAsync(string token, System.Guid eventId) {
            this.EventTriggerAsync(token, eventId, null);
        }
        
        /// <remarks/>
        public void EventTriggerAsync(string token, System.Guid eventId, object userState) {
            if ((this.EventTriggerOperationCompleted == null)) {
                this.EventTriggerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventTriggerOperationCompleted);
            }
            this.InvokeAsync("EventTrigger", new object[] {
                        token,
                        eventId}, this.EventTriggerOperationCompleted, userState);
        }
        
        private void OnEventTriggerOperationCompleted(object arg) {
            if ((this.EventTriggerCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EventTriggerCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/EventTriggerWithMetadata", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void EventTriggerWithMetadata(string token, System.Guid eventId, KeyValue[] metadata) {
            this.Invoke("EventTriggerWithMetadata", new object[] {
                        token,
                        eventId,
                        metadata});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginEventTriggerWithMetadata(string token, System.Guid eventId, KeyValue[] metadata, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("EventTriggerWithMetadata", new object[] {
                        token,
                        eventId,
                        metadata}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndEventTriggerWithMetadata(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void EventTriggerWithMetadataAsync(string token, System.Guid eventId, KeyValue[] metadata) {
            this.EventTriggerWithMetadataAsync(token, eventId, metadata, null);
        }
        
        /// <remarks/>
        public void EventTriggerWithMetadataAsync(string token, System.Guid eventId, KeyValue[] metadata, object userState) {
            if ((this.EventTriggerWithMetadataOperationCompleted == null)) {
                this.EventTriggerWithMetadataOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEventTriggerWithMetadataOperationCompleted);
            }
            this.InvokeAsync("EventTriggerWithMetadata", new object[] {
                        token,
                        eventId,
                        metadata}, this.EventTriggerWithMetadataOperationCompleted, userState);
        }
        
        private void OnEventTriggerWithMetadataOperationCompleted(object arg) {
            if ((this.EventTriggerWithMetadataCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.EventTriggerWithMetadataCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/AlertsGetAroundWithSpan", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AlertOccurrence[] AlertsGetAroundWithSpan(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter) {
            object[] results = this.Invoke("AlertsGetAroundWithSpan", new object[] {
                        token,
                        alertIds,
                        centerTime,
                        maxTimeBefore,
                        maxCountBefore,
                        maxTimeAfter,
                        maxCountAfter});
            return ((AlertOccurrence[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginAlertsGetAroundWithSpan(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AlertsGetAroundWithSpan", new object[] {
                        token,
                        alertIds,
                        centerTime,
                        maxTimeBefore,
                        maxCountBefore,
                        maxTimeAfter,
                        maxCountAfter}, callback, asyncState);
        }
        
        /// <remarks/>
        public AlertOccurrence[] EndAlertsGetAroundWithSpan(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AlertOccurrence[])(results[0]));
        }
        
        /// <remarks/>
        public void AlertsGetAroundWithSpanAsync(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter) {
            this.AlertsGetAroundWithSpanAsync(token, alertIds, centerTime, maxTimeBefore, maxCountBefore, maxTimeAfter, maxCountAfter, null);
        }
        
        /// <remarks/>
        public void AlertsGetAroundWithSpanAsync(string token, System.Guid[] alertIds, System.DateTime centerTime, TimeDuration maxTimeBefore, int maxCountBefore, TimeDuration maxTimeAfter, int maxCountAfter, object userState) {
            if ((this.AlertsGetAroundWithSpanOperationCompleted == null)) {
                this.AlertsGetAroundWithSpanOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlertsGetAroundWithSpanOperationCompleted);
            }
            this.InvokeAsync("AlertsGetAroundWithSpan", new object[] {
                        token,
                        alertIds,
                        centerTime,
                        maxTimeBefore,
                        maxCountBefore,
                        maxTimeAfter,
                        maxCountAfter}, this.AlertsGetAroundWithSpanOperationCompleted, userState);
        }
        
        private void OnAlertsGetAroundWithSpanOperationCompleted(object arg) {
            if ((this.AlertsGetAroundWithSpanCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlertsGetAroundWithSpanCompleted(this, new AlertsGetAroundWithSpanCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/MatrixMonitorActivateCamera", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MatrixMonitorActivateCamera(string token, System.Guid matrixMonitorId, System.Guid deviceId) {
            this.Invoke("MatrixMonitorActivateCamera", new object[] {
                        token,
                        matrixMonitorId,
                        deviceId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginMatrixMonitorActivateCamera(string token, System.Guid matrixMonitorId, System.Guid deviceId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MatrixMonitorActivateCamera", new object[] {
                        token,
                        matrixMonitorId,
                        deviceId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndMatrixMonitorActivateCamera(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void MatrixMonitorActivateCameraAsync(string token, System.Guid matrixMonitorId, System.Guid deviceId) {
            this.MatrixMonitorActivateCameraAsync(token, matrixMonitorId, deviceId, null);
        }
        
        /// <remarks/>
        public void MatrixMonitorActivateCameraAsync(string token, System.Guid matrixMonitorId, System.Guid deviceId, object userState) {
            if ((this.MatrixMonitorActivateCameraOperationCompleted == null)) {
                this.MatrixMonitorActivateCameraOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMatrixMonitorActivateCameraOperationCompleted);
            }
            this.InvokeAsync("MatrixMonitorActivateCamera", new object[] {
                        token,
                        matrixMonitorId,
                        deviceId}, this.MatrixMonitorActivateCameraOperationCompleted, userState);
        }
        
        private void OnMatrixMonitorActivateCameraOperationCompleted(object arg) {
            if ((this.MatrixMonitorActivateCameraCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.MatrixMonitorActivateCameraCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/QueryChanges", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Change[] QueryChanges(string token, System.DateTime changesFrom) {
            object[] results = this.Invoke("QueryChanges", new object[] {
                        token,
                        changesFrom});
            return ((Change[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryChanges(string token, System.DateTime changesFrom, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryChanges", new object[] {
                        token,
                        changesFrom}, callback, asyncState);
        }
        
        /// <remarks/>
        public Change[] EndQueryChanges(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Change[])(results[0]));
        }
        
        /// <remarks/>
        public void QueryChangesAsync(string token, System.DateTime changesFrom) {
            this.QueryChangesAsync(token, changesFrom, null);
        }
        
        /// <remarks/>
        public void QueryChangesAsync(string token, System.DateTime changesFrom, object userState) {
            if ((this.QueryChangesOperationCompleted == null)) {
                this.QueryChangesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryChangesOperationCompleted);
            }
            this.InvokeAsync("QueryChanges", new object[] {
                        token,
                        changesFrom}, this.QueryChangesOperationCompleted, userState);
        }
        
        private void OnQueryChangesOperationCompleted(object arg) {
            if ((this.QueryChangesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryChangesCompleted(this, new QueryChangesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/QueryRecorderInfo", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RecorderInfo QueryRecorderInfo(string token, System.Guid recorderId) {
            object[] results = this.Invoke("QueryRecorderInfo", new object[] {
                        token,
                        recorderId});
            return ((RecorderInfo)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginQueryRecorderInfo(string token, System.Guid recorderId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("QueryRecorderInfo", new object[] {
                        token,
                        recorderId}, callback, asyncState);
        }
        
        /// <remarks/>
        public RecorderInfo EndQueryRecorderInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((RecorderInfo)(results[0]));
        }
        
        /// <remarks/>
        public void QueryRecorderInfoAsync(string token, System.Guid recorderId) {
            this.QueryRecorderInfoAsync(token, recorderId, null);
        }
        
        /// <remarks/>
        public void QueryRecorderInfoAsync(string token, System.Guid recorderId, object userState) {
            if ((this.QueryRecorderInfoOperationCompleted == null)) {
                this.QueryRecorderInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnQueryRecorderInfoOperationCompleted);
            }
            this.InvokeAsync("QueryRecorderInfo", new object[] {
                        token,
                        recorderId}, this.QueryRecorderInfoOperationCompleted, userState);
        }
        
        private void OnQueryRecorderInfoOperationCompleted(object arg) {
            if ((this.QueryRecorderInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.QueryRecorderInfoCompleted(this, new QueryRecorderInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkGetNewReference", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public BookmarkReference BookmarkGetNewReference(string token, System.Guid deviceId, bool live) {
            object[] results = this.Invoke("BookmarkGetNewReference", new object[] {
                        token,
                        deviceId,
                        live});
            return ((BookmarkReference)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkGetNewReference(string token, System.Guid deviceId, bool live, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkGetNewReference", new object[] {
                        token,
                        deviceId,
                        live}, callback, asyncState);
        }
        
        /// <remarks/>
        public BookmarkReference EndBookmarkGetNewReference(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((BookmarkReference)(results[0]));
        }
        
        /// <remarks/>
        public void BookmarkGetNewReferenceAsync(string token, System.Guid deviceId, bool live) {
            this.BookmarkGetNewReferenceAsync(token, deviceId, live, null);
        }
        
        /// <remarks/>
        public void BookmarkGetNewReferenceAsync(string token, System.Guid deviceId, bool live, object userState) {
            if ((this.BookmarkGetNewReferenceOperationCompleted == null)) {
                this.BookmarkGetNewReferenceOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkGetNewReferenceOperationCompleted);
            }
            this.InvokeAsync("BookmarkGetNewReference", new object[] {
                        token,
                        deviceId,
                        live}, this.BookmarkGetNewReferenceOperationCompleted, userState);
        }
        
        private void OnBookmarkGetNewReferenceOperationCompleted(object arg) {
            if ((this.BookmarkGetNewReferenceCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkGetNewReferenceCompleted(this, new BookmarkGetNewReferenceCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkCreate", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bookmark BookmarkCreate(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description) {
            object[] results = this.Invoke("BookmarkCreate", new object[] {
                        token,
                        deviceId,
                        timeBegin,
                        timeTrigged,
                        timeEnd,
                        reference,
                        header,
                        description});
            return ((Bookmark)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkCreate(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkCreate", new object[] {
                        token,
                        deviceId,
                        timeBegin,
                        timeTrigged,
                        timeEnd,
                        reference,
                        header,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bookmark EndBookmarkCreate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Bookmark)(results[0]));
        }
        
        /// <remarks/>
        public void BookmarkCreateAsync(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description) {
            this.BookmarkCreateAsync(token, deviceId, timeBegin, timeTrigged, timeEnd, reference, header, description, null);
        }
        
        /// <remarks/>
        public void BookmarkCreateAsync(string token, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description, object userState) {
            if ((this.BookmarkCreateOperationCompleted == null)) {
                this.BookmarkCreateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkCreateOperationCompleted);
            }
            this.InvokeAsync("BookmarkCreate", new object[] {
                        token,
                        deviceId,
                        timeBegin,
                        timeTrigged,
                        timeEnd,
                        reference,
                        header,
                        description}, this.BookmarkCreateOperationCompleted, userState);
        }
        
        private void OnBookmarkCreateOperationCompleted(object arg) {
            if ((this.BookmarkCreateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkCreateCompleted(this, new BookmarkCreateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkUpdate", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bookmark BookmarkUpdate(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description) {
            object[] results = this.Invoke("BookmarkUpdate", new object[] {
                        token,
                        bookmarkId,
                        deviceId,
                        timeBegin,
                        timeTrigged,
                        timeEnd,
                        reference,
                        header,
                        description});
            return ((Bookmark)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkUpdate(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkUpdate", new object[] {
                        token,
                        bookmarkId,
                        deviceId,
                        timeBegin,
                        timeTrigged,
                        timeEnd,
                        reference,
                        header,
                        description}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bookmark EndBookmarkUpdate(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Bookmark)(results[0]));
        }
        
        /// <remarks/>
        public void BookmarkUpdateAsync(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description) {
            this.BookmarkUpdateAsync(token, bookmarkId, deviceId, timeBegin, timeTrigged, timeEnd, reference, header, description, null);
        }
        
        /// <remarks/>
        public void BookmarkUpdateAsync(string token, System.Guid bookmarkId, System.Guid deviceId, System.DateTime timeBegin, System.DateTime timeTrigged, System.DateTime timeEnd, string reference, string header, string description, object userState) {
            if ((this.BookmarkUpdateOperationCompleted == null)) {
                this.BookmarkUpdateOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkUpdateOperationCompleted);
            }
            this.InvokeAsync("BookmarkUpdate", new object[] {
                        token,
                        bookmarkId,
                        deviceId,
                        timeBegin,
                        timeTrigged,
                        timeEnd,
                        reference,
                        header,
                        description}, this.BookmarkUpdateOperationCompleted, userState);
        }
        
        private void OnBookmarkUpdateOperationCompleted(object arg) {
            if ((this.BookmarkUpdateCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkUpdateCompleted(this, new BookmarkUpdateCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkDelete", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void BookmarkDelete(string token, System.Guid bookmarkId) {
            this.Invoke("BookmarkDelete", new object[] {
                        token,
                        bookmarkId});
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkDelete(string token, System.Guid bookmarkId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkDelete", new object[] {
                        token,
                        bookmarkId}, callback, asyncState);
        }
        
        /// <remarks/>
        public void EndBookmarkDelete(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <remarks/>
        public void BookmarkDeleteAsync(string token, System.Guid bookmarkId) {
            this.BookmarkDeleteAsync(token, bookmarkId, null);
        }
        
        /// <remarks/>
        public void BookmarkDeleteAsync(string token, System.Guid bookmarkId, object userState) {
            if ((this.BookmarkDeleteOperationCompleted == null)) {
                this.BookmarkDeleteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkDeleteOperationCompleted);
            }
            this.InvokeAsync("BookmarkDelete", new object[] {
                        token,
                        bookmarkId}, this.BookmarkDeleteOperationCompleted, userState);
        }
        
        private void OnBookmarkDeleteOperationCompleted(object arg) {
            if ((this.BookmarkDeleteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkDeleteCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkGet", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bookmark BookmarkGet(string token, System.Guid bookmarkId) {
            object[] results = this.Invoke("BookmarkGet", new object[] {
                        token,
                        bookmarkId});
            return ((Bookmark)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkGet(string token, System.Guid bookmarkId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkGet", new object[] {
                        token,
                        bookmarkId}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bookmark EndBookmarkGet(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Bookmark)(results[0]));
        }
        
        /// <remarks/>
        public void BookmarkGetAsync(string token, System.Guid bookmarkId) {
            this.BookmarkGetAsync(token, bookmarkId, null);
        }
        
        /// <remarks/>
        public void BookmarkGetAsync(string token, System.Guid bookmarkId, object userState) {
            if ((this.BookmarkGetOperationCompleted == null)) {
                this.BookmarkGetOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkGetOperationCompleted);
            }
            this.InvokeAsync("BookmarkGet", new object[] {
                        token,
                        bookmarkId}, this.BookmarkGetOperationCompleted, userState);
        }
        
        private void OnBookmarkGetOperationCompleted(object arg) {
            if ((this.BookmarkGetCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkGetCompleted(this, new BookmarkGetCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkSearchTime", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bookmark[] BookmarkSearchTime(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr) {
            object[] results = this.Invoke("BookmarkSearchTime", new object[] {
                        token,
                        time,
                        timeLimit,
                        countLimit,
                        deviceTypes,
                        optDeviceIds,
                        optUsers,
                        optSearchStr});
            return ((Bookmark[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkSearchTime(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkSearchTime", new object[] {
                        token,
                        time,
                        timeLimit,
                        countLimit,
                        deviceTypes,
                        optDeviceIds,
                        optUsers,
                        optSearchStr}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bookmark[] EndBookmarkSearchTime(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Bookmark[])(results[0]));
        }
        
        /// <remarks/>
        public void BookmarkSearchTimeAsync(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr) {
            this.BookmarkSearchTimeAsync(token, time, timeLimit, countLimit, deviceTypes, optDeviceIds, optUsers, optSearchStr, null);
        }
        
        /// <remarks/>
        public void BookmarkSearchTimeAsync(string token, System.DateTime time, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr, object userState) {
            if ((this.BookmarkSearchTimeOperationCompleted == null)) {
                this.BookmarkSearchTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkSearchTimeOperationCompleted);
            }
            this.InvokeAsync("BookmarkSearchTime", new object[] {
                        token,
                        time,
                        timeLimit,
                        countLimit,
                        deviceTypes,
                        optDeviceIds,
                        optUsers,
                        optSearchStr}, this.BookmarkSearchTimeOperationCompleted, userState);
        }
        
        private void OnBookmarkSearchTimeOperationCompleted(object arg) {
            if ((this.BookmarkSearchTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkSearchTimeCompleted(this, new BookmarkSearchTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/BookmarkSearchFromBookmark", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Bookmark[] BookmarkSearchFromBookmark(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr) {
            object[] results = this.Invoke("BookmarkSearchFromBookmark", new object[] {
                        token,
                        fromBookmarkId,
                        timeLimit,
                        countLimit,
                        deviceTypes,
                        optDeviceIds,
                        optUsers,
                        optSearchStr});
            return ((Bookmark[])(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginBookmarkSearchFromBookmark(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("BookmarkSearchFromBookmark", new object[] {
                        token,
                        fromBookmarkId,
                        timeLimit,
                        countLimit,
                        deviceTypes,
                        optDeviceIds,
                        optUsers,
                        optSearchStr}, callback, asyncState);
        }
        
        /// <remarks/>
        public Bookmark[] EndBookmarkSearchFromBookmark(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Bookmark[])(results[0]));
        }
        
        /// <remarks/>
        public void BookmarkSearchFromBookmarkAsync(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr) {
            this.BookmarkSearchFromBookmarkAsync(token, fromBookmarkId, timeLimit, countLimit, deviceTypes, optDeviceIds, optUsers, optSearchStr, null);
        }
        
        /// <remarks/>
        public void BookmarkSearchFromBookmarkAsync(string token, System.Guid fromBookmarkId, TimeDuration timeLimit, int countLimit, MediaDeviceType[] deviceTypes, System.Guid[] optDeviceIds, string[] optUsers, string optSearchStr, object userState) {
            if ((this.BookmarkSearchFromBookmarkOperationCompleted == null)) {
                this.BookmarkSearchFromBookmarkOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBookmarkSearchFromBookmarkOperationCompleted);
            }
            this.InvokeAsync("BookmarkSearchFromBookmark", new object[] {
                        token,
                        fromBookmarkId,
                        timeLimit,
                        countLimit,
                        deviceTypes,
                        optDeviceIds,
                        optUsers,
                        optSearchStr}, this.BookmarkSearchFromBookmarkOperationCompleted, userState);
        }
        
        private void OnBookmarkSearchFromBookmarkOperationCompleted(object arg) {
            if ((this.BookmarkSearchFromBookmarkCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BookmarkSearchFromBookmarkCompleted(this, new BookmarkSearchFromBookmarkCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://videoos.net/2/XProtectCSServerCommand/GetClientProfile", RequestNamespace="http://videoos.net/2/XProtectCSServerCommand", ResponseNamespace="http://videoos.net/2/XProtectCSServerCommand", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClientProfile GetClientProfile(string token, bool withSetting) {
            object[] results = this.Invoke("GetClientProfile", new object[] {
                        token,
                        withSetting});
            return ((ClientProfile)(results[0]));
        }
        
        /// <remarks/>
        public System.IAsyncResult BeginGetClientProfile(string token, bool withSetting, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClientProfile", new object[] {
                        token,
                        withSetting}, callback, asyncState);
        }
        
        /// <remarks/>
        public ClientProfile EndGetClientProfile(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClientProfile)(results[0]));
        }
        
        /// <remarks/>
        public void GetClientProfileAsync(string token, bool withSetting) {
            this.GetClientProfileAsync(token, withSetting, null);
        }
        
        /// <remarks/>
        public void GetClientProfileAsync(string token, bool withSetting, object userState) {
            if ((this.GetClientProfileOperationCompleted == null)) {
                this.GetClientProfileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClientProfileOperationCompleted);
            }
            this.InvokeAsync("GetClientProfile", new object[] {
                        token,
                        withSetting}, this.GetClientProfileOperationCompleted, userState);
        }
        
        private void OnGetClientProfileOperationCompleted(object arg) {
            if ((this.GetClientProfileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetClientProfileCompleted(this, new GetClientProfileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
    }
}
