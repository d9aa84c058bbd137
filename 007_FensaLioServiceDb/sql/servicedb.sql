-- Local service database (SQLite) of FensaLio.ServiceDb: one table per POCO in src/Database,
-- one column per property. Run it once on a new database file, e.g. with PetaPoco.Database.Execute.
CREATE TABLE IF NOT EXISTS [Setting] (
  [SettingId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Key] TEXT,
  [Value] TEXT
);
CREATE TABLE IF NOT EXISTS [CmdGroup] (
  [GroupId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [GroupNr] INTEGER,
  [GROUPNAME] TEXT,
  [DELETED] BOOLEAN,
  [DELETEDBY] TEXT,
  [DELETEDDATE] DATETIME,
  [CREATEDBY] TEXT,
  [CREATEDDATE] DATETIME,
  [LASTCHANGEDBY] TEXT,
  [LASTCHANGEDDATE] DATETIME,
  [PICTURE_NR] INTEGER,
  [RELEVANT] BOOLEAN
);
CREATE TABLE IF NOT EXISTS [SdSoftwareInfo] (
  [SoftwareInfoId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SoftwareName] TEXT,
  [VersionNumber] TEXT,
  [SoftwarePath] TEXT,
  [ImagePath] TEXT,
  [Availability] BOOLEAN,
  [Suggestion] TEXT,
  [FileHash] TEXT,
  [GroupNr] INTEGER
);
CREATE TABLE IF NOT EXISTS [SdAdditionalPicture] (
  [AdditionalPictureId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PictureFilename] TEXT,
  [SoftwareName] TEXT
);
CREATE TABLE IF NOT EXISTS [SdConnectionInfo] (
  [ConnectionInfoId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ConnectionAddress] TEXT,
  [ConnectionNumber] TEXT
);
CREATE TABLE IF NOT EXISTS [SdConnectionInstruction] (
  [ConnectionInstructionId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ConnectionInstructionPath] TEXT
);
CREATE TABLE IF NOT EXISTS [SdFaqInfo] (
  [FaqInfoId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ApprovedBy] TEXT,
  [ApprovedDate] DATETIME,
  [CategoryId] INTEGER,
  [CodeId] INTEGER,
  [CreatedBy] TEXT,
  [Email] TEXT,
  [ExpiryDate] DATETIME,
  [MediaId] INTEGER,
  [PlantId] INTEGER,
  [RevisedDate] DATETIME,
  [UserLevel] TEXT
);
CREATE TABLE IF NOT EXISTS [SdLastUpdate] (
  [LastUpdateId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [LastUpdateDate] DATETIME
);
CREATE TABLE IF NOT EXISTS [SdPicture] (
  [PictureId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [PictureName] TEXT,
  [PicturePath] TEXT,
  [Resolution] INTEGER
);
CREATE TABLE IF NOT EXISTS [SdQANote] (
  [QANoteId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [Answer] TEXT,
  [FilePath] TEXT,
  [Language] TEXT,
  [OriginalText] INTEGER,
  [Question] TEXT,
  [SoftwareName] TEXT,
  [Title] TEXT,
  [VersionNumber] TEXT
);
CREATE TABLE IF NOT EXISTS [SdServiceInfo] (
  [ServiceInfoId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [ApprovedBy] TEXT,
  [ApprovedDate] DATETIME,
  [CategoryId] INTEGER,
  [CreatedBy] TEXT,
  [Email] TEXT,
  [ExpiryDate] DATETIME,
  [MediaId] INTEGER,
  [ModelCodeId] INTEGER,
  [PlantId] INTEGER,
  [RevisedDate] DATETIME,
  [UserLevel] TEXT
);
CREATE TABLE IF NOT EXISTS [SdSolution] (
  [SolutionId] INTEGER PRIMARY KEY AUTOINCREMENT,
  [SolutionPath] TEXT
);
