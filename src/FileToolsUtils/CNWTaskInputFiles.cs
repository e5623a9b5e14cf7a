using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;

namespace Autodesk.Pelvotor.FileToolsUtils
{
    /// <summary>
    /// A file system that holds just the files in m_files.
    /// </summary>
    public class CDummyFileSystem
    {
        public List<string> m_files = new List<string>();
    }

    public class CNWTaskInputFiles
    {
        public List<string> m_file_specs = new List<string>();

        /// <summary>
        /// For each spec in order, the files of fs in the spec's folder whose names match the
        /// spec's name part ('*' and '?') and whose extension is one of extensions, all ignoring
        /// case.
        /// </summary>
        public List<string> Expand( List<string> extensions, CDummyFileSystem fs )
        {
            List<string> files = new List<string>();
            foreach ( string spec in m_file_specs )
            {
                string dir = Path.GetDirectoryName( spec );
                Regex name = new Regex( "^" + Regex.Escape( Path.GetFileName( spec ) ).Replace( @"\*", ".*" ).Replace( @"\?", "." ) + "$",
                    RegexOptions.IgnoreCase );
                foreach ( string file in fs.m_files )
                {
                    if ( String.Equals( Path.GetDirectoryName( file ), dir, StringComparison.OrdinalIgnoreCase ) &&
                         name.IsMatch( Path.GetFileName( file ) ) &&
                         extensions.Exists( ( e ) => String.Equals( e, Path.GetExtension( file ), StringComparison.OrdinalIgnoreCase ) ) )
                    {
                        files.Add( file );
                    }
                }
            }
            return files;
        }
    }
}
