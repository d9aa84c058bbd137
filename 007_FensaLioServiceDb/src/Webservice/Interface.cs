#pragma warning disable 1591

namespace FensaLio.ServiceDb.Webservice {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="InterfaceSoap", Namespace="http://www.servicehub.example/services")]
    public partial class Interface : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback CreateConnectionNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConnectionAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConnectionInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConnectionInstructionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDeviceImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFaqInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInterfaceLibraryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetInterfaceVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastUpdateDateTimeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseByNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenseByValidatorOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPictureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetReleaseNoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetServiceInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareAvailabilityOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSolutionOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetLicenseOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentationNamesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDocumentationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSoftwareNamesForTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestSoftwareVersionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestUserCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserCredentialsOperationCompleted;
        
        /// <remarks/>
        public Interface() {
            this.Url = global::FensaLio.ServiceDb.Properties.Settings.Default.FensaLio_ServiceDb_Webservice_Interface;
        }
        
        /// <remarks/>
        public event CreateConnectionNumberCompletedEventHandler CreateConnectionNumberCompleted;
        
        /// <remarks/>
        public event GetConnectionAddressCompletedEventHandler GetConnectionAddressCompleted;
        
        /// <remarks/>
        public event GetConnectionInfoCompletedEventHandler GetConnectionInfoCompleted;
        
        /// <remarks/>
        public event GetConnectionInstructionCompletedEventHandler GetConnectionInstructionCompleted;
        
        /// <remarks/>
        public event GetDeviceImageCompletedEventHandler GetDeviceImageCompleted;
        
        /// <remarks/>
        public event GetFaqInfoCompletedEventHandler GetFaqInfoCompleted;
        
        /// <remarks/>
        public event GetInterfaceLibraryCompletedEventHandler GetInterfaceLibraryCompleted;
        
        /// <remarks/>
        public event GetInterfaceVersionCompletedEventHandler GetInterfaceVersionCompleted;
        
        /// <remarks/>
        public event GetLastUpdateDateTimeCompletedEventHandler GetLastUpdateDateTimeCompleted;
        
        /// <remarks/>
        public event GetLicenseByNumberCompletedEventHandler GetLicenseByNumberCompleted;
        
        /// <remarks/>
        public event GetLicenseByValidatorCompletedEventHandler GetLicenseByValidatorCompleted;
        
        /// <remarks/>
        public event GetPictureCompletedEventHandler GetPictureCompleted;
        
        /// <remarks/>
        public event GetReleaseNoteCompletedEventHandler GetReleaseNoteCompleted;
        
        /// <remarks/>
        public event GetServiceInfoCompletedEventHandler GetServiceInfoCompleted;
        
        /// <remarks/>
        public event GetSoftwareAvailabilityCompletedEventHandler GetSoftwareAvailabilityCompleted;
        
        /// <remarks/>
        public event GetSoftwareNamesCompletedEventHandler GetSoftwareNamesCompleted;
        
        /// <remarks/>
        public event GetSoftwareVersionCompletedEventHandler GetSoftwareVersionCompleted;
        
        /// <remarks/>
        public event GetSoftwareVersionsCompletedEventHandler GetSoftwareVersionsCompleted;
        
        /// <remarks/>
        public event GetSolutionCompletedEventHandler GetSolutionCompleted;
        
        /// <remarks/>
        public event SetLicenseCompletedEventHandler SetLicenseCompleted;
        
        /// <remarks/>
        public event GetDocumentationNamesCompletedEventHandler GetDocumentationNamesCompleted;
        
        /// <remarks/>
        public event GetDocumentationCompletedEventHandler GetDocumentationCompleted;
        
        /// <remarks/>
        public event GetDocumentationsCompletedEventHandler GetDocumentationsCompleted;
        
        /// <remarks/>
        public event GetSoftwareNamesForTypeCompletedEventHandler GetSoftwareNamesForTypeCompleted;
        
        /// <remarks/>
        public event GetLatestSoftwareVersionsCompletedEventHandler GetLatestSoftwareVersionsCompleted;
        
        /// <remarks/>
        public event RequestUserCredentialsCompletedEventHandler RequestUserCredentialsCompleted;
        
        /// <remarks/>
        public event AddUserCredentialsCompletedEventHandler AddUserCredentialsCompleted;
        
        /// <remarks/>
        public event UpdateUserCredentialsCompletedEventHandler UpdateUserCredentialsCompleted;
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/CreateConnectionNumber", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public CreateConnectionNumberResult CreateConnectionNumber(CreateConnectionNumberRequest connectionAddress) {
            object[] results = this.Invoke("CreateConnectionNumber", new object[] {
                        connectionAddress});
            return ((CreateConnectionNumberResult)(results[0]));
        }
        
        /// <remarks/>
        public void CreateConnectionNumberAsync(CreateConnectionNumberRequest connectionAddress) {
            this.CreateConnectionNumberAsync(connectionAddress, null);
        }
        
        /// <remarks/>
        public void CreateConnectionNumberAsync(CreateConnectionNumberRequest connectionAddress, object userState) {
            if ((this.CreateConnectionNumberOperationCompleted == null)) {
                this.CreateConnectionNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCreateConnectionNumberOperationCompleted);
            }
            this.InvokeAsync("CreateConnectionNumber", new object[] {
                        connectionAddress}, this.CreateConnectionNumberOperationCompleted, userState);
        }
        
        private void OnCreateConnectionNumberOperationCompleted(object arg) {
            if ((this.CreateConnectionNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CreateConnectionNumberCompleted(this, new CreateConnectionNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetConnectionAddress", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetConnectionAddressResult GetConnectionAddress(GetConnectionAddressRequest connectionNumber) {
            object[] results = this.Invoke("GetConnectionAddress", new object[] {
                        connectionNumber});
            return ((GetConnectionAddressResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetConnectionAddressAsync(GetConnectionAddressRequest connectionNumber) {
            this.GetConnectionAddressAsync(connectionNumber, null);
        }
        
        /// <remarks/>
        public void GetConnectionAddressAsync(GetConnectionAddressRequest connectionNumber, object userState) {
            if ((this.GetConnectionAddressOperationCompleted == null)) {
                this.GetConnectionAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConnectionAddressOperationCompleted);
            }
            this.InvokeAsync("GetConnectionAddress", new object[] {
                        connectionNumber}, this.GetConnectionAddressOperationCompleted, userState);
        }
        
        private void OnGetConnectionAddressOperationCompleted(object arg) {
            if ((this.GetConnectionAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConnectionAddressCompleted(this, new GetConnectionAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetConnectionInfo", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetConnectionInfoResult GetConnectionInfo(GetConnectionInfoRequest connectionNumber) {
            object[] results = this.Invoke("GetConnectionInfo", new object[] {
                        connectionNumber});
            return ((GetConnectionInfoResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetConnectionInfoAsync(GetConnectionInfoRequest connectionNumber) {
            this.GetConnectionInfoAsync(connectionNumber, null);
        }
        
        /// <remarks/>
        public void GetConnectionInfoAsync(GetConnectionInfoRequest connectionNumber, object userState) {
            if ((this.GetConnectionInfoOperationCompleted == null)) {
                this.GetConnectionInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConnectionInfoOperationCompleted);
            }
            this.InvokeAsync("GetConnectionInfo", new object[] {
                        connectionNumber}, this.GetConnectionInfoOperationCompleted, userState);
        }
        
        private void OnGetConnectionInfoOperationCompleted(object arg) {
            if ((this.GetConnectionInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConnectionInfoCompleted(this, new GetConnectionInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetConnectionInstruction", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetConnectionInstructionResult GetConnectionInstruction(GetConnectionInstructionRequest connectionId) {
            object[] results = this.Invoke("GetConnectionInstruction", new object[] {
                        connectionId});
            return ((GetConnectionInstructionResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetConnectionInstructionAsync(GetConnectionInstructionRequest connectionId) {
            this.GetConnectionInstructionAsync(connectionId, null);
        }
        
        /// <remarks/>
        public void GetConnectionInstructionAsync(GetConnectionInstructionRequest connectionId, object userState) {
            if ((this.GetConnectionInstructionOperationCompleted == null)) {
                this.GetConnectionInstructionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConnectionInstructionOperationCompleted);
            }
            this.InvokeAsync("GetConnectionInstruction", new object[] {
                        connectionId}, this.GetConnectionInstructionOperationCompleted, userState);
        }
        
        private void OnGetConnectionInstructionOperationCompleted(object arg) {
            if ((this.GetConnectionInstructionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetConnectionInstructionCompleted(this, new GetConnectionInstructionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetDeviceImage", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDeviceImageResult GetDeviceImage(GetDeviceImageRequest request) {
            object[] results = this.Invoke("GetDeviceImage", new object[] {
                        request});
            return ((GetDeviceImageResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetDeviceImageAsync(GetDeviceImageRequest request) {
            this.GetDeviceImageAsync(request, null);
        }
        
        /// <remarks/>
        public void GetDeviceImageAsync(GetDeviceImageRequest request, object userState) {
            if ((this.GetDeviceImageOperationCompleted == null)) {
                this.GetDeviceImageOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDeviceImageOperationCompleted);
            }
            this.InvokeAsync("GetDeviceImage", new object[] {
                        request}, this.GetDeviceImageOperationCompleted, userState);
        }
        
        private void OnGetDeviceImageOperationCompleted(object arg) {
            if ((this.GetDeviceImageCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDeviceImageCompleted(this, new GetDeviceImageCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetFaqInfo", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetFaqInfoResult GetFaqInfo(GetFaqInfoRequest Code) {
            object[] results = this.Invoke("GetFaqInfo", new object[] {
                        Code});
            return ((GetFaqInfoResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetFaqInfoAsync(GetFaqInfoRequest Code) {
            this.GetFaqInfoAsync(Code, null);
        }
        
        /// <remarks/>
        public void GetFaqInfoAsync(GetFaqInfoRequest Code, object userState) {
            if ((this.GetFaqInfoOperationCompleted == null)) {
                this.GetFaqInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetFaqInfoOperationCompleted);
            }
            this.InvokeAsync("GetFaqInfo", new object[] {
                        Code}, this.GetFaqInfoOperationCompleted, userState);
        }
        
        private void OnGetFaqInfoOperationCompleted(object arg) {
            if ((this.GetFaqInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetFaqInfoCompleted(this, new GetFaqInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetInterfaceLibrary", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetInterfaceLibraryResult GetInterfaceLibrary(GetInterfaceLibraryRequest versionNumber) {
            object[] results = this.Invoke("GetInterfaceLibrary", new object[] {
                        versionNumber});
            return ((GetInterfaceLibraryResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetInterfaceLibraryAsync(GetInterfaceLibraryRequest versionNumber) {
            this.GetInterfaceLibraryAsync(versionNumber, null);
        }
        
        /// <remarks/>
        public void GetInterfaceLibraryAsync(GetInterfaceLibraryRequest versionNumber, object userState) {
            if ((this.GetInterfaceLibraryOperationCompleted == null)) {
                this.GetInterfaceLibraryOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceLibraryOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceLibrary", new object[] {
                        versionNumber}, this.GetInterfaceLibraryOperationCompleted, userState);
        }
        
        private void OnGetInterfaceLibraryOperationCompleted(object arg) {
            if ((this.GetInterfaceLibraryCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceLibraryCompleted(this, new GetInterfaceLibraryCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetInterfaceVersion", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetInterfaceVersionResult GetInterfaceVersion(GetInterfaceVersionRequest request) {
            object[] results = this.Invoke("GetInterfaceVersion", new object[] {
                        request});
            return ((GetInterfaceVersionResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest request) {
            this.GetInterfaceVersionAsync(request, null);
        }
        
        /// <remarks/>
        public void GetInterfaceVersionAsync(GetInterfaceVersionRequest request, object userState) {
            if ((this.GetInterfaceVersionOperationCompleted == null)) {
                this.GetInterfaceVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetInterfaceVersionOperationCompleted);
            }
            this.InvokeAsync("GetInterfaceVersion", new object[] {
                        request}, this.GetInterfaceVersionOperationCompleted, userState);
        }
        
        private void OnGetInterfaceVersionOperationCompleted(object arg) {
            if ((this.GetInterfaceVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetInterfaceVersionCompleted(this, new GetInterfaceVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetLastUpdateDateTime", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLastUpdateDateTimeResult GetLastUpdateDateTime(GetLastUpdateDateTimeRequest softwareName) {
            object[] results = this.Invoke("GetLastUpdateDateTime", new object[] {
                        softwareName});
            return ((GetLastUpdateDateTimeResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetLastUpdateDateTimeAsync(GetLastUpdateDateTimeRequest softwareName) {
            this.GetLastUpdateDateTimeAsync(softwareName, null);
        }
        
        /// <remarks/>
        public void GetLastUpdateDateTimeAsync(GetLastUpdateDateTimeRequest softwareName, object userState) {
            if ((this.GetLastUpdateDateTimeOperationCompleted == null)) {
                this.GetLastUpdateDateTimeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLastUpdateDateTimeOperationCompleted);
            }
            this.InvokeAsync("GetLastUpdateDateTime", new object[] {
                        softwareName}, this.GetLastUpdateDateTimeOperationCompleted, userState);
        }
        
        private void OnGetLastUpdateDateTimeOperationCompleted(object arg) {
            if ((this.GetLastUpdateDateTimeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLastUpdateDateTimeCompleted(this, new GetLastUpdateDateTimeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetLicenseByNumber", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLicenseResult GetLicenseByNumber(GetLicenseByNumber licenseNumber) {
            object[] results = this.Invoke("GetLicenseByNumber", new object[] {
                        licenseNumber});
            return ((GetLicenseResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetLicenseByNumberAsync(GetLicenseByNumber licenseNumber) {
            this.GetLicenseByNumberAsync(licenseNumber, null);
        }
        
        /// <remarks/>
        public void GetLicenseByNumberAsync(GetLicenseByNumber licenseNumber, object userState) {
            if ((this.GetLicenseByNumberOperationCompleted == null)) {
                this.GetLicenseByNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseByNumberOperationCompleted);
            }
            this.InvokeAsync("GetLicenseByNumber", new object[] {
                        licenseNumber}, this.GetLicenseByNumberOperationCompleted, userState);
        }
        
        private void OnGetLicenseByNumberOperationCompleted(object arg) {
            if ((this.GetLicenseByNumberCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseByNumberCompleted(this, new GetLicenseByNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetLicenseByValidator", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLicenseResult GetLicenseByValidator(GetLicenseByValidator validator) {
            object[] results = this.Invoke("GetLicenseByValidator", new object[] {
                        validator});
            return ((GetLicenseResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetLicenseByValidatorAsync(GetLicenseByValidator validator) {
            this.GetLicenseByValidatorAsync(validator, null);
        }
        
        /// <remarks/>
        public void GetLicenseByValidatorAsync(GetLicenseByValidator validator, object userState) {
            if ((this.GetLicenseByValidatorOperationCompleted == null)) {
                this.GetLicenseByValidatorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLicenseByValidatorOperationCompleted);
            }
            this.InvokeAsync("GetLicenseByValidator", new object[] {
                        validator}, this.GetLicenseByValidatorOperationCompleted, userState);
        }
        
        private void OnGetLicenseByValidatorOperationCompleted(object arg) {
            if ((this.GetLicenseByValidatorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLicenseByValidatorCompleted(this, new GetLicenseByValidatorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetPicture", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetPictureResult GetPicture(GetPictureRequest request) {
            object[] results = this.Invoke("GetPicture", new object[] {
                        request});
            return ((GetPictureResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetPictureAsync(GetPictureRequest request) {
            this.GetPictureAsync(request, null);
        }
        
        /// <remarks/>
        public void GetPictureAsync(GetPictureRequest request, object userState) {
            if ((this.GetPictureOperationCompleted == null)) {
                this.GetPictureOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPictureOperationCompleted);
            }
            this.InvokeAsync("GetPicture", new object[] {
                        request}, this.GetPictureOperationCompleted, userState);
        }
        
        private void OnGetPictureOperationCompleted(object arg) {
            if ((this.GetPictureCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetPictureCompleted(this, new GetPictureCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetReleaseNote", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetReleaseNoteResult GetReleaseNote(GetReleaseNoteRequest request) {
            object[] results = this.Invoke("GetReleaseNote", new object[] {
                        request});
            return ((GetReleaseNoteResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetReleaseNoteAsync(GetReleaseNoteRequest request) {
            this.GetReleaseNoteAsync(request, null);
        }
        
        /// <remarks/>
        public void GetReleaseNoteAsync(GetReleaseNoteRequest request, object userState) {
            if ((this.GetReleaseNoteOperationCompleted == null)) {
                this.GetReleaseNoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetReleaseNoteOperationCompleted);
            }
            this.InvokeAsync("GetReleaseNote", new object[] {
                        request}, this.GetReleaseNoteOperationCompleted, userState);
        }
        
        private void OnGetReleaseNoteOperationCompleted(object arg) {
            if ((this.GetReleaseNoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetReleaseNoteCompleted(this, new GetReleaseNoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetServiceInfo", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ServiceInfo[] GetServiceInfo(GetServiceInfoRequest Code) {
            object[] results = this.Invoke("GetServiceInfo", new object[] {
                        Code});
            return ((ServiceInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetServiceInfoAsync(GetServiceInfoRequest Code) {
            this.GetServiceInfoAsync(Code, null);
        }
        
        /// <remarks/>
        public void GetServiceInfoAsync(GetServiceInfoRequest Code, object userState) {
            if ((this.GetServiceInfoOperationCompleted == null)) {
                this.GetServiceInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetServiceInfoOperationCompleted);
            }
            this.InvokeAsync("GetServiceInfo", new object[] {
                        Code}, this.GetServiceInfoOperationCompleted, userState);
        }
        
        private void OnGetServiceInfoOperationCompleted(object arg) {
            if ((this.GetServiceInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetServiceInfoCompleted(this, new GetServiceInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetSoftwareAvailability", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSoftwareAvailabilityResult GetSoftwareAvailability(GetSoftwareAvailabilityRequest softwareName) {
            object[] results = this.Invoke("GetSoftwareAvailability", new object[] {
                        softwareName});
            return ((GetSoftwareAvailabilityResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSoftwareAvailabilityAsync(GetSoftwareAvailabilityRequest softwareName) {
            this.GetSoftwareAvailabilityAsync(softwareName, null);
        }
        
        /// <remarks/>
        public void GetSoftwareAvailabilityAsync(GetSoftwareAvailabilityRequest softwareName, object userState) {
            if ((this.GetSoftwareAvailabilityOperationCompleted == null)) {
                this.GetSoftwareAvailabilityOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareAvailabilityOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareAvailability", new object[] {
                        softwareName}, this.GetSoftwareAvailabilityOperationCompleted, userState);
        }
        
        private void OnGetSoftwareAvailabilityOperationCompleted(object arg) {
            if ((this.GetSoftwareAvailabilityCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareAvailabilityCompleted(this, new GetSoftwareAvailabilityCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetSoftwareNames", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSoftwareNames(GetSoftwareNamesRequest request) {
            object[] results = this.Invoke("GetSoftwareNames", new object[] {
                        request});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSoftwareNamesAsync(GetSoftwareNamesRequest request) {
            this.GetSoftwareNamesAsync(request, null);
        }
        
        /// <remarks/>
        public void GetSoftwareNamesAsync(GetSoftwareNamesRequest request, object userState) {
            if ((this.GetSoftwareNamesOperationCompleted == null)) {
                this.GetSoftwareNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareNamesOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareNames", new object[] {
                        request}, this.GetSoftwareNamesOperationCompleted, userState);
        }
        
        private void OnGetSoftwareNamesOperationCompleted(object arg) {
            if ((this.GetSoftwareNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareNamesCompleted(this, new GetSoftwareNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetSoftwareVersion", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSoftwareVersionResult GetSoftwareVersion(GetSoftwareVersionRequest request) {
            object[] results = this.Invoke("GetSoftwareVersion", new object[] {
                        request});
            return ((GetSoftwareVersionResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSoftwareVersionAsync(GetSoftwareVersionRequest request) {
            this.GetSoftwareVersionAsync(request, null);
        }
        
        /// <remarks/>
        public void GetSoftwareVersionAsync(GetSoftwareVersionRequest request, object userState) {
            if ((this.GetSoftwareVersionOperationCompleted == null)) {
                this.GetSoftwareVersionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareVersionOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareVersion", new object[] {
                        request}, this.GetSoftwareVersionOperationCompleted, userState);
        }
        
        private void OnGetSoftwareVersionOperationCompleted(object arg) {
            if ((this.GetSoftwareVersionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareVersionCompleted(this, new GetSoftwareVersionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetSoftwareVersions", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSoftwareVersions(GetSoftwareVersionsRequest request) {
            object[] results = this.Invoke("GetSoftwareVersions", new object[] {
                        request});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSoftwareVersionsAsync(GetSoftwareVersionsRequest request) {
            this.GetSoftwareVersionsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetSoftwareVersionsAsync(GetSoftwareVersionsRequest request, object userState) {
            if ((this.GetSoftwareVersionsOperationCompleted == null)) {
                this.GetSoftwareVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareVersionsOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareVersions", new object[] {
                        request}, this.GetSoftwareVersionsOperationCompleted, userState);
        }
        
        private void OnGetSoftwareVersionsOperationCompleted(object arg) {
            if ((this.GetSoftwareVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareVersionsCompleted(this, new GetSoftwareVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetSolution", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetSolutionResult GetSolution(GetSolutionRequest solutionId) {
            object[] results = this.Invoke("GetSolution", new object[] {
                        solutionId});
            return ((GetSolutionResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetSolutionAsync(GetSolutionRequest solutionId) {
            this.GetSolutionAsync(solutionId, null);
        }
        
        /// <remarks/>
        public void GetSolutionAsync(GetSolutionRequest solutionId, object userState) {
            if ((this.GetSolutionOperationCompleted == null)) {
                this.GetSolutionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSolutionOperationCompleted);
            }
            this.InvokeAsync("GetSolution", new object[] {
                        solutionId}, this.GetSolutionOperationCompleted, userState);
        }
        
        private void OnGetSolutionOperationCompleted(object arg) {
            if ((this.GetSolutionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSolutionCompleted(this, new GetSolutionCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/SetLicense", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetLicenseResult SetLicense(SetLicense licenseNumber) {
            object[] results = this.Invoke("SetLicense", new object[] {
                        licenseNumber});
            return ((GetLicenseResult)(results[0]));
        }
        
        /// <remarks/>
        public void SetLicenseAsync(SetLicense licenseNumber) {
            this.SetLicenseAsync(licenseNumber, null);
        }
        
        /// <remarks/>
        public void SetLicenseAsync(SetLicense licenseNumber, object userState) {
            if ((this.SetLicenseOperationCompleted == null)) {
                this.SetLicenseOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetLicenseOperationCompleted);
            }
            this.InvokeAsync("SetLicense", new object[] {
                        licenseNumber}, this.SetLicenseOperationCompleted, userState);
        }
        
        private void OnSetLicenseOperationCompleted(object arg) {
            if ((this.SetLicenseCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SetLicenseCompleted(this, new SetLicenseCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetDocumentationNames", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetDocumentationNames(GetDocumentationNamesRequest request) {
            object[] results = this.Invoke("GetDocumentationNames", new object[] {
                        request});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentationNamesAsync(GetDocumentationNamesRequest request) {
            this.GetDocumentationNamesAsync(request, null);
        }
        
        /// <remarks/>
        public void GetDocumentationNamesAsync(GetDocumentationNamesRequest request, object userState) {
            if ((this.GetDocumentationNamesOperationCompleted == null)) {
                this.GetDocumentationNamesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentationNamesOperationCompleted);
            }
            this.InvokeAsync("GetDocumentationNames", new object[] {
                        request}, this.GetDocumentationNamesOperationCompleted, userState);
        }
        
        private void OnGetDocumentationNamesOperationCompleted(object arg) {
            if ((this.GetDocumentationNamesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentationNamesCompleted(this, new GetDocumentationNamesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetGroups", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GroupInfo[] GetGroups(GetGroupsRequest lastChangedDate) {
            object[] results = this.Invoke("GetGroups", new object[] {
                        lastChangedDate});
            return ((GroupInfo[])(results[0]));
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetDocumentation", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public GetDocumentationResult GetDocumentation(GetDocumentationRequest request) {
            object[] results = this.Invoke("GetDocumentation", new object[] {
                        request});
            return ((GetDocumentationResult)(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentationAsync(GetDocumentationRequest request) {
            this.GetDocumentationAsync(request, null);
        }
        
        /// <remarks/>
        public void GetDocumentationAsync(GetDocumentationRequest request, object userState) {
            if ((this.GetDocumentationOperationCompleted == null)) {
                this.GetDocumentationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentationOperationCompleted);
            }
            this.InvokeAsync("GetDocumentation", new object[] {
                        request}, this.GetDocumentationOperationCompleted, userState);
        }
        
        private void OnGetDocumentationOperationCompleted(object arg) {
            if ((this.GetDocumentationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentationCompleted(this, new GetDocumentationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetDocumentations", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DocumentInfo[] GetDocumentations(GetDocumentationsRequest request) {
            object[] results = this.Invoke("GetDocumentations", new object[] {
                        request});
            return ((DocumentInfo[])(results[0]));
        }
        
        /// <remarks/>
        public void GetDocumentationsAsync(GetDocumentationsRequest request) {
            this.GetDocumentationsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetDocumentationsAsync(GetDocumentationsRequest request, object userState) {
            if ((this.GetDocumentationsOperationCompleted == null)) {
                this.GetDocumentationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDocumentationsOperationCompleted);
            }
            this.InvokeAsync("GetDocumentations", new object[] {
                        request}, this.GetDocumentationsOperationCompleted, userState);
        }
        
        private void OnGetDocumentationsOperationCompleted(object arg) {
            if ((this.GetDocumentationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetDocumentationsCompleted(this, new GetDocumentationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetSoftwareNamesForType", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetSoftwareNamesForType(GetSoftwareNamesForTypeRequest request) {
            object[] results = this.Invoke("GetSoftwareNamesForType", new object[] {
                        request});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetSoftwareNamesForTypeAsync(GetSoftwareNamesForTypeRequest request) {
            this.GetSoftwareNamesForTypeAsync(request, null);
        }
        
        /// <remarks/>
        public void GetSoftwareNamesForTypeAsync(GetSoftwareNamesForTypeRequest request, object userState) {
            if ((this.GetSoftwareNamesForTypeOperationCompleted == null)) {
                this.GetSoftwareNamesForTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetSoftwareNamesForTypeOperationCompleted);
            }
            this.InvokeAsync("GetSoftwareNamesForType", new object[] {
                        request}, this.GetSoftwareNamesForTypeOperationCompleted, userState);
        }
        
        private void OnGetSoftwareNamesForTypeOperationCompleted(object arg) {
            if ((this.GetSoftwareNamesForTypeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetSoftwareNamesForTypeCompleted(this, new GetSoftwareNamesForTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/GetLatestSoftwareVersions", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GetLatestSoftwareVersions(GetLatestSoftwareVersionsRequest request) {
            object[] results = this.Invoke("GetLatestSoftwareVersions", new object[] {
                        request});
            return ((string[])(results[0]));
        }
        
        /// <remarks/>
        public void GetLatestSoftwareVersionsAsync(GetLatestSoftwareVersionsRequest request) {
            this.GetLatestSoftwareVersionsAsync(request, null);
        }
        
        /// <remarks/>
        public void GetLatestSoftwareVersionsAsync(GetLatestSoftwareVersionsRequest request, object userState) {
            if ((this.GetLatestSoftwareVersionsOperationCompleted == null)) {
                this.GetLatestSoftwareVersionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetLatestSoftwareVersionsOperationCompleted);
            }
            this.InvokeAsync("GetLatestSoftwareVersions", new object[] {
                        request}, this.GetLatestSoftwareVersionsOperationCompleted, userState);
        }
        
        private void OnGetLatestSoftwareVersionsOperationCompleted(object arg) {
            if ((this.GetLatestSoftwareVersionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GetLatestSoftwareVersionsCompleted(this, new GetLatestSoftwareVersionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/RequestUserCredentials", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public RequestUserCredentialsResult RequestUserCredentials(RequestUserCredentialsRequest request) {
            object[] results = this.Invoke("RequestUserCredentials", new object[] {
                        request});
            return ((RequestUserCredentialsResult)(results[0]));
        }
        
        /// <remarks/>
        public void RequestUserCredentialsAsync(RequestUserCredentialsRequest request) {
            this.RequestUserCredentialsAsync(request, null);
        }
        
        /// <remarks/>
        public void RequestUserCredentialsAsync(RequestUserCredentialsRequest request, object userState) {
            if ((this.RequestUserCredentialsOperationCompleted == null)) {
                this.RequestUserCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestUserCredentialsOperationCompleted);
            }
            this.InvokeAsync("RequestUserCredentials", new object[] {
                        request}, this.RequestUserCredentialsOperationCompleted, userState);
        }
        
        private void OnRequestUserCredentialsOperationCompleted(object arg) {
            if ((this.RequestUserCredentialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RequestUserCredentialsCompleted(this, new RequestUserCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/AddUserCredentials", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AddUserCredentialsResult AddUserCredentials(AddUserCredentialsRequest request) {
            object[] results = this.Invoke("AddUserCredentials", new object[] {
                        request});
            return ((AddUserCredentialsResult)(results[0]));
        }
        
        /// <remarks/>
        public void AddUserCredentialsAsync(AddUserCredentialsRequest request) {
            this.AddUserCredentialsAsync(request, null);
        }
        
        /// <remarks/>
        public void AddUserCredentialsAsync(AddUserCredentialsRequest request, object userState) {
            if ((this.AddUserCredentialsOperationCompleted == null)) {
                this.AddUserCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddUserCredentialsOperationCompleted);
            }
            this.InvokeAsync("AddUserCredentials", new object[] {
                        request}, this.AddUserCredentialsOperationCompleted, userState);
        }
        
        private void OnAddUserCredentialsOperationCompleted(object arg) {
            if ((this.AddUserCredentialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AddUserCredentialsCompleted(this, new AddUserCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://www.servicehub.example/services/UpdateUserCredentials", RequestNamespace="http://www.servicehub.example/services", ResponseNamespace="http://www.servicehub.example/services", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public UpdateUserCredentialsResult UpdateUserCredentials(UpdateUserCredentialsRequest request) {
            object[] results = this.Invoke("UpdateUserCredentials", new object[] {
                        request});
            return ((UpdateUserCredentialsResult)(results[0]));
        }
        
        /// <remarks/>
        public void UpdateUserCredentialsAsync(UpdateUserCredentialsRequest request) {
            this.UpdateUserCredentialsAsync(request, null);
        }
        
        /// <remarks/>
        public void UpdateUserCredentialsAsync(UpdateUserCredentialsRequest request, object userState) {
            if ((this.UpdateUserCredentialsOperationCompleted == null)) {
                this.UpdateUserCredentialsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateUserCredentialsOperationCompleted);
            }
            this.InvokeAsync("UpdateUserCredentials", new object[] {
                        request}, this.UpdateUserCredentialsOperationCompleted, userState);
        }
        
        private void OnUpdateUserCredentialsOperationCompleted(object arg) {
            if ((this.UpdateUserCredentialsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UpdateUserCredentialsCompleted(this, new UpdateUserCredentialsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591
