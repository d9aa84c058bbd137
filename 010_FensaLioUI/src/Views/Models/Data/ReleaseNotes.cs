using System;
using System.IO;
using System.Text;

namespace FensaLio.UI.Views.Models.Data
{
    /// <summary>
    /// Loads a release-notes text file. Its first line becomes Header, or the file name if that
    /// line is blank, and the rest becomes Text. If the file is missing or has no body, Header and
    /// Text stay null.
    /// </summary>
    public class ReleaseNotes
    {
        public string FileName;
        public string Header;
        public string Text;
        /// <summary>
        /// All fields stay null until the caller sets them.
        /// </summary>
        public ReleaseNotes()
        {
        }
        public ReleaseNotes(string fileName)
        {
            FileName = fileName;

            if( !String.IsNullOrEmpty( fileName ) && File.Exists( fileName ) )
            {
                using( TextReader _reader = new StreamReader( fileName ) )
                {
                    var header = _reader.ReadLine();
                    var _content = _reader.ReadToEnd();

                    _reader.Close();

                    if( !String.IsNullOrEmpty( _content ) )
                    {
                        var builder = new StringBuilder();
                        if( String.IsNullOrEmpty( header ) )
                        {
                            builder.Append( fileName );
                        }
                        else
                        {
                            builder.Append( header );
                        }
                        // Header always ends with a line break, so whatever is written after it
                        // starts on a new line.
                        builder.AppendLine();
                        Header = builder.ToString();

                        // Quotes and line breaks are stripped from both ends in any mix, so
                        // "\"Fixes\"\r\n" becomes "Fixes"; the two newlines added next then give
                        // exactly one blank line after it.
                        _content = _content.Trim('\"', '\n' , '\'' , '\r');
                        _content += "\n\n";
                        Text = _content;
                    }
                }
            }
        }
    }
}
