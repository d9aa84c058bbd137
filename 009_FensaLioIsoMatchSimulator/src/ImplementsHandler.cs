using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FensaLio.Common;
using FensaLio.Common.IsoMatchSimulator;
using FensaLio.Security.IsoMatchSimulator;
using FensaLio.ServiceDb.Database;
using FensaLio.ServiceDb.IsoMatchSimulator.Database;
using FensaLio.ServiceDb.Webservice;
using PetaPoco;
using File = System.IO.File;

namespace FensaLio.IsoMatchSimulator
{
	/// <summary>
	/// Keeps an in-memory list of implements keyed by ListName, mirrored to the local database;
	/// callers are told of changes through the Added, Removed and Updated events.
	/// </summary>
	public class ImplementsHandler : IImplementsHandler
	{
		private const string PATH_TO_IMPLEMENTS = @"\Data\Implements";
		private Common.Logging.Log mlog = Common.Logging.Log.Instance;
		private string mDataPath = string.Empty;

		/// <summary>
		/// Keyed by SimSoftProperties.ListName; the SortedList keeps keys in order, so
		/// GetImplements and GetImplementsDetails return entries sorted by that key.
		/// </summary>
		private SortedList<string, SimSoftProperties> mImplementsList = new SortedList<string, SimSoftProperties>();

		private Database _dbLocal;
		private FileManager _fileManager;
		private readonly IImplementRepo _implementsRepository;


		public ImplementsHandler(Database localDb, FileManager fileManager, IImplementRepo ImplementsRepository)
		{
			_dbLocal = localDb;
			_fileManager = fileManager;
			_implementsRepository = ImplementsRepository;
			// The data path is the entry assembly's folder with "\Data\Implements" appended as
			// plain text, so no separator is normalised.
			// Without an entry assembly, this assembly's folder is taken.
			mDataPath = System.IO.Path.GetDirectoryName((System.Reflection.Assembly.GetEntryAssembly() ?? System.Reflection.Assembly.GetExecutingAssembly()).Location) + PATH_TO_IMPLEMENTS;

		}

		/// <summary>
		/// This handler is called when the list of implements has been loaded
		/// </summary>
		public EventHandler<NewSimSoftwareListArgs> ImplementListAdded;

		/// <summary>
		/// This event is fired when a new implement is added
		/// </summary>
		public event ImplementAvailabilityEventHandler ImplementAdded;

		/// <summary>
		/// This event is fired when an implement is removed
		/// </summary>
		public event ImplementAvailabilityEventHandler ImplementRemoved;


		/// <summary>
		/// This event is fired when an implement is updated
		/// </summary>
		public event ImplementAvailabilityEventHandler ImplementUpdated;

		public event ReleaseNotesRemovedHandler ReleaseNotesRemoved;

		public string Path
		{
			get { return mDataPath; }
		}

		/// <summary>
		/// Get a list of available implements
		/// </summary>
		public IList<string> GetImplements()
		{
			// Returns a copy of the keys, so callers can't change the internal list through it.
			return mImplementsList.Keys.Select(impl => impl).ToList();
		}

		/// <summary>
		/// Get the implement's properties by its name
		/// </summary>
		public SimSoftProperties GetImplementByName(string name)
		{
			// The lookup goes by display name, not by key; the first entry with a matching
			// DisplayName wins, and no match gives null with an error logged.
			string implementName = ImplementDisplayNameToName(name);
			if (string.IsNullOrEmpty(implementName))
			{
				mlog.Write(Common.Logging.LogLevel.Error, "ImplementsHandler: unknown implement: '{0}'", name);
				return null;
			}

			return mImplementsList[implementName];
		}

		/// <summary>
		/// Get the implement's properties by its key, the ListName; null when it is not in the list
		/// </summary>
		public SimSoftProperties GetImplementByListName(string listName)
		{
			SimSoftProperties properties;
			return mImplementsList.TryGetValue(listName, out properties) ? properties : null;
		}

		/// <summary>
		/// Get a list of implements detail
		/// </summary>
		public ListViewItem[] GetImplementsDetails()
		{
			// Items follow the sorted key order: text is DisplayName, then Name and Version as
			// sub-items.
			System.Windows.Forms.ListViewItem[] liDetails = new ListViewItem[mImplementsList.Count];
			for (int index = 0; index < mImplementsList.Count; index++)
			{
				SimSoftProperties properties = mImplementsList.Values[index];
				System.Windows.Forms.ListViewItem item = new ListViewItem();
				item.Text = properties.DisplayName;
				item.SubItems.Add(properties.Name);
				item.SubItems.Add(properties.Version);

				liDetails[index] = item;
			}

			return liDetails;
		}

		/// <summary>
		/// Initializes the Implements Handler
		/// </summary>
		public void Initialize()
		{
			mlog.Write(Common.Logging.LogLevel.Debug, "ImplementsHandler: Initialize");
			// Without a database nothing is loaded and ImplementListAdded is never raised.
			if (_dbLocal == null)
				return;


			//get all existing implements from the installlation
			IList<SdSoftwareInfo> implements = _dbLocal.Query<SdSoftwareInfo>("WHERE [Availability]=1 AND [SoftwareName]!='IMT'")
				.ToList().OrderBy(si => si.SoftwareName).ThenBy(si => si.VersionNumber).ToList();

			//no valid implements found => return silently
			if (implements.Count == 0)
				return;

			// This count is the number of database rows; rows without a matching
			// SdSoftwareProperties record are skipped below.
			mlog.Write(Common.Logging.LogLevel.Info, string.Format("ImplementsHandler: found {0} implements!", implements.Count));

			foreach (SdSoftwareInfo simInfo in implements)
			{
				SdSoftwareProperties properties = _dbLocal.SingleOrDefault<SdSoftwareProperties>("WHERE [SoftwareInfoId]=@0", simInfo.SoftwareInfoId);
				SimSoftProperties simSoftProperties = new SimSoftProperties();
				// -1 marks an implement with no running process.
				simSoftProperties.ProcessId = -1;
				simSoftProperties.SoftwareInfoId = simInfo.SoftwareInfoId;
				simSoftProperties.Name = simInfo.SoftwareName;
				simSoftProperties.DisplayName = simInfo.SoftwareName;
				simSoftProperties.Version = simInfo.VersionNumber;
				simSoftProperties.Picture = simSoftProperties.LoadFile(simInfo.ImagePath);
				simSoftProperties.PictureName = System.IO.Path.GetFileName(simInfo.ImagePath);
				simSoftProperties.Software = simSoftProperties.LoadFile(simInfo.SoftwarePath);

				//check if the properties are valid
				if (properties != null)
				{
					simSoftProperties.Executable = properties.Executable;
					simSoftProperties.Arguments = properties.Arguments;
					simSoftProperties.Installed = properties.Installed;
					simSoftProperties.Used = properties.Used;
					simSoftProperties.UpdateType = properties.UpdateType;
					simSoftProperties.PackageName = System.IO.Path.GetFileName(properties.PackagePath);
					simSoftProperties.PackagePath = properties.PackagePath;
					simSoftProperties.PackageArguments = properties.PackageArguments;

					// Only rows with properties enter the list; a later row with the same ListName
					// overwrites an earlier one.
					mImplementsList[simSoftProperties.ListName] = simSoftProperties;
				}
			}

			// Not raised when the query returns no rows, since the method returned early.
			if (ImplementListAdded != null)
			{
				ImplementListAdded(this, new NewSimSoftwareListArgs()
				{
					ImplementSoftList = mImplementsList.Values.ToList()
				});
			}
		}

		/// <summary>
		/// Translate the displayname to the implement's name/key
		/// </summary>
		private string ImplementDisplayNameToName(string displayName)
		{
			// Linear search over all entries on each lookup.
			foreach (SimSoftProperties properties in mImplementsList.Values)
			{
				if (properties.DisplayName == displayName)
				{
					return properties.ListName;
				}
			}

			// Empty string tells callers "not found"; GetImplementByName checks for it.
			return string.Empty;
		}


		/// <summary>
		/// Removes an implement from the local storage
		/// </summary>
		/// <param name="implementProperties">the properties of the implement that has to be removed</param>
		/// <param name="keepPicture">don't remove the picture of the implement.</param>
		public void RemoveImplementSoftware(SimSoftProperties implementProperties, bool keepPicture = false)
		{
			mlog.Write(Common.Logging.LogLevel.Debug, "ImplementsHandler: RemoveImplementSoftware");
			// File deletions below are each best-effort: a failure is logged or ignored and
			// removal of the list entry goes on.
			mlog.Write(Common.Logging.LogLevel.Info, "ImplementsHandler: removing the implement '{0}'", implementProperties.ListName);
			try
			{
				if (!string.IsNullOrEmpty(implementProperties.PackagePath) && File.Exists(implementProperties.PackagePath))
				{
					File.Delete(implementProperties.PackagePath);
				}
			}
			catch (Exception exc1)
			{
				mlog.Write(Common.Logging.LogLevel.Error, exc1, "Unable to remove the implement " + implementProperties.Name + " " + implementProperties.Version + ".sim");
			}

			if (keepPicture == false)
			{
				// Throws InvalidCastException if the file manager is not a SimulatorFileManager.
				string implsPictureDir = ((SimulatorFileManager)_fileManager).GetImplementsImagesFolder();

				// With an empty PictureName this path names the folder itself, which File.Exists
				// reports as false, so nothing is deleted.
				string implementPicturePath = System.IO.Path.Combine(implsPictureDir, implementProperties.PictureName ?? string.Empty);
				try
				{
					if (File.Exists(implementPicturePath))
					{
						File.Delete(implementPicturePath);
					}
				}
				catch (Exception exc1)
				{
					mlog.Write(Common.Logging.LogLevel.Error, exc1, "Unable to remove the picture for implement " + implementProperties.Name + " " + implementProperties.Version);
				}
			}

			// The release notes.
			string releaseNotesFolder = ((SimulatorFileManager)_fileManager).GetReleaseNotesFolder();
			// Wildcard pattern: every file starting with "Name-VVersion" (as FileManager.GetReleaseNoteFile names
			// them) is removed, e.g. "Seeder-V1.2*" matches "Seeder-V1.2-en.txt" and also "Seeder-V1.20-en.txt".
			string rnPath = string.Format("{0}-V{1}*", implementProperties.Name, implementProperties.Version);

			// Not inside a try, so a missing release notes folder throws and the list entry is not
			// removed.
			string[] relNotes = System.IO.Directory.GetFiles(releaseNotesFolder, rnPath);
			foreach (string file in relNotes)
			{
				try
				{
					File.Delete(file);
				}
				catch (Exception)
				{
				}
			}

			// report events
			if (relNotes.Length > 0 && ReleaseNotesRemoved != null)
			{
				// Raised when any matching file was found, even if deleting it failed.
				ReleaseNotesRemoved(this);
			}

			if (mImplementsList.ContainsKey(implementProperties.ListName))
			{
				mImplementsList.Remove(implementProperties.ListName);
			}

			if (ImplementRemoved != null)
			{
				// Raised even when the implement was not in the list.
				ImplementRemoved(this, new ImplementAvailabilityArgs(implementProperties, Kind.Removed));
			}
		}

		/// <summary>
		/// Stores a simSoft+picture to the implements folder
		/// </summary>
		/// <param name="initialLoad">An initial load will not fire the Added/Updated events</param>
		public void StoreImplementSoftware(VersionInfo versionInfo, SdSoftwareProperties properties, bool initialLoad = false)
		{
			mlog.Write(Common.Logging.LogLevel.Debug, "Implementshandler: StoreImplementSoftware");

			if (versionInfo == null)
				return;

			// This key format must equal ListName for an existing entry to be found; otherwise the
			// call adds a new implement instead of updating.
			string implementKey = versionInfo.SoftwareName + " " + versionInfo.VersionNumber;

			SimSoftProperties implementProperties = null;
			if (mImplementsList != null && mImplementsList.Count > 0 && mImplementsList.ContainsKey(implementKey))
			{
				implementProperties = mImplementsList[implementKey];
			}

			StoreImplementSoftware(implementProperties, versionInfo, properties, initialLoad);
		}

		/// <summary>
		/// Stores a simSoft+picture to the implements folder
		/// </summary>
		/// <param name="implementProperties">pass null to add a new implement</param>
		/// <param name="initialLoad">An initial load will not fire the Added/Updated events</param>
		public void StoreImplementSoftware(SimSoftProperties implementProperties, VersionInfo versionInfo, SdSoftwareProperties properties, bool initialLoad = false)
		{
			mlog.Write(Common.Logging.LogLevel.Debug, "Implementshandler: StoreImplementSoftware");

			// Kept to decide later between the Added and Updated events.
			SimSoftProperties existingProperties = implementProperties;

			if (implementProperties == null)
			{
				mlog.Write(Common.Logging.LogLevel.Info, "ImplementsHandler: adding the implement '" + versionInfo.SoftwareName + "'");

				if (properties == null)
				{
					// -1 means the implement has no database record yet.
					implementProperties = new SimSoftProperties()
					{
						SoftwareInfoId = -1,
						Name = versionInfo.SoftwareName,
						DisplayName = versionInfo.SoftwareName,
						Version = versionInfo.VersionNumber,
						PictureName = versionInfo.ImageName,
						Picture = versionInfo.Image,
						Software = versionInfo.Software
					};
				}
				else
				{
					implementProperties = new SimSoftProperties()
					{
						SoftwareInfoId = properties.SoftwareInfoId,
						Name = versionInfo.SoftwareName,
						DisplayName = versionInfo.SoftwareName,
						Version = versionInfo.VersionNumber,
						PictureName = versionInfo.ImageName,
						Picture = versionInfo.Image,
						Software = versionInfo.Software,
						Executable = properties.Executable,
						Arguments = properties.Arguments,
						Installed = properties.Installed,
						Used = properties.Used,
						UpdateType = properties.UpdateType,
						PackageName = System.IO.Path.GetFileName(properties.PackagePath),
						PackagePath = properties.PackagePath,
						PackageArguments = properties.PackageArguments
					};
				}
			}
			else if (versionInfo != null)
			{
				mlog.Write(Common.Logging.LogLevel.Info, "ImplementsHandler: updating the implement '" + versionInfo.SoftwareName + "'");
				implementProperties.Name = versionInfo.SoftwareName;
				implementProperties.DisplayName = versionInfo.SoftwareName;
				implementProperties.Version = versionInfo.VersionNumber;
				// Placeholder executable, replaced when properties are given.
				implementProperties.Executable = versionInfo.SoftwareName;
				implementProperties.PictureName = versionInfo.ImageName;
				implementProperties.Picture = versionInfo.Image;
				implementProperties.Software = versionInfo.Software;

				if (properties != null)
				{
					implementProperties.Executable = properties.Executable;
					implementProperties.Arguments = properties.Arguments;
					implementProperties.Installed = properties.Installed;
					implementProperties.Used = properties.Used;
					implementProperties.UpdateType = properties.UpdateType;
				}
			}

			// With a null versionInfo and an existing implement this still runs on the unchanged
			// entry; with a null versionInfo and no implement the code above has already thrown.
			if (implementProperties.Picture == null)
			{
				mlog.Write(Common.Logging.LogLevel.Error, "ImplementsHandler: no valid software or picture found for the implement '" + implementProperties.Name + "'");
				return;
			}

			// If Name or Version changed the ListName, the old key stays in the list as well.
			mImplementsList[implementProperties.ListName] = implementProperties;

			// An initial load always reports Added, even for an existing entry.
			if (existingProperties == null || initialLoad)
			{
				if (ImplementAdded != null)
				{
					ImplementAdded(this, new ImplementAvailabilityArgs(implementProperties, Kind.Added));
				}
			}
			else
			{
				if (ImplementUpdated != null)
				{
					ImplementUpdated(this, new ImplementAvailabilityArgs(implementProperties, Kind.Updated));
				}
			}
		}

		/// <summary>
		/// Sets a flag that an implement has been used/started
		/// </summary>
		public void SetFirstUseForImplement(SimSoftProperties implementProperties, bool value)
		{
			if (mImplementsList != null && mImplementsList.ContainsKey(implementProperties.ListName))
			{
				mImplementsList[implementProperties.ListName].Used = value;
			}

			// Matches by this entry's SoftwareInfoId, so only this version is updated in the
			// database.
			string sql = @"UPDATE SdSoftwareProperties 
                     SET Used=@0 
                     WHERE SoftwareInfoId = @1";

			_dbLocal.Execute(sql, (value ? 1 : 0), implementProperties.SoftwareInfoId);
		}

		/// <summary>
		/// Sets a flag that an implement has been installed
		/// </summary>
		public void SetInstalledForImplement(SimSoftProperties implementProperties, bool value)
		{
			if (mImplementsList != null && mImplementsList.ContainsKey(implementProperties.ListName))
			{
				mImplementsList[implementProperties.ListName].Installed = value;
			}

			string sql = @"UPDATE SdSoftwareProperties 
                     SET Installed=@0 
                     WHERE SoftwareInfoId = @1";

			_dbLocal.Execute(sql, (value ? 1 : 0), implementProperties.SoftwareInfoId);
		}

		/// <summary>
		/// Set's all implements with the same executable to the value
		/// </summary>
		public void SetInstalledForImplementsByExecutable(string executable, bool value)
		{
			if (mImplementsList != null)
			{
				// Entries with a null Executable are skipped.
				foreach (SimSoftProperties implementToChange in mImplementsList.Where(i => i.Value.Executable != null && i.Value.Executable.Equals(executable)).Select(i => i.Value))
				{
					implementToChange.Installed = value;
				}
			}

			// Sets every row with this executable, across all names and versions.
			string sql = @"UPDATE SdSoftwareProperties 
                     SET Installed=@0 
                     WHERE Executable = @1";

			_dbLocal.Execute(sql, (value ? 1 : 0), executable);
		}

		/// <summary>
		/// Sets the update type of an implement
		/// </summary>
		public void SetUpdateTypeForImplement(SimSoftProperties implementProperties, int value)
		{
			if (mImplementsList != null && mImplementsList.ContainsKey(implementProperties.ListName))
			{
				mImplementsList[implementProperties.ListName].UpdateType = value;
			}

			string sql = @"UPDATE SdSoftwareProperties 
                     SET UpdateType=@0 
                     WHERE SoftwareInfoId = @1";

			_dbLocal.Execute(sql, value, implementProperties.SoftwareInfoId);
		}

	}
}
