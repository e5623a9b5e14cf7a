using System;
using System.Collections.Generic;

namespace Autodesk.Pelvotor.FileToolsUtils
{
    /// <summary>
    /// Reads a name file: one key=value a line, split at the first '='. Blank lines and lines
    /// starting with '#' are skipped.
    /// </summary>
    public class CNameParser
    {
        public Dictionary<string, string> Read( string text )
        {
            Dictionary<string, string> names = new Dictionary<string, string>();
            string[] lines = text.Split( '\n' );
            for ( int i = 0; i < lines.Length; ++i )
            {
                string line = lines[ i ].TrimEnd( '\r' );
                if ( line.Trim().Length == 0 || line.StartsWith( "#" ) )
                {
                    continue;
                }
                int eq = line.IndexOf( '=' );
                if ( eq < 0 )
                {
                    throw new FormatException( String.Format( "Line {0} has no '=': {1}", i + 1, line ) );
                }
                names[ line.Substring( 0, eq ) ] = line.Substring( eq + 1 );
            }
            return names;
        }
    }

    /// <summary>
    /// The session file session.nwlic is a name file too.
    /// </summary>
    public class CSessionParser : CNameParser
    {
    }
}
