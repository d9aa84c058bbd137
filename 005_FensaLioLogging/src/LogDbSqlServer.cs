/*
 * Stores each log entry as a row in a SQL Server table. The constructor subscribes WriteEntry to
 * the log's add-entry event. For every entry, WriteEntry splits the fixed-layout text with
 * UnpackMessage, opens a fresh connection, runs a parameterized INSERT and closes the connection
 * again. Any failure is written to the Windows Application event log, then either rethrown or
 * printed to the console, as the throwUnhandledException flag selects. Dispose unsubscribes, so no
 * further rows are written.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Text;

namespace FensaLio.Logging
{
	public class LogDbSqlServer : IDisposable
	{
		#region Variables
		/// <summary>
		/// Keys of the dictionary that UnpackMessage returns; they name parsed fields, not the
		/// table's columns.
		/// </summary>
		const string SQL_DATETIME  = "datetime";
		const string SQL_LOGLEVEL  = "loglevel";
		const string SQL_CALLER    = "caller";
		const string SQL_MESSAGE   = "message";
		const string SQL_EXCEPTION = "exception";
		const string _eventLogName = "FensaLio.Logger";

		private string _connectionString;
		/// <summary>
		/// When true, the level column gets the value of GetLevelSpecifierReverse for the entry's
		/// code character; otherwise it gets the code character itself.
		/// </summary>
		private bool _logLevelExtensive;
		private bool _throwUnhandledException;
		private Common.Logging.Log _log;
		#endregion Variables

		#region Constructors

		public LogDbSqlServer( Common.Logging.Log log, String dbConnectionString, bool logLevelExtensive = false, bool throwUnhandledException = true )
		{
			_log                     = log;
			_connectionString        = dbConnectionString;
			_logLevelExtensive       = logLevelExtensive;
			_throwUnhandledException = throwUnhandledException;
			_log.OnAddLogEntry      += WriteEntry;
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
		/// Writes the exception chain, outermost first, plus the SQL text that was being run, as
		/// one Error entry under the FensaLio.Logger source.
		/// </summary>
		private void ReportToEventLog( Exception ex, int errorId, string originalMessage )
		{
			using ( var eventLog = new EventLog( "Application" ) )
			{
				var sb = new StringBuilder();
				var ie = ex;
				var type = "LogWriter";
				// Walks the InnerException chain so that each nested exception gets its own block.
				// The first block is tagged plainly and later blocks are tagged as inner.
				while ( ie != null )
				{
					sb.Append( $"[{type}] Exception.\r\nSource: {ie.Source}.\r\nMessage: {ie.Message}.\r\nSite: {ie.TargetSite}.\r\nStacktrace: {ie.StackTrace}\r\n" );
					ie = ie.InnerException;
					type = "LogWriter, inner exception";
				}
				// From WriteEntry this is the SQL text. It is still empty when the failure
				// happened before the statement was built, and then the line is left out.
				if ( !string.IsNullOrEmpty( originalMessage ) )
				{
					sb.Append( "\r\nOriginal message: " + originalMessage );
				}
				if ( eventLog != null )
				{
					eventLog.Source = _eventLogName;
					eventLog.WriteEntry( sb.ToString(), EventLogEntryType.Error, errorId );
					eventLog.Close();
				}
			}
		}
		private void WriteEntry( object sender, Common.Logging.LogEventArgs e )
		{
			// Starts empty, so a failure during parsing reports no SQL text.
			String sqlString = "";
			try
			{
				Dictionary<string, string> logEntry = UnpackMessage( e.Text );
				// UnpackMessage returns an empty dictionary only for empty text, so this catches
				// entries with no text.
				if ( logEntry.Count <= 0 )
					{ throw new Exception( "Unable to parse the log message!" ); }
				sqlString = "INSERT INTO [dbo].[Loggers] ([log_date],[log_thread],[log_level],[log_logger],[log_message],[log_exception]) VALUES ";
				// The thread column is always written as 0; the other five values are bound as
				// parameters.
				sqlString += "(@log_date,0,@log_level,@log_logger,@log_message,@log_exception)";
				SqlConnection connection = OpenConnection();
				SqlCommand queryCommand  = new SqlCommand( sqlString, connection );
				queryCommand.Parameters.AddWithValue( "@log_date", logEntry[SQL_DATETIME] );
				queryCommand.Parameters.AddWithValue( "@log_level", logEntry[SQL_LOGLEVEL] );
				queryCommand.Parameters.AddWithValue( "@log_logger", logEntry[SQL_CALLER] );
				// Apostrophes are stripped from the message and exception text before binding.
				queryCommand.Parameters.AddWithValue( "@log_message", logEntry[SQL_MESSAGE].Replace( "'", "" ) );
				queryCommand.Parameters.AddWithValue( "@log_exception", logEntry[SQL_EXCEPTION].Replace( "'", "" ) );
				int numberModifiedLines  = queryCommand.ExecuteNonQuery();
				queryCommand.Dispose();
				CloseConnection( connection );
				// A row count of zero or less is treated as a failed insert.
				if ( numberModifiedLines <= 0 )
					{ throw new Exception( "Error saving the new entry into the database!" ); }

			}
			catch ( Exception ex )
			{
				// Event id 2 marks a database-writer failure.
				ReportToEventLog( ex, 2, sqlString );
				// With the flag set, the exception propagates to whatever raised OnAddLogEntry;
				// otherwise it is only printed.
				if ( _throwUnhandledException ) { throw ex; }
				else Console.Write( ex );
			}
		}
		private SqlConnection OpenConnection()
		{
			// Stays null when opening fails and the flag is off. WriteEntry then builds its
			// command on a null connection, and the execution failure lands in WriteEntry's catch.
			SqlConnection sqlConnection = null;
			try
			{
				// A null connection string throws here too, inside the same try.
				if ( _connectionString.Equals( "" ) )
					{ throw new Exception( "Connection string is empty!" ); }
				sqlConnection            = new SqlConnection( _connectionString );
				sqlConnection.Open();
			}
			catch ( Exception ex )
			{
				ReportToEventLog( ex, 2, string.Empty );
				if ( _throwUnhandledException ) { throw ex; }
				else Console.Write( ex );
			}
			return sqlConnection;
		}
		private void CloseConnection( SqlConnection sc )
		{
			try
			{
				sc.Close();
			}
			catch ( Exception ex )
			{
				ReportToEventLog( ex, 2, string.Empty );
				if ( _throwUnhandledException ) { throw ex; }
				else Console.Write( ex );
			}
		}
		private Dictionary<string, string> UnpackMessage ( string message )
		{
			Dictionary<string, string> result = new Dictionary<string, string>();
			// Empty input yields an empty dictionary, which WriteEntry turns into a parse error.
			if ( message.Equals( "" ) )
				{ return result; }
			result.Add( SQL_LOGLEVEL, "" );
			result.Add( SQL_DATETIME, "" );
			result.Add( SQL_CALLER, "" );
			result.Add( SQL_MESSAGE, "" );
			result.Add( SQL_EXCEPTION, "" );
			// Expected layout: character 0 is the level code, characters 2 to 24 are a
			// 23-character timestamp, and the caller starts at index 29.
			char logEntryType   = Convert.ToChar ( message.Substring ( 0, 1 ) );
			result[SQL_LOGLEVEL] = _logLevelExtensive ? _log.GetLevelSpecifierReverse( logEntryType ) : logEntryType.ToString();
			result[SQL_DATETIME] = message.Substring ( 2, 23 );
			// The caller runs from index 29 up to the next '-'. For example, a '-' at index 45
			// gives a 16-character caller.
			var callerLenght     = message.IndexOf( '-', 29 ) - 29;
			// The caller is kept only if it is 1 to 254 characters long. With no '-' after index
			// 29, IndexOf returns -1, the length is -30, and the caller stays empty.
			if ( callerLenght > 0 && callerLenght < 255 )
				{ result[SQL_CALLER] = message.Substring ( 29, callerLenght ); }
			// The message starts two characters past that '-', at 47 in the example. With no '-',
			// begin is 1, so the message starts right after the level code.
			int begin            = message.IndexOf ( '-', 29 ) + 2;
			// A case-insensitive match of this marker from index 30 splits the text. Everything
			// before it is the message; the marker and the rest become the exception text.
			int end              = message.IndexOf( "Exception occurred.", 30, StringComparison.OrdinalIgnoreCase );
			if ( end > 0 )
			{
				result[SQL_MESSAGE]   = message.Substring ( begin, end - begin );
				// Asterisks are removed from the exception part and surrounding whitespace is
				// trimmed.
				result[SQL_EXCEPTION] = message.Substring( end, message.Length - end ).Replace( "*", "" ).Trim();
			}
			else
				{ result[SQL_MESSAGE] = message.Substring ( begin, message.Length - begin ); }
			return result;
		}
		#endregion Functions
	}
}
