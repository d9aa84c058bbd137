-- Simulator tables (SQLite) of FensaLio.ServiceDb.IsoMatchSimulator, one per POCO in src/, one column per
-- property. The simulator database holds these beside the tables of 007's servicedb.sql: run both.
CREATE TABLE IF NOT EXISTS [SdSoftwareProperties] (
  [SoftwareInfoId] INTEGER PRIMARY KEY,
  [DisplayName] TEXT,
  [Executable] TEXT,
  [Arguments] TEXT,
  [PackagePath] TEXT,
  [PackageVersion] TEXT,
  [PackageArguments] TEXT,
  [Installed] BOOLEAN,
  [Used] BOOLEAN,
  [UpdateType] INTEGER
);
CREATE TABLE IF NOT EXISTS [SdDocumentation] (
  [SoftwareName] TEXT,
  [DocumentName] TEXT,
  [LastChanged] TEXT,
  PRIMARY KEY ([SoftwareName], [DocumentName])
);
