// Stand-in for the DriveListBox of the VB6 compatibility library (Microsoft.VisualBasic.Compatibility.VB6),
// which no registry serves: a ComboBox of this machine's drives, with the members FileToolsGUI uses.
using System;
using System.IO;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    public class DriveListBox : ComboBox
    {
        public DriveListBox()
        {
            DropDownStyle = ComboBoxStyle.DropDownList;
            Items.AddRange( Environment.GetLogicalDrives() );
            Drive = Directory.GetCurrentDirectory();
        }

        /// <summary>
        /// The selected drive. Setting a path selects its drive; a drive the machine lacks throws
        /// IOException.
        /// </summary>
        public string Drive
        {
            get { return SelectedItem as string ?? ""; }
            set
            {
                string root = Path.GetPathRoot( value );
                foreach ( string drive in Items )
                {
                    if ( String.Equals( drive, root, StringComparison.OrdinalIgnoreCase ) )
                    {
                        SelectedItem = drive;
                        return;
                    }
                }
                throw new IOException( "No drive " + value );
            }
        }
    }
}
