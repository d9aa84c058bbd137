using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using PetaPoco;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.ServiceDb;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.IsoMatchSimulator.Database;
using FensaLio.ServiceDb.RemoteAccess;
using System.ComponentModel;
using FensaLio.Common;
using FensaLio.ResourceManager;
using FensaLio.Common.Logging;
using FensaLio.ServiceDb.Webservice;
using SdSoftwareInfo = FensaLio.ServiceDb.Database.SdSoftwareInfo;
using SdSoftwareProperties = FensaLio.ServiceDb.IsoMatchSimulator.Database.SdSoftwareProperties;
using FensaLio.Security.IsoMatchSimulator;

namespace FensaLio.IsoMatchSimulator
{
  public class SimulatorRemoteUpdater : RemoteUpdater
  {
    #region Public Properties

    public ImplementsHandler ImplementsHandler { get; set; }

    public SimulationHandler SimulationHandler { get; set; }

    public DocumentationManager DocumentationManager { get; set; }

    /// <summary>
    /// Only the finish handler uses this; the store methods use _serviceDb.DbLocal.
    /// </summary>
    public Database DbLocal { get; set; }

    /// <summary>
    /// Returns the whole service database; server calls go through its DbRemote member.
    /// </summary>
    public IServiceDb DbRemote
    {
      get { return _serviceDb; }
    }

    #endregion

    #region Private Members

    /// <summary>
    /// Holds ListNames, "Name Version"; null until the first start event.
    /// </summary>
    private IList<string> mCurrentImplements;
    private IList<string> mCurrentDocuments;
    private CompanyInfo _company;

    /// <summary>
    /// Entries are name, two-letter code and culture. "es" appears twice, so only the culture tells
    /// the two Spanish entries apart.
    /// </summary>
    private static readonly string[][] _simulatorLanguages = new[]
    {
      new[] {"Czech", "cs", "cs-CZ"},
      new[] {"Danish", "da", "da-DK"},
      new[] {"German", "de", "de-DE"},
      new[] {"English", "en", "en-US"},
      new[] {"Spanish", "es", "es-ES"},
      new[] {"French", "fr", "fr-FR"},
      new[] {"Hungarian", "hu", "hu-HU"},
      new[] {"Dutch", "nl", "nl-NL"},
      new[] {"Norwegian", "nn", "nn-NO"},
      new[] {"Polish", "pl", "pl-PL"},
      new[] {"Romanian", "ro", "ro-RO"},
      new[] {"Russian", "ru", "ru-RU"},
      new[] {"Swedish", "sv", "sv-SE"},
      new[] {"Bulgarian", "bg", "bg-BG"},
      new[] {"Estonian", "et", "et-EE"},
      new[] {"Finnish", "fi", "fi-FI"},
      new[] {"Lithuanian", "lt", "lt-LT"},
      new[] {"Latvian", "lv", "lv-LV"},
      new[] {"Portugese", "pt", "pt-PT"},
      new[] {"Spanish (South America)", "es", "es-MX"}
    };
    #endregion

    #region Constructor
    public SimulatorRemoteUpdater(ISimulatorController ctlr, IServiceDb iserviceDb) : base(ctlr, iserviceDb)
    {
      RemoteUpdateStarted += HandleRemoteUpdateStartedEvent;
      RemoteUpdateFinished += HandleRemoteUpdateFinishedEvent;
      _company = ctlr.Company;
      // The release notes are fetched for the base's list of languages.
      _availableLanguages = _simulatorLanguages;
    }


    #endregion

    #region Overrides

    /// <summary>
    /// The remote updater updates from the database. The full update includes a list of software types that must be updated.
    /// For the simulator client the list contains just a single entry with the type for the 'encrypted' software types
    /// (Service applications and Implements) for the current company.
    /// The encrypted software types are stored in the company info (entry SimulatorEncrypedDatabaseId)
    /// </summary>
    /// <returns></returns>
    protected override int[] GetSoftwareTypes()
    {
      // doRemoteUpdate reads only index 0.
      return new[] { _company.SimulatorEncrypedDatabaseId };
    }

    protected override bool IsActivated()
    {
      return true;
    }

    protected override string GetExtension()
    {
      return ".sim";
    }

    #endregion

    #region Private Methods

    /// <summary>
    /// Without an ImplementsHandler neither snapshot is rebuilt.
    /// </summary>
    private void HandleRemoteUpdateStartedEvent(object sender)
    {
      if (ImplementsHandler == null) return;
      var fileManager = new SimulatorFileManager(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData));

      // FileInfo.CopyTo without overwrite throws when the target exists, so any old copy is
      // deleted first.
      if (File.Exists(Path.Combine(fileManager.GetDocumentationFolder(), "SimulatorImplements.xlsx")))
      {
        var fileName = Path.Combine(fileManager.GetDocumentationFolder(), "SimulatorImplements.xlsx.Copy");
        if (File.Exists(fileName))
          File.Delete(fileName);
        var fileInfo = new FileInfo(Path.Combine(fileManager.GetDocumentationFolder(), "SimulatorImplements.xlsx"));
        fileInfo.CopyTo(fileName);
      }

      // Create the list of presently available implements and documentation that may be deleted if they are not downloaded again.
      mCurrentImplements = new List<string>(ImplementsHandler.GetImplements());
      mCurrentDocuments = new List<string>(DocumentationManager.Instance.GetAllDocumentNames());
    }

    /// <summary>
    /// Anything still in the snapshot was not offered again by the server. The simulation is
    /// stopped before its files and rows go, and the properties row, keyed by SoftwareInfoId, is
    /// deleted before the info row. Pictures are deleted for every version of the name.
    /// </summary>
    private void HandleRemoteUpdateFinishedEvent(object sender)
    {
      if (mCurrentImplements != null && ImplementsHandler != null && mCurrentImplements.Count > 0)
      {
        foreach (var name in mCurrentImplements)
        {
          var implement = ImplementsHandler.GetImplementByListName(name);
          if (implement != null)
          {
            if (SimulationHandler.IsSimulationActive(implement.Name))
            {
              // If that implement is currently being simulated then terminate the simulation
              SimulationHandler.StopSimulation(this, new SimulationEventArgs(implement));
            }
            // Remove the Implement's files.
            ImplementsHandler.RemoveImplementSoftware(implement, DbLocal.Query<SdAdditionalPicture>("WHERE [SoftwareName] = @0", implement.Name).Count() > 1);
            DbLocal.Delete<SdSoftwareProperties>("WHERE [SoftwareInfoId]=@0", implement.SoftwareInfoId);
            DbLocal.Delete<SdAdditionalPicture>("WHERE [SoftwareName]=@0", implement.Name);
            DbLocal.Delete<SdSoftwareInfo>("WHERE [SoftwareName]=@0 AND [VersionNumber]=@1", implement.Name, implement.Version);
          }
        }
      }
      // Remove documentation that has not been refreshed.
      if (mCurrentDocuments != null && mCurrentDocuments.Count > 0)
      {
        foreach (var documentFile in mCurrentDocuments)
        {
          DocumentationManager.Instance.RemoveDocumentation(documentFile);
        }
      }
    }

    /// <summary>
    /// Runs also when swInfo is null, which is a first install.
    /// </summary>
    private void HandleRemoteUpdateSoftwareDownloadedEvent(SdSoftwareInfo swInfo, VersionInfo versionInfo, SdSoftwareProperties properties)
    {
      // The list holds the implements' ListNames, "Name Version".
      if (swInfo != null && mCurrentImplements != null)
        mCurrentImplements.Remove(swInfo.SoftwareName + " " + swInfo.VersionNumber);

      ImplementsHandler.StoreImplementSoftware(versionInfo, properties, false);
    }

    /// <summary>
    /// Started is raised before the RemoteOk check, so the snapshot is taken even when the method
    /// returns there. The counters are reset either way.
    /// </summary>
    protected override void doRemoteUpdate(object sender, DoWorkEventArgs e)
    {
      _remoteUpdateFinished = false;
      var worker = sender as BackgroundWorker;
      e.Cancel = false;

      // Notify all updater clients that the remote update process has started.
      raiseRemoteUpdateStarted();

      _checkedVersions = 0;
      _updatedVersions = 0;

      if (!_serviceDb.RemoteOk) return;

      _log.Write(LogLevel.Information, "Remote update starting");

      raiseRemoteStateChanged("Software_update_check", "Connecting_to_database");

      _remoteUpdateBusy = true;
      try
      {
        // Get a list of all software packages for the provided software type
        var softwareList = _serviceDb.DbRemote.GetSoftwareNamesForType(GetSoftwareTypes()[0]);

        // Only a failure outside the per-package try sets this back to false.
        _serviceDb.DbAccessOk = true;
        raiseRemoteStateChanged(null, "Connected_to_server", "...");
        // Now iterate through each every one checking the updateability with the deviceId
        foreach (var softwareName in softwareList)
        {
          if (!_serviceDb.DbRemote.GetSoftwareAvailability(softwareName))
          {
            continue;
          }
          // Cancelling skips FinishRemoteUpdate, but the placeholder documentation below is still
          // fetched.
          if (worker.CancellationPending) 
          { 
            e.Cancel = true;
            break; 
          }

          raiseRemoteStateChanged(null, "Connected_to_server", " " + softwareName);
          // A failing package is logged and the loop moves on; DbAccessOk stays true.
          try
          {
            for (var i = 0; i < GetSoftwareTypes().Length; i++)
            {
              var typeId = GetSoftwareTypes()[i];
              // Get the list of versions
              var versionList = _serviceDb.DbRemote.GetSoftwareVersions(softwareName, typeId);
              foreach (var versionNumber in versionList)
              {
                _checkedVersions++;
                var tmp = versionNumber.Trim();
  
                // "ecuapps.ini" versions are integers compared with the application file version.
                // With 5 locally, "7" downloads and "abc" does not, because TryParse sets 0 on
                // failure.
                if (string.Compare(softwareName, "ecuapps.ini", true) != 0)
                {
                  if (!string.IsNullOrEmpty(tmp))
                  {
                    VersionInfo info = HandleSoftwareVersion(softwareName, tmp, typeId);
                    // Versions with SimulatorSetup "2" are not counted as checked, which undoes
                    // the increment above. Release notes and documentation are still fetched when
                    // info is null.
                    if (info != null && info.SimulatorSetup == "2")
                    {
                      _checkedVersions--;
                    }
                    else
                    {
                      HandleSoftwareVersionReleaseNotes(softwareName, tmp);
                      HandleSoftwareVersionDocumentation(worker, softwareName, tmp);
                    }
                  }
                }
                else
                {
                  var ourVersion = GetApplicationFileVersion();
                  var currVersion = -1;
                  int.TryParse(tmp, out currVersion);
                  if (ourVersion < currVersion)
                        getSoftwareVersionFromRemote(softwareName, tmp, typeId);
                  
                }
              }
            }
          }
          catch (Exception exc)
          {
            _log.Write(LogLevel.Error, exc, "SimulatorRemoteUpdate.doRemoteUpdate");
          }
        }
        raiseRemoteStateChanged(null, "Connected_to_server", " " + ResourceManager.ResourceManager.Instance.GetString("documentation_for_updates"));
        GetIsoMatchTellusDocumentation();

        if (!e.Cancel)
        {
          FinishRemoteUpdate();
        }
      }
      catch (Exception exc)
      {
        _serviceDb.DbAccessOk = false;
        _log.Write(LogLevel.Error, exc, "SimulatorRemoteUpdate.doRemoteUpdate");
      }
      finally
      {
        _remoteUpdateBusy = false;
      }
    }

    /// <summary>
    /// Skips the download only when the local row is available, has a package version, its package
    /// file exists, any image it names exists, and the server's package version matches. props is
    /// non-null only when info is non-null. Such a skip still removes the ListName, so the finish
    /// handler keeps the implement, but it counts no updated version.
    /// </summary>
    private VersionInfo HandleSoftwareVersion(string softwareName, string versionNumber, int softwaretype)
    {
      // A version stored with its package and picture, whose package version the server still gives, is not downloaded again.
      var info = GetSoftwareInfoFromLocalDb(softwareName, versionNumber);
      var props = GetSoftwarePropertiesFromLocalDb(info);
      var stored = (props != null && info.Availability && props.PackageVersion != null && File.Exists(props.PackagePath)
                    && (string.IsNullOrEmpty(info.ImagePath) || File.Exists(info.ImagePath)))
        ? _serviceDb.DbRemote.GetSoftwareVersion(softwareName, versionNumber, softwaretype, true) : null;
      if (stored != null && stored.SimulatorSetup != "2" && stored.PackageVersion == props.PackageVersion)
      {
        mCurrentImplements?.Remove(softwareName + " " + versionNumber);
        return stored;
      }
      return getSoftwareVersionFromRemote(softwareName, versionNumber, softwaretype);
    }

    /// <summary>
    /// Compares two version texts by their numbers, so that 1.10 is above 1.9; texts that are no versions compare as text.
    /// </summary>
    private static int CompareVersions(string a, string b)
    {
      // Falls back to culture-sensitive text comparison when either text does not parse, so mixed
      // pairs compare as text.
      IMVersion versionA = IMVersion.Parse(a), versionB = IMVersion.Parse(b);
      return (versionA != null && versionB != null) ? IMVersion.CompareVersions(versionA, versionB, 5) : string.Compare(a, b);
    }

    private SdSoftwareInfo GetSoftwareInfoFromLocalDb(string softwareName, string versionNumber)
    {
      // SingleOrDefault throws when more than one row matches, so name and version must be unique.
      return _serviceDb.DbLocal.SingleOrDefault<SdSoftwareInfo>("WHERE [SoftwareName]=@0 AND [VersionNumber]=@1", softwareName, versionNumber);
    }

    private void StoreSoftwareInfoInLocalDb(SdSoftwareInfo softwareInfo, SdSoftwareProperties softwareProperties, VersionInfo versionInfo)
    {
      if (versionInfo == null)
        return;

      var sm = _basectlr.FileManager as SimulatorFileManager;

      // The first time that this version is loaded and installed
      SdSoftwareInfo info = (softwareInfo == null) 
        ? new SdSoftwareInfo()
        : softwareInfo;

      // Save inserts when the id is 0 and updates otherwise. After an insert the new id is on
      // info, and the properties row below takes it from there.
      info.SoftwareInfoId = (softwareInfo == null)
        ? 0
        : softwareInfo.SoftwareInfoId;
      info.SoftwareName = versionInfo.SoftwareName;
      info.VersionNumber = versionInfo.VersionNumber;
      info.SoftwarePath = string.Empty;
      info.ImagePath = (versionInfo.ImageName != null) ? CombineInFolder(sm.GetImplementsImagesFolder(), versionInfo.ImageName) ?? string.Empty : string.Empty;
      // A null package gives false.
      info.Availability = versionInfo.Package?.Length > 0;
      info.Suggestion = "0";
      info.FileHash = string.Empty;
      _serviceDb.DbLocal.Save(info);

      // There is one picture row per software name, shared by all its versions.
      SdAdditionalPicture sap = _serviceDb.DbLocal.FirstOrDefault<SdAdditionalPicture>("WHERE [SoftwareName] = @0", versionInfo.SoftwareName);
      if (sap == null)
      {
        sap = new SdAdditionalPicture
        {
          SoftwareName = versionInfo.SoftwareName,
          PictureFilename = versionInfo.ImageName != null
            ? CombineInFolder(sm.GetImplementsImagesFolder(), versionInfo.ImageName) ?? string.Empty
            : string.Empty
        };
      }
      else
      {
        sap.PictureFilename = (versionInfo.ImageName != null)
          ? CombineInFolder(sm.GetImplementsImagesFolder(), versionInfo.ImageName) ?? string.Empty
          : string.Empty;
      }
      _serviceDb.DbLocal.Save(sap);

      var ssp = new SdSoftwareProperties
      {
        SoftwareInfoId = info.SoftwareInfoId,
        Executable = versionInfo.Executable,
        Arguments = versionInfo.SoftwareArguments,
        PackageArguments = versionInfo.PackageArguments,
        PackagePath = (versionInfo.PackageName != null)
          ? CombineInFolder(sm.GetImplementsFolder(), versionInfo.PackageName) ?? string.Empty
          : string.Empty,
        PackageVersion = versionInfo.PackageVersion,
        UpdateType = 1,
        Used = false,
        Installed = false
      };
      // Check for a previous update of this implement. It may be that the Properties will be replaced 
      // and recreated later or that the implement will be updated instead to be the same/greater version
      // as the package already distributed with this simulator.
      // However, we must have a previous installation status so mark in Used and Installed.
      if (softwareProperties != null)
      {
        ssp.Used = softwareProperties.Used;
        ssp.Installed = softwareProperties.Installed;

        if (softwareProperties.PackageVersion != null && softwareProperties.PackageVersion != versionInfo.PackageVersion)
        {
          // The package version is different so we need an update
          ssp.UpdateType = (CompareVersions(softwareProperties.PackageVersion, versionInfo.PackageVersion) < 0)
                          ? 3 // newer version will upgrade - no need to
                          : 2;   // compare software implement version. 
        }
      }

      // This also changes the object the caller holds in props.
      if (softwareProperties != null && softwareProperties.Installed == true && !File.Exists(softwareProperties.PackagePath))
      {
        softwareProperties.Installed = false;
        ssp.Installed = false;
      }

      // This is the initial installation of the software - just add the properties
      if (softwareProperties == null)
        _serviceDb.DbLocal.Insert(ssp);
      else
        _serviceDb.DbLocal.Update(ssp);
    }

    private SdSoftwareProperties GetSoftwarePropertiesFromLocalDb(SdSoftwareInfo softwareInfo)
    {
      if (softwareInfo == null) return null;
      return _serviceDb.DbLocal.SingleOrDefault<SdSoftwareProperties>("WHERE [SoftwareInfoId]=@0", softwareInfo.SoftwareInfoId);
    }

    /// <summary>
    /// Returns the combined path only when it resolves inside folder, otherwise null; a null or
    /// empty folder means the current directory. With folder "C:\Imp", "a.pkg" gives
    /// "C:\Imp\a.pkg", while "..\x.pkg" resolves to "C:\x.pkg" and gives null. The trailing
    /// separator on the prefix keeps "C:\Imp2" from passing for "C:\Imp". The combined path is
    /// returned, not the full one.
    /// </summary>
    private static string CombineInFolder(string folder, string name)
    {
      var baseFull = Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
      var prefix = baseFull.EndsWith(Path.DirectorySeparatorChar.ToString()) ? baseFull : baseFull + Path.DirectorySeparatorChar;
      var combined = Path.Combine(folder ?? string.Empty, name);
      var full = Path.GetFullPath(string.IsNullOrEmpty(combined) ? "." : combined);
      return full.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? combined : null;
    }

    private VersionInfo getSoftwareVersionFromRemote(string softwareName, string versionNumber, int softwaretype)
    {
      if (!_serviceDb.DbRemote.GetSoftwareAvailability(softwareName)) return null;
      VersionInfo versionInfo = _serviceDb.DbRemote.GetSoftwareVersion(softwareName, versionNumber, softwaretype, false);
      if (versionInfo == null)
      {
        return null;
      }

      // Only load software downloaded to the Simulators - if it cannot be downloaded (is already installed in the simulator - simulatorSetup=="2")
      // then only load the release notes (that was done above)
      if (versionInfo.SimulatorSetup == "2")
        return versionInfo;

      SdSoftwareInfo info = null;
      SdSoftwareProperties props = null;

      string implementFolder = "";
      try
      {
        info = GetSoftwareInfoFromLocalDb(softwareName, versionNumber);
        props = GetSoftwarePropertiesFromLocalDb(info);

        StoreSoftwareInfoInLocalDb(info, props, versionInfo);
        implementFolder = (_basectlr.FileManager as SimulatorFileManager).GetImplementsFolder();
        // Now write the installer file to the install folder
        // (1) This is the first install.
        if (info == null ||                          
            (info != null &&                         // or we have already installed this version and ... 
             props!= null &&                              //we have a previously installed version
              (props.PackageVersion == null ||     // (we have never installed a version)
               (props.PackageVersion != null && props.PackageVersion != versionInfo.PackageVersion) || // or the package version has changed
               (!info.Availability && versionInfo.Package?.Length > 0) || // or availability has changed
               !File.Exists(Path.Combine(implementFolder, versionInfo.PackageName)))))
        {
          // We verify the hash at the end of the download
          var verifySignature = versionInfo.PackageHash == null || AreHashesEqual(versionInfo.Package, versionInfo.PackageHash);

          if (versionInfo.PackageName != null && versionInfo.Package != null && versionInfo.Package.Length > 0)
          {
            if (verifySignature)
            {
              var packagePath = CombineInFolder(implementFolder, versionInfo.PackageName);
              if (packagePath != null)
                writeBinaryFile(packagePath, EncryptionExtension.EncryptFile(versionInfo.Package));
            }
          }

          if (versionInfo.ImageName != null && versionInfo.Image != null && versionInfo.Image.Length > 0)
          {
            var imagePath = CombineInFolder((_basectlr.FileManager as SimulatorFileManager).GetImplementsImagesFolder(), versionInfo.ImageName);
            if (imagePath != null)
              writeBinaryFile(imagePath, versionInfo.Image);
          }

          // Re-read so the download event gets the rows as stored.
          info = GetSoftwareInfoFromLocalDb(softwareName, versionNumber);
          props = GetSoftwarePropertiesFromLocalDb(info);
        }

        // A missing image is restored even when the package needs no download.
        if (info != null && !string.IsNullOrEmpty(info.ImagePath) && !File.Exists(info.ImagePath))
        {
          if (versionInfo != null &&
              versionInfo.ImageName != null && versionInfo.Image != null && versionInfo.Image.Length > 0)
          {
            var imagePath = CombineInFolder((_basectlr.FileManager as SimulatorFileManager).GetImplementsImagesFolder(), versionInfo.ImageName);
            if (imagePath != null)
              writeBinaryFile(imagePath, versionInfo.Image);
          }
        }
      }
      catch (Exception exc)
      {
        _log.Write(LogLevel.Error, exc, "Error in GetSoftwareVersionFromRemote");
      }
      // if info is null then it is the first time
      // if it is not null (we already have it locally) then we need to verify that it is not Availability==0 and
      // yet we download the new version from remote now becoming Availability==1 
      // If so then it should be Installed again
      if (info == null || (info != null && info.Availability == true))
      {
        HandleRemoteUpdateSoftwareDownloadedEvent(info, versionInfo, props);
      }

      _updatedVersions++;
      return versionInfo;
    }

    private void HandleSoftwareVersionDocumentation(BackgroundWorker worker, string softwareName, string versionNumber)
    {
      if (_serviceDb.DbRemote == null) return;
      if (worker.CancellationPending) return;

      // Get the list of available documentation filenames   
      var docList = _serviceDb.DbRemote.GetDocumentationNames(softwareName, versionNumber);

      if (docList.Length == 0) return;

      foreach (var docFile in docList)
      {
        if (worker.CancellationPending) return;
        DocumentInfo docInfo = null;
        docInfo = _serviceDb.DbRemote.GetDocumentation(softwareName, versionNumber, docFile);

        if (docInfo != null && docInfo.Document != null)
        {
          DocumentationManager.StoreDocumentation(softwareName, docInfo);
          // Names match case-insensitively, and one matching entry is removed per stored document.
          if (mCurrentDocuments != null && mCurrentDocuments.Count > 0 &&
              mCurrentDocuments.Any(file => file.ToLower() == docFile.ToLower()))
          {
            mCurrentDocuments.Remove(mCurrentDocuments.First(file => file.ToLower() == docFile.ToLower()));
          }
        }
      }
    }

    private void GetIsoMatchTellusDocumentation()
    {
      if (_serviceDb.DbRemote == null) return;

      string isoMatchTellusSoftwareName = SimBuildConfiguration.Instance.DocumentationPlaceholderName;

      // Picks the highest version by number; when there are none, nothing is fetched.
      string isoMatchTellusDocVersion =
        _serviceDb.DbRemote.GetSoftwareVersions(isoMatchTellusSoftwareName, _company.SimulatorEncrypedDatabaseId).OrderByDescending(o => o, Comparer<string>.Create(CompareVersions)).FirstOrDefault();
      if (isoMatchTellusDocVersion != null)
      {
        HandleSoftwareVersionReleaseNotes(isoMatchTellusSoftwareName, isoMatchTellusDocVersion);
        DocumentInfo[] docInfos = _serviceDb.DbRemote.GetDocumentations(isoMatchTellusSoftwareName, isoMatchTellusDocVersion);
        if (docInfos == null)
          return;

        foreach (DocumentInfo docInfo in docInfos)
        {
          DocumentationManager.StoreDocumentation(isoMatchTellusSoftwareName, docInfo);
          if (mCurrentDocuments != null && mCurrentDocuments.Count > 0 &&
              mCurrentDocuments.Any(file => file.ToLower() == docInfo.Name.ToLower()))
          {
            mCurrentDocuments.Remove(mCurrentDocuments.First(file => file.ToLower() == docInfo.Name.ToLower()));
          }
        }
      }
    }

    #endregion

  }

  /// <summary>
  /// Open and Close hide the base methods with new, so the link is handled only when the object is
  /// called through this type.
  /// </summary>
  internal class NamedPipeUSBToSerialPortProvider : NamedPipeSerialPortProvider
  {

    private IRemoteOperations _vm;
    public NamedPipeUSBToSerialPortProvider(string pipeName, IRemoteOperations vm)
      : base(pipeName)
    {
      _vm = vm;
    }

    public new void Open()
    {
      base.Open();

      // A non-zero exit is only logged; Open still succeeds.
      if (_vm.Execute("ln", "-s /dev/ttyS2 /dev/ttyUSB0", "", "", "", true) != 0)
      {
        _log.Write(LogLevel.Error, "Could not create symbolic link from ttyS2 to ttyUSB0");
      }
    }

    public new void Close()
    {
      // The pipe is closed before the link is removed.
      base.Close();

      try
      {
        if(_vm.Execute("rm", "/dev/ttyUSB0", "", "", "", true) != 0)
        {
          _log.Write(LogLevel.Error, "Could not remove symbolic link from ttyS2 to ttyUSB0");
        }
      }
      catch (System.Net.WebException)
      {
        // No response can be received here as the NamedPipe thread closes down
        // before execution returns to this method.
      }
      catch (Exception ex)
      {
        _log.Write(LogLevel.Error, ex, "Could not remove symbolic link from ttyS2 to ttyUSB0");
      }
    }
  }
}
