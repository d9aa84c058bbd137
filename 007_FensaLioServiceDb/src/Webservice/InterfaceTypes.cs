// Data, request and result types and completion arguments of the ServiceDB web service proxy (Interface.cs),
// as wsdl.exe /fields writes them for the namespace http://www.servicehub.example/services.
#pragma warning disable 1591

namespace FensaLio.ServiceDb.Webservice {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class VersionInfo {
        
        /// <remarks/>
        public string SoftwareName;
        
        /// <remarks/>
        public string VersionNumber;
        
        /// <remarks/>
        public string SimulatorSetup;
        
        /// <remarks/>
        public int GroupNumber;
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] Software;
        
        /// <remarks/>
        public string ImageName;
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] Image;
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] Package;
        
        /// <remarks/>
        public string PackageHash;
        
        /// <remarks/>
        public string PackageName;
        
        /// <remarks/>
        public string PackageVersion;
        
        /// <remarks/>
        public string PackageArguments;
        
        /// <remarks/>
        public string Executable;
        
        /// <remarks/>
        public string SoftwareArguments;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class DocumentInfo {
        
        /// <remarks/>
        public string Name;
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] Document;
        
        /// <remarks/>
        public System.DateTime LastChanged;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GroupInfo {
        
        /// <remarks/>
        public int GroupNumber;
        
        /// <remarks/>
        public string GroupName;
        
        /// <remarks/>
        public int Deleted;
        
        /// <remarks/>
        public System.DateTime LastChangedDate;
        
        /// <remarks/>
        public int PictureNumber;
        
        /// <remarks/>
        public int Relevant;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class FaqInfo {
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class ServiceInfo {
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class UserCredentials {
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetLicenseResult {
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class CreateConnectionNumberRequest {
        
        /// <remarks/>
        public string connectionAddress;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetConnectionAddressRequest {
        
        /// <remarks/>
        public string connectionNumber;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetConnectionInfoRequest {
        
        /// <remarks/>
        public string connectionNumber;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetConnectionInstructionRequest {
        
        /// <remarks/>
        public int connectionId;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetDeviceImageRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string versionNumber;
        
        /// <remarks/>
        public int resolution;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetFaqInfoRequest {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string Plant;
        
        /// <remarks/>
        public string Category;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetInterfaceLibraryRequest {
        
        /// <remarks/>
        public string versionNumber;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetInterfaceVersionRequest {
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetLastUpdateDateTimeRequest {
        
        /// <remarks/>
        public string softwareName;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetLicenseByNumber {
        
        /// <remarks/>
        public string licenseNumber;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetLicenseByValidator {
        
        /// <remarks/>
        public string validator;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetPictureRequest {
        
        /// <remarks/>
        public string pictureName;
        
        /// <remarks/>
        public int resolution;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetReleaseNoteRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string softwareVersion;
        
        /// <remarks/>
        public string languageCode;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetServiceInfoRequest {
        
        /// <remarks/>
        public string Code;
        
        /// <remarks/>
        public string Plant;
        
        /// <remarks/>
        public string Category;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareAvailabilityRequest {
        
        /// <remarks/>
        public string softwareName;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareNamesRequest {
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareVersionRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string versionNumber;
        
        /// <remarks/>
        public int softwareType;
        
        /// <remarks/>
        public bool skipBinaryFields;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool skipBinaryFieldsSpecified;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareVersionsRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public int softwareType;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSolutionRequest {
        
        /// <remarks/>
        public int solutionId;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class SetLicense {
        
        /// <remarks/>
        public string licenseNumber;
        
        /// <remarks/>
        public string validator;
        
        /// <remarks/>
        public int status;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool statusSpecified;
        
        /// <remarks/>
        public System.DateTime lastCheckedDateTime;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool lastCheckedDateTimeSpecified;
        
        /// <remarks/>
        public int transitionCount;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool transitionCountSpecified;
        
        /// <remarks/>
        public string transitionValidator;
        
        /// <remarks/>
        public System.DateTime lastTransitionDateTime;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool lastTransitionDateTimeSpecified;
        
        /// <remarks/>
        public string comment;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetDocumentationNamesRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string softwareVersion;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetGroupsRequest {
        
        /// <remarks/>
        public System.DateTime lastChangedDate;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetDocumentationRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string versionNumber;
        
        /// <remarks/>
        public string documentName;
        
        /// <remarks/>
        public int softwareType;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool softwareTypeSpecified;
        
        /// <remarks/>
        public bool skipBinaryFields;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool skipBinaryFieldsSpecified;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetDocumentationsRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string versionNumber;
        
        /// <remarks/>
        public int softwareType;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool softwareTypeSpecified;
        
        /// <remarks/>
        public bool skipBinaryFields;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool skipBinaryFieldsSpecified;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareNamesForTypeRequest {
        
        /// <remarks/>
        public int softwareType;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetLatestSoftwareVersionsRequest {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public int softwareType;
        
        /// <remarks/>
        public System.DateTime lastUpdate;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class RequestUserCredentialsRequest {
        
        /// <remarks/>
        public string licenseCode;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class AddUserCredentialsRequest {
        
        /// <remarks/>
        public string licenseCode;
        
        /// <remarks/>
        public int level;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class UpdateUserCredentialsRequest {
        
        /// <remarks/>
        public string licenseCode;
        
        /// <remarks/>
        public System.DateTime now;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class CreateConnectionNumberResult {
        
        /// <remarks/>
        public string result;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetConnectionAddressResult {
        
        /// <remarks/>
        public string connectionAddress;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetConnectionInfoResult {
        
        /// <remarks/>
        public string connectionInfo;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetConnectionInstructionResult {
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] picture;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetDeviceImageResult {
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] image;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetFaqInfoResult {
        
        /// <remarks/>
        public FaqInfo faqInfo;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetInterfaceLibraryResult {
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] library;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetInterfaceVersionResult {
        
        /// <remarks/>
        public string versionNumber;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetLastUpdateDateTimeResult {
        
        /// <remarks/>
        public System.DateTime lastUpdateDate;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetPictureResult {
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] picture;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetReleaseNoteResult {
        
        /// <remarks/>
        public string softwareName;
        
        /// <remarks/>
        public string softwareVersion;
        
        /// <remarks/>
        public string languageCode;
        
        /// <remarks/>
        public string releaseNoteTitle;
        
        /// <remarks/>
        public string releaseNote;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareAvailabilityResult {
        
        /// <remarks/>
        public bool available;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSoftwareVersionResult {
        
        /// <remarks/>
        public VersionInfo versionInfo;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetSolutionResult {
        
        /// <remarks/>
        [XmlElement(DataType="base64Binary")]
        public byte[] solution;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class GetDocumentationResult {
        
        /// <remarks/>
        public DocumentInfo documentInfo;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class RequestUserCredentialsResult {
        
        /// <remarks/>
        public UserCredentials userCredentials;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class AddUserCredentialsResult {
        
        /// <remarks/>
        public bool result;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Xml", "4.8.3752.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://www.servicehub.example/services")]
    public partial class UpdateUserCredentialsResult {
        
        /// <remarks/>
        public bool result;
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class CreateConnectionNumberCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal CreateConnectionNumberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public CreateConnectionNumberResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((CreateConnectionNumberResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetConnectionAddressCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConnectionAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetConnectionAddressResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetConnectionAddressResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetConnectionInfoCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConnectionInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetConnectionInfoResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetConnectionInfoResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetConnectionInstructionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetConnectionInstructionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetConnectionInstructionResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetConnectionInstructionResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetDeviceImageCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDeviceImageCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetDeviceImageResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetDeviceImageResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetFaqInfoCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetFaqInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetFaqInfoResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetFaqInfoResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetInterfaceLibraryCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInterfaceLibraryCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetInterfaceLibraryResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetInterfaceLibraryResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetInterfaceVersionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetInterfaceVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetInterfaceVersionResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetInterfaceVersionResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetLastUpdateDateTimeCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLastUpdateDateTimeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetLastUpdateDateTimeResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetLastUpdateDateTimeResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetLicenseByNumberCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLicenseByNumberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetLicenseResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetLicenseResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetLicenseByValidatorCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLicenseByValidatorCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetLicenseResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetLicenseResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetPictureCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetPictureCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetPictureResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetPictureResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetReleaseNoteCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetReleaseNoteCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetReleaseNoteResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetReleaseNoteResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetServiceInfoCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetServiceInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public ServiceInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((ServiceInfo[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSoftwareAvailabilityCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareAvailabilityCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetSoftwareAvailabilityResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetSoftwareAvailabilityResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSoftwareNamesCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareNamesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSoftwareVersionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareVersionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetSoftwareVersionResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetSoftwareVersionResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSoftwareVersionsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareVersionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSolutionCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSolutionCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetSolutionResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetSolutionResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class SetLicenseCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SetLicenseCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetLicenseResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetLicenseResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetDocumentationNamesCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentationNamesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetGroupsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetGroupsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GroupInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GroupInfo[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetDocumentationCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public GetDocumentationResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((GetDocumentationResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetDocumentationsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetDocumentationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public DocumentInfo[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((DocumentInfo[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetSoftwareNamesForTypeCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetSoftwareNamesForTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class GetLatestSoftwareVersionsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GetLatestSoftwareVersionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class RequestUserCredentialsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal RequestUserCredentialsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public RequestUserCredentialsResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((RequestUserCredentialsResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AddUserCredentialsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AddUserCredentialsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public AddUserCredentialsResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((AddUserCredentialsResult)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [GeneratedCode("System.Web.Services", "4.8.3752.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class UpdateUserCredentialsCompletedEventArgs : AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal UpdateUserCredentialsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public UpdateUserCredentialsResult Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((UpdateUserCredentialsResult)(this.results[0]));
            }
        }
    }
    
}

#pragma warning restore 1591
