using System;
using System.IO;

namespace Autodesk.Pelvotor.FileToolsUtils
{
    public static class FTUtil
    {
        /// <summary>
        /// The folder of the program's own assembly, where the name files, the help and the task
        /// runner are looked up.
        /// </summary>
        public static string AppPath()
        {
            return Path.GetDirectoryName( typeof( FTUtil ).Assembly.Location );
        }

        public static string Combine( params string[] parts )
        {
            return Path.Combine( parts );
        }

        /// <summary>
        /// appPath/culture/file when it exists, else appPath/defaultCulture/file. An empty culture
        /// goes straight to the default.
        /// </summary>
        public static string FindNameFile( string appPath, string culture, string defaultCulture, string file )
        {
            string path = Combine( appPath, culture, file );
            if ( culture.Length > 0 && File.Exists( path ) )
            {
                return path;
            }
            return Combine( appPath, defaultCulture, file );
        }

        /// <summary>
        /// True when the file lies in the system temp folder; full paths are compared ignoring case.
        /// </summary>
        public static bool IsTempFile( string path )
        {
            char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            string dir = Path.GetDirectoryName( Path.GetFullPath( path ) ).TrimEnd( separators );
            string temp = Path.GetFullPath( Path.GetTempPath() ).TrimEnd( separators );
            return String.Equals( dir, temp, StringComparison.OrdinalIgnoreCase );
        }

        /// <summary>
        /// The task scheduler keeps each task as &lt;name&gt;.job in the Tasks folder of the
        /// Windows folder.
        /// </summary>
        public static bool TaskNameExists( string name )
        {
            string windows = Environment.GetFolderPath( Environment.SpecialFolder.Windows );
            return File.Exists( Combine( windows, "Tasks", name + ".job" ) );
        }
    }
}
