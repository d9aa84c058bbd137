/*
 * Appends each log entry to a text file whose name may contain %D, %T, %M and %N placeholders,
 * which are expanded when written. The constructor registers an event-log source, subscribes
 * WriteEntry to the log's add-entry event, creates the target directory and deletes old matching
 * files. For each entry, WriteEntry first rotates the file when rotation is enabled and the file
 * exceeds a size in megabytes. It then tries up to five times to append in UTF-16, switching to a
 * numbered file name after an access-denied error. Failures go to the Application event log and
 * are rethrown or printed, as the constructor flag selects. Archive zips .log files on request.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Threading;
using FensaLio.Common.Logging;

namespace FensaLio.Logging
{
    [Serializable]
    public class LogWriter : IDisposable
    {
        #region Variables

        const string _eventLogName = "FensaLio.Logger";
        private readonly Boolean _needsLogRotation;
        /// <summary>
        /// A rotation number reaching this value wraps numbering back to 1; 0 disables this limit.
        /// </summary>
        private readonly int _rotationMaxFileToKeep;
        private readonly int _rotateFileMaxSize;
        /// <summary>
        /// Ceiling on rotation numbers; the constructor raises it to rotateMaxFileToKeep when that
        /// value is larger.
        /// </summary>
        private int _totalMaxNumberOfFiles = 1000;
        private Log _log;
        /// <summary>
        /// File name pattern with unexpanded placeholders. WriteEntry may replace it with a
        /// numbered variant after an access-denied error, and later entries then use the new name.
        /// </summary>
        private String _filename;
        private bool _throwUnhandledException;
        /// <summary>
        /// Refreshed from the directory contents on each rotation rather than only counted in
        /// memory.
        /// </summary>
        private int _rotationLastMaxValue;
        #endregion Variables

        #region Constructors

        /// <summary>
        /// daysToKeepLogs is used only by the clean-up pass here; rotateMaxFileSize is in
        /// megabytes.
        /// </summary>
        public LogWriter( Log log, string filename, int daysToKeepLogs = 7, bool throwUnhandledException = true, bool rotateLogFile = false, int rotateMaxFileToKeep = 0, int rotateMaxFileSize = 50 )
        {
            _log                     = log;
            _filename                = filename;
            _needsLogRotation        = rotateLogFile;
            _rotationMaxFileToKeep   = rotateMaxFileToKeep;
            _throwUnhandledException = throwUnhandledException;
            if ( _rotationMaxFileToKeep > _totalMaxNumberOfFiles )
                { _totalMaxNumberOfFiles = _rotationMaxFileToKeep; }
            _rotateFileMaxSize       = rotateMaxFileSize;
            try
            {
                // Creating an event source usually needs administrative rights; any failure here
                // is ignored.
                if ( ! EventLog.SourceExists( _eventLogName ) )
                    { EventLog.CreateEventSource ( _eventLogName, "Application" ); }
            }
            catch {}
            _log.OnAddLogEntry      += WriteEntry;
            try
            {
                var directoryName = Path.GetDirectoryName( filename );
                if ( ! string.IsNullOrEmpty( directoryName ) && ! Directory.Exists( directoryName ) )
                    { Directory.CreateDirectory( directoryName ); }
                // Errors while creating the directory or cleaning up are only reported to the
                // event log and never thrown from the constructor.
                CleanUp( daysToKeepLogs );
            }
            catch ( Exception ex )
            {
                ReportToEventLog( ex, 2, string.Empty );
            }
        }
        #endregion Constructors

        #region Functions
        #region IDisposable Members
        public void Dispose()
        {
            try
            {
                _log.OnAddLogEntry -= WriteEntry;
            }
            catch ( Exception )
            {
            }
            _log = null;
        }
        #endregion

        /// <summary>
        /// Zips every .log file in the log file's directory, plus those in a fixed folder under the
        /// roaming application-data folder, and returns the zip path. Exceptions are not caught, so
        /// a missing folder or an existing zip name propagates to the caller.
        /// </summary>
        public string Archive( string archivePath )
        {
            var directoryName = Path.GetDirectoryName( _filename );
            var now           = DateTime.Now;
            // The name carries the local date and time to the second (yyyyMMdd_HHmmss), so two
            // calls within the same second target the same file.
            var outFile       = Path.Combine( archivePath, ( $"IMTopService.{now:yyyyMMdd}_{now:HHmmss}.zip" ) );
            using ( var zip = System.IO.Compression.ZipFile.Open( outFile, System.IO.Compression.ZipArchiveMode.Create ) )
            {
                // The directory comes from the unexpanded pattern, so placeholders in the
                // directory part are used literally.
                foreach ( var file in Directory.EnumerateFiles( directoryName ) )
                {
                    var fileInfo = new FileInfo( file );
                    if ( fileInfo.Extension != ".log" )
                        { continue; }
                    zip.CreateEntryFromFile( file, Path.GetFileName( file ) );
                }
                var aListFileFolderName = Path.Combine ( Environment.GetFolderPath ( Environment.SpecialFolder.ApplicationData ), "IsoMatch VNCClient" );
                foreach ( var file in Directory.EnumerateFiles( aListFileFolderName ) )
                {
                    var fileInfo = new FileInfo( file );
                    if ( fileInfo.Extension != ".log" )
                        { continue; }
                    zip.CreateEntryFromFile( file, Path.GetFileName( file ) );
                }
            }
            return( outFile );
        }
        /// <summary>
        /// Same report format as the database writer, using event source FensaLio.Logger. The loop
        /// adds one block per exception in the InnerException chain, and the optional original text
        /// follows.
        /// </summary>
        private void ReportToEventLog( Exception ex, int errorId, string originalMessage )
        {
            using ( var eventLog = new EventLog( "Application" ) )
            {
                var sb = new StringBuilder();
                var ie = ex;
                var type = "LogWriter";
                while ( ie != null )
                {
                    sb.AppendFormat( "[{0}] Exception.\r\nSource: {1}.\r\nMessage: {2}.\r\nSite: {3}.\r\nStacktrace: {4}", type, ie.Source, ie.Message, ie.TargetSite, ie.StackTrace );
                    ie = ie.InnerException;
                    type = "LogWriter, inner exception";
                }
                if ( !string.IsNullOrEmpty(originalMessage) )
                {
                    sb.AppendFormat( "\r\nOriginal message: {0}", originalMessage );
                }
                if ( eventLog != null )
                {
                    eventLog.Source = _eventLogName;
                    eventLog.WriteEntry( sb.ToString(), EventLogEntryType.Error, errorId );
                    eventLog.Close();
                }
            }
        }
        /// <summary>
        /// Deletes files matching the pattern whose last write is older than now minus
        /// DaysToKeepLogs. %D and %T become wildcards, so every dated variant matches; for example,
        /// app_%D.log becomes app_*.log. %M and %N take the current machine and user names.
        /// </summary>
        private void CleanUp( int DaysToKeepLogs )
        {
            String filename = _filename;
            filename        = filename.Replace( "%D", "*" );
            filename        = filename.Replace( "%T", "*" );
            filename        = filename.Replace( "%M", Environment.MachineName );
            filename        = filename.Replace( "%N", Environment.UserName );
            var deleteBefore = DateTime.Now.AddDays( -DaysToKeepLogs );
            // Only the file-name part is a search pattern; the directory is taken from the raw
            // _filename.
            foreach ( var file in Directory.EnumerateFiles( Path.GetDirectoryName( _filename ),
                                                            Path.GetFileName( filename ) ) )
            {
                var fileInfo = new FileInfo( file );
                if ( fileInfo.LastWriteTime < deleteBefore )
                {
                    try
                    {
                        fileInfo.Delete();
                        // Each deletion, and each failed deletion, is logged at Audit level
                        // through the same log.
                        _log.Write( LogLevel.Audit, "Cleaning up logfiles older than {0} days: deleted {1}", DaysToKeepLogs, file);
                    }
                    catch ( Exception ex )
                    {
                        _log.Write( LogLevel.Audit, ex, "Cleaning up logfiles older than {0} days: error deleting {1}", DaysToKeepLogs, file );
                    }
                }
            }
        }
        /// <summary>
        /// Renames the live file to a numbered name once it exceeds the size limit, and returns the
        /// new name, or "" when nothing was rotated. If the file does not exist yet, fi.Length
        /// throws, the catch prints the exception and "" is returned.
        /// </summary>
        private string RotateFile( string filename, LogEventArgs e )
        {
            string result = "";
            try
            {
                if( filename.Equals( "" ) )
                {
                    Console.Write( "THe log file name is empty!" );
                    return result;
                }
                // Locking on this instance serializes rotation with the append block in
                // WriteEntry.
                lock ( this )
                {
                    // Size is in megabytes; 50 gives 52,428,800 bytes. With 0 every non-empty file
                    // rotates.
                    long fs = _rotateFileMaxSize * 1024L * 1024L; // Convert Mbytes to bytes
                    FileInfo fi = new FileInfo( filename );
                    if ( fi.Length > fs ) // fs = 0 no file size verification!
                    {
                        // The next number is derived from an existing rotated file name in the
                        // directory rather than from memory.
                        var lastRotatedFile       = GetLastRotatedFileName( filename );
                        _rotationLastMaxValue     = GetRotatedFileNumber( lastRotatedFile );
                        // Wraps numbering. For example, with 5 files to keep and last number 5,
                        // the counter resets to 0 and the next file gets 0001. The same reset
                        // happens when the last number exceeds the ceiling.
                        if ( ( _rotationLastMaxValue > 0 && _rotationMaxFileToKeep > 0 && _rotationMaxFileToKeep <= _rotationLastMaxValue )
                             || _rotationLastMaxValue > _totalMaxNumberOfFiles )
                            { _rotationLastMaxValue = 0; }
                        var ext                   = Path.GetExtension( filename );
                        var filenameWithoutExt    = Path.GetFileNameWithoutExtension( filename );
                        var directoryname         = Path.GetDirectoryName( filename );
                        // {1:D4} zero-pads to four digits. For example, app.log with counter 2
                        // becomes app(0003).log.
                        var newName               = Path.Combine( directoryname, string.Format( "{0}({1:D4}){2}", filenameWithoutExt, ++_rotationLastMaxValue, ext ) );
                        // File.Move throws when the target exists, so an old file with that number
                        // is deleted first; when numbering wraps, this overwrites the oldest
                        // rotation.
                        if ( File.Exists( newName ) )
                            { File.Delete(newName); }
                        File.Move( filename, newName );
                        // Sleeps one second while still holding the lock, so concurrent writers
                        // wait too.
                        Thread.Sleep(1000);
                        result = newName;
                    }
                }
            }
            catch ( Exception ex )
            {
                Console.Write( ex );
            }
            return result;
        }
        /// <summary>
        /// Matches files starting with the base name and takes the second one by last access time
        /// (ElementAt(1)). With fewer than two matches ElementAt throws, the exception is printed
        /// and "" is returned.
        /// </summary>
        private string GetLastRotatedFileName(string filename)
        {
            string result = "";
            try
            {
                var filenameWithoutExt = Path.GetFileNameWithoutExtension( filename );
                var directoryInfo      = new DirectoryInfo( Path.GetDirectoryName(filename) );
                result                 = directoryInfo.GetFiles (filenameWithoutExt + "*").OrderByDescending (p => p.LastAccessTimeUtc).ElementAt(1).Name;
            }
            catch ( Exception ex )
            {
                Console.WriteLine( ex );
            }
            return result;
        }
        /// <summary>
        /// Parses the digits between the last '(' and the last ')', for example app(0007).log gives
        /// 7. Any name without both delimiters, or with unparsable or reversed delimiters, yields
        /// 0.
        /// </summary>
        private int GetRotatedFileNumber(string filename)
        {
            var result = 0;
            try
            {
                if ( !filename.Trim().Equals( "" ) )
                {
                    int firstDelimitedPosition = filename.LastIndexOf( "(", StringComparison.OrdinalIgnoreCase );
                    int secondDelimitedPosition = filename.LastIndexOf( ")", StringComparison.OrdinalIgnoreCase );
                    if ( firstDelimitedPosition > 0 && secondDelimitedPosition > 0 )
                        { result = int.Parse( filename.Substring( firstDelimitedPosition + 1, secondDelimitedPosition - firstDelimitedPosition - 1 ) ); }
                }
                return result;
            }
            catch ( Exception )
            {
                return 0;
            }
        }

        private void WriteEntry( object sender, LogEventArgs e )
        {
            // Captured once so the first name and every retried name expand placeholders with the
            // same instant.
            var now      = DateTime.Now;
            try
            {
                bool wroteSuccess    = false;
                bool rotationFailed  = false;
                string filename      = _filename;
                // For example, log_%D_%M.log becomes log_ plus yyyyMMdd, an underscore, the
                // machine name and .log.
                filename             = filename.Replace( "%D", now.ToString( "yyyyMMdd" ) );
                filename             = filename.Replace( "%T", now.ToString( "HHmmss" ) );
                filename             = filename.Replace( "%M", Environment.MachineName );
                filename             = filename.Replace( "%N", Environment.UserName );
                string rotatedFilename = "";
                if ( _needsLogRotation )
                {
                    try
                    {
                        // A non-empty result means a rotation happened, and a banner is written at
                        // the top of the fresh file.
                        rotatedFilename = RotateFile( filename, e );
                    }
                    catch ( Exception ex )
                    {
                        ReportToEventLog( ex, 2, string.Empty );
                        rotationFailed = true;
                    }
                }
                // Up to five attempts. Only UnauthorizedAccessException leads to a retry, under a
                // new name; any other exception leaves the loop through the outer catch.
                for ( int writing = 0; writing < 5; writing++ )
                {
                    try
                    {
                        lock ( this )
                        {
                            // Opens in append mode with UTF-16 (Encoding.Unicode), which creates
                            // the file if it is missing.
                            using ( StreamWriter sw = new StreamWriter( filename, true, System.Text.Encoding.Unicode ) )
                            {
                                if ( sw != null )
                                {
                                    if ( ! rotatedFilename.Equals( "" ) )
                                    {
                                        sw.WriteLine( "**************************************************************************" );
                                        sw.WriteLine( $"Truncated file @ {DateTime.Now:yyyy-MM-dd HH:mm:ss}" );
                                        sw.WriteLine( "Last log file name: " + rotatedFilename );
                                        sw.WriteLine( "**************************************************************************" );
                                        sw.WriteLine();
                                    }
                                    // Notes the failure in the file itself; the details are in the
                                    // event log.
                                    if ( rotationFailed )
                                        { sw.WriteLine( "Error trying to rotate log file. Please see Windows Events log for more information." ); }
                                    sw.WriteLine( e.Text );
                                    sw.Close();
                                }
                            }
                        }
                        wroteSuccess = true;
                        break;
                    }
                    catch ( UnauthorizedAccessException )
                    {
                        // Derives a numbered name. For example, app.log becomes app.(1).log, and a
                        // later denial turns app.(1).log into app.(2).log.
                        var filenameWithoutExt  = Path.GetFileNameWithoutExtension( _filename );
                        var ext                 = Path.GetExtension( _filename );
                        var innerExtension      = Path.GetExtension( filenameWithoutExt );
                        if ( innerExtension.StartsWith( ".(" ) && innerExtension.EndsWith( ")" ) )
                        {
                            filenameWithoutExt  = Path.GetFileNameWithoutExtension( filenameWithoutExt );
                            innerExtension      = innerExtension.Substring( 2 );
                            innerExtension      = innerExtension.Substring( 0, innerExtension.Length - 1 );
                            var fileNumber      = 0;
                            var numericValid    = true;
                            // A leading sign is allowed; non-digit content leaves fileNumber at 0,
                            // so the count restarts at 1.
                            if ( innerExtension[0] != '-' && innerExtension[0] != '+' && !Char.IsDigit( innerExtension[0] ) )
                                { numericValid = false; }
                            for ( int j = 1; j < innerExtension.Length & numericValid; j++ )
                            {
                                if ( ! Char.IsDigit( innerExtension[j] ) )
                                    { numericValid = false; }
                            }
                            if ( numericValid )
                                { fileNumber = Convert.ToInt32( innerExtension ); }
                            fileNumber++;
                            innerExtension      = ".(" + fileNumber + ")";
                        }
                        else
                        {
                            innerExtension      = ".(1)";
                        }
                        filenameWithoutExt  = Path.GetFileNameWithoutExtension( filenameWithoutExt ) + innerExtension;
                        // Stores the renamed pattern, so later entries also use it; placeholders
                        // are then expanded again with the same instant.
                        _filename           = Path.Combine( Path.GetDirectoryName( _filename ) ?? string.Empty, filenameWithoutExt + ext );
                        filename            = _filename;
                        filename            = filename.Replace( "%D", now.ToString( "yyyyMMdd" ) );
                        filename            = filename.Replace( "%T", now.ToString( "HHmmss" ) );
                        filename            = filename.Replace( "%M", Environment.MachineName );
                        filename            = filename.Replace( "%N", Environment.UserName );
                    }
                }
                // Reached after five access-denied attempts in a row.
                if ( !wroteSuccess )
                {
                    if ( _throwUnhandledException )
                        { throw new Exception( "Access denied to log-files. File renumbering failed continuously." ); }
                    Console.Write( "Access denied to log-files. File renumbering failed continuously." );
                }
            }
            catch ( Exception ex )
            {
                // Event id 1 marks a file-writer failure, and the entry text is attached. The bare
                // throw keeps the original stack trace.
                ReportToEventLog( ex, 1, e.Text );
                if ( _throwUnhandledException ) throw;
                Console.Write( ex );
            }
        }

        #endregion Functions
    }
}
