// Stand-in for the FileListBox of the VB6 compatibility library (Microsoft.VisualBasic.Compatibility.VB6),
// which no registry serves: a ListBox of the file names in Path that match Pattern, with the members
// FileToolsGUI uses.
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class FileListBox : ListBox
    {
        private string m_path = Directory.GetCurrentDirectory();
        private string m_pattern = "*.*";

        public FileListBox()
        {
            Sorted = true;
            Refill();
        }

        public string Path
        {
            get { return m_path; }
            set { m_path = value; Refill(); }
        }

        /// <summary>
        /// One pattern or several separated by ';'.
        /// </summary>
        public string Pattern
        {
            get { return m_pattern; }
            set { m_pattern = value; Refill(); }
        }

        private void Refill()
        {
            BeginUpdate();
            Items.Clear();
            try
            {
                foreach ( string pattern in m_pattern.Split( ';' ) )
                {
                    foreach ( string file in Directory.GetFiles( m_path, pattern ) )
                    {
                        string name = System.IO.Path.GetFileName( file );
                        if ( !Items.Contains( name ) )
                        {
                            Items.Add( name );
                        }
                    }
                }
            }
            finally
            {
                EndUpdate();
            }
        }
    }
}
