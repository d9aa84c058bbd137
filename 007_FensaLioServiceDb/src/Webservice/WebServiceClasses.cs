using System.CodeDom.Compiler;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.Database;


namespace FensaLio.ServiceDb.Webservice
{
    #region generic delegates
    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void CreateConnectionNumberCompletedEventHandler(object sender, CreateConnectionNumberCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void UpdateUserCredentialsCompletedEventHandler(object sender, UpdateUserCredentialsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void AddUserCredentialsCompletedEventHandler(object sender, AddUserCredentialsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetLicenseByNumberCompletedEventHandler(object sender, GetLicenseByNumberCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetLicenseByValidatorCompletedEventHandler(object sender, GetLicenseByValidatorCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void SetLicenseCompletedEventHandler(object sender, SetLicenseCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetSoftwareVersionCompletedEventHandler(object sender, GetSoftwareVersionCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetSoftwareVersionsCompletedEventHandler(object sender, GetSoftwareVersionsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetReleaseNoteCompletedEventHandler(object sender, GetReleaseNoteCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetSoftwareNamesCompletedEventHandler(object sender, GetSoftwareNamesCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetSoftwareNamesForTypeCompletedEventHandler(object sender, GetSoftwareNamesForTypeCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetLatestSoftwareVersionsCompletedEventHandler(object sender, GetLatestSoftwareVersionsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetServiceInfoCompletedEventHandler(object sender, GetServiceInfoCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetConnectionAddressCompletedEventHandler(object sender, GetConnectionAddressCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetConnectionInstructionCompletedEventHandler(object sender, GetConnectionInstructionCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetLastUpdateDateTimeCompletedEventHandler(object sender, GetLastUpdateDateTimeCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetSoftwareAvailabilityCompletedEventHandler(object sender, GetSoftwareAvailabilityCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetInterfaceVersionCompletedEventHandler(object sender, GetInterfaceVersionCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetSolutionCompletedEventHandler(object sender, GetSolutionCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetInterfaceLibraryCompletedEventHandler(object sender, GetInterfaceLibraryCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetPictureCompletedEventHandler(object sender, GetPictureCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetDeviceImageCompletedEventHandler(object sender, GetDeviceImageCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetFaqInfoCompletedEventHandler(object sender, GetFaqInfoCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetConnectionInfoCompletedEventHandler(object sender, GetConnectionInfoCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void RequestUserCredentialsCompletedEventHandler(object sender, RequestUserCredentialsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetGroupsCompletedEventHandler(object sender, GetGroupsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetDocumentationCompletedEventHandler(object sender, GetDocumentationCompletedEventArgs e);


    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetDocumentationsCompletedEventHandler(object sender, GetDocumentationsCompletedEventArgs e);

    /// <remarks/>
    [GeneratedCodeAttribute("System.Web.Services", "4.6.1590.0")]
    public delegate void GetDocumentationNamesCompletedEventHandler(object sender, GetDocumentationNamesCompletedEventArgs e);
    #endregion

    #region generic handlers
    public delegate void CreateConnectionNumberHandler(string connectionNumber);
    public delegate void UpdateUserCredentialsHandler(bool result);
    public delegate void AddUserCredentialsHandler(bool result);
    public delegate void GetLicenseByNumberHandler(GetLicenseResult info);
    public delegate void GetLicenseByValidatorHandler(GetLicenseResult info);
    public delegate void SetLicenseHandler(GetLicenseResult info);
    public delegate void GetSoftwareVersionHandler(VersionInfo versionInfo);
    public delegate void GetSoftwareVersionsHandler(string[] softwareVersions);
    public delegate void GetReleaseNoteHandler(string softwareName, string softwareVersion, string languageCode, string releaseNote);
    public delegate void GetSoftwareNamesHandler(string[] softwareNames);
    public delegate void GetSoftwareNamesForTypeHandler(string[] softwareNames);
    public delegate void GetLatestSoftwareVersionsHandler(string[] softwareVersions);
    public delegate void GetServiceInfoHandler(ServiceInfo[] serviceInfo);
    public delegate void GetConnectionAddressHandler(string address);
    public delegate void GetConnectionInstructionHandler(byte[] instruction);
    public delegate void GetLastUpdateDateTimeHandler(System.DateTime dateTimeLastUpdate);
    public delegate void GetSoftwareAvailabilityHandler(bool available);
    public delegate void GetInterfaceVersionHandler(string version);
    public delegate void GetSolutionHandler(byte[] solution);
    public delegate void GetInterfaceLibraryHandler(byte[] library);
    public delegate void GetPictureHandler(byte[] picture);
    public delegate void GetDeviceImageHandler(byte[] image);
    public delegate void GetFaqInfoHandler(FaqInfo faqInfo);
    public delegate void GetConnectionInfoHandler(string info);
    public delegate void RequestUserCredentialsHandler(UserCredentials credentials);
    public delegate void GetDocumentationHandler(DocumentInfo document);
    public delegate void GetDocumentationsHandler(DocumentInfo[] documents);
    public delegate void GetDocumentationNamesHandler(string[] documents);
    #endregion
}
