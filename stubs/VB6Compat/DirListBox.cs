// Stand-in for the DirListBox of the VB6 compatibility library (Microsoft.VisualBasic.Compatibility.VB6),
// which no registry serves: a ListBox of the current folder's parents and subfolders, with the members
// FileToolsGUI uses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class DirListBox : ListBox
    {
        private string m_path = "";
        private List<string> m_entries = new List<string>();

        public DirListBox()
        {
            Path = Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// The current folder; a missing one throws DirectoryNotFoundException.
        /// </summary>
        public string Path
        {
            get { return m_path; }
            set
            {
                DirectoryInfo dir = new DirectoryInfo( value );
                if ( !dir.Exists )
                {
                    throw new DirectoryNotFoundException( "No folder " + value );
                }
                List<DirectoryInfo> parents = new List<DirectoryInfo>();
                for ( DirectoryInfo d = dir; d != null; d = d.Parent )
                {
                    parents.Insert( 0, d );
                }
                m_path = dir.FullName;
                m_entries.Clear();
                BeginUpdate();
                Items.Clear();
                foreach ( DirectoryInfo d in parents )
                {
                    Add( d, m_entries.Count );
                }
                int current = m_entries.Count - 1;
                foreach ( DirectoryInfo d in dir.GetDirectories().OrderBy( ( sub ) => sub.Name ) )
                {
                    Add( d, parents.Count );
                }
                EndUpdate();
                SelectedIndex = current;
            }
        }

        private void Add( DirectoryInfo dir, int depth )
        {
            m_entries.Add( dir.FullName );
            Items.Add( new string( ' ', 2 * depth ) + dir.Name );
        }

        /// <summary>
        /// The double-clicked entry becomes the Path before the DoubleClick event is raised.
        /// </summary>
        protected override void OnDoubleClick( EventArgs e )
        {
            if ( SelectedIndex >= 0 )
            {
                Path = m_entries[ SelectedIndex ];
            }
            base.OnDoubleClick( e );
        }
    }
}
