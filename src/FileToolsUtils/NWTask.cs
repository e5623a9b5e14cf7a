using System;
using System.Collections.Generic;

namespace Autodesk.Pelvotor.FileToolsUtils
{
    /// <summary>
    /// One conversion job. Its file holds only the input list, one file or spec a line; the
    /// output settings travel as the runner's arguments.
    /// </summary>
    public class NWTask
    {
        public enum OutputType { File, Dir, SameDirAsSource }

        public List<string> m_input_files = new List<string>();
        public OutputType m_output_type = OutputType.File;
        public string m_output = "";
        public bool m_view_on_output = false;
        public bool m_overwrite_output = false;
        public string m_log_file = "";
        public bool m_overwrite_log = false;
        public string m_output_file_version = "";
        public string m_input_source_file = "";

        public void Save( CNWStreamWriter sw )
        {
            foreach ( string f in m_input_files )
            {
                sw.m_sr.WriteLine( f );
            }
        }

        /// <summary>
        /// Replaces the input list with the file's non-blank lines; other fields keep their values.
        /// </summary>
        public void Load( CNWStreamReader sr )
        {
            m_input_files = new List<string>();
            string line;
            while ( ( line = sr.m_sr.ReadLine() ) != null )
            {
                if ( line.Trim().Length > 0 )
                {
                    m_input_files.Add( line );
                }
            }
        }

        /// <summary>
        /// The runner's arguments, an option and its value as separate items. With quote true every
        /// path is wrapped in double quotes, so the items can be joined with spaces.
        /// </summary>
        public string[] GenerateCommandLineArgs( bool quote )
        {
            Func<string, string> path = ( p ) => quote ? "\"" + p + "\"" : p;
            List<string> args = new List<string>() { "/i", path( m_input_source_file ) };
            switch ( m_output_type )
            {
                case OutputType.File:
                    args.Add( "/of" );
                    args.Add( path( m_output ) );
                    break;
                case OutputType.Dir:
                    args.Add( "/od" );
                    args.Add( path( m_output ) );
                    break;
                default:
                    args.Add( "/osd" );
                    break;
            }
            args.Add( m_overwrite_output ? "/over" : "/inc" );
            if ( m_log_file.Length > 0 )
            {
                args.Add( "/log" );
                args.Add( path( m_log_file ) );
                if ( !m_overwrite_log )
                {
                    args.Add( "/appendlog" );
                }
            }
            if ( m_view_on_output )
            {
                args.Add( "/view" );
            }
            if ( m_output_file_version.Length > 0 )
            {
                args.Add( "/version" );
                args.Add( m_output_file_version );
            }
            return args.ToArray();
        }
    }
}
