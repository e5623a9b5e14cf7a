/*
 * Starts the main window. It loads an optional text file, finds and parses the localized name
 * table and help file, and builds the help link from a language code. It then fills the file-spec
 * and version combos, calls LoadState and runs the form. Arguments are positional: args[0] is a
 * text file or "/t", args[1] is a culture name such as "de-DE", and "/filespec" followed by a
 * registry path may come third and fourth.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using Autodesk.Pelvotor.FileToolsUtils;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace FileToolsGUI
{
    static class Program
    {
        [DllImport("kernel32.dll")]
        static extern ushort GetUserDefaultLangID();

        /// <summary>
        /// Any SystemException while reading, such as a missing file or denied access, shows a
        /// message and yields an empty table instead of stopping startup. Otherwise the parser
        /// turns the text into the returned dictionary.
        /// </summary>
        static Dictionary<string, string> LoadFile(string name_file_path, CNameParser parser)
        {
            string text = "";

            try
            {
                text = File.ReadAllText(name_file_path);
            }
            catch (System.SystemException)
            {
                MessageBox.Show("Unable to load resources from " + name_file_path);    
                return new Dictionary<string, string>();
            }

            return parser.Read(text);
        }

        static void TestNWTRoundTrip()
        {
            NWTask member = new NWTask();
            Dictionary<string, NWTask> tasks = new Dictionary<string, NWTask>();

            foreach (KeyValuePair<string, NWTask> kvp in tasks)
            {
                Form1 test = new Form1();
                test.LoadNWTask( kvp.Value );

                if (member != test.ExtractNWTask()) ;
            }
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main( string[] args )
        {
            const string name_file = "filetools_gui.name";
            const string help_file = @"html/files/GUID-3EC4C7E0-479C-42FD-88CB-1FC46AD0D08E.htm";
            const string guid_fragment = "GUID-3EC4C7E0-479C-42FD-88CB-1FC46AD0D08E";
            const string help_url_t = "http://help.example/view/NAV/2016/{0}/?guid=" + guid_fragment;
            string file = "";
            string appPath = FTUtil.AppPath();

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault( false );

            Form1 form = new Form1();
            string name_file_path = "";
            Dictionary<string, string> dictionary_pelvotor_AllLang_2012 = new Dictionary<string, string>()
            {
                {"en-us", "ENU"},
                {"de-de", "DEU"},
                {"es-es", "ESP"},
                {"fr-fr", "FRA"},
                {"it-it", "ITA"},
                {"ja-jp", "JPN"},
                {"ko-kr", "KOR"},
                {"pt-br", "PTB"},
                {"ru-ru", "RUS"},
                {"zh-cn", "CHS"},
                {"zh-tw", "CHT"}
            };

            // The argument is lowered before comparing, so "/T" also means test mode. Any other
            // first argument is loaded as a text file and deleted afterwards if FTUtil reports it
            // as a temporary file.
            if ( args.Length >= 1 )
            {
                if ( args[ 0 ].ToLower() != "/t" )
                {
                    form.LoadTextFile( args[ 0 ] );
                    if ( FTUtil.IsTempFile( args[ 0 ] ) )
                    {
                        File.Delete( args[ 0 ] );
                    }
                }
            }

            LoadFile( FTUtil.Combine( appPath, "session.nwlic" ), new CSessionParser() );

            string langSuffix = "ENU";
            // A culture name in args[1] selects the name file and help file; without it an empty
            // language string is passed instead.
            if ( args.Length >= 2 )
            {
                name_file_path = FTUtil.FindNameFile( appPath, args[ 1 ], "en-US", name_file );
                form.m_help_file = FTUtil.FindNameFile( appPath, args[ 1 ], "en-US", help_file );
                
                // TryGetValue sets langSuffix to null on a miss, so the reset is required: "EN-GB"
                // lowers to "en-gb", is not in the table, and gives "ENU".
                if ( !dictionary_pelvotor_AllLang_2012.TryGetValue( args[ 1 ].ToLowerInvariant(), out langSuffix ) )
                {
                    langSuffix = "ENU";
                }

                if ( args.Length >= 4 )
                {
                    // Unlike "/t", "/filespec" is matched case-sensitively and only when a fourth
                    // argument is present.
                    if ( args[ 2 ] == "/filespec" ) file = args[ 3 ];
                }
            }
            else
            {
                name_file_path = FTUtil.FindNameFile( appPath, "", "en-US", name_file );
                form.m_help_file = FTUtil.FindNameFile( appPath, "", "en-US", help_file );
            }
            // Places the three-letter suffix in {0}, so "de-DE" gives "DEU".
            form.m_help_url = String.Format( help_url_t, langSuffix );
            form.m_names = LoadFile( name_file_path, new CNameParser() );
            // Test mode applies only when "/t" is the sole argument. Each value gains a ">>>"
            // prefix, so "OK" is shown as ">>>OK".
            if ( args.Length == 1 && args[ 0 ].ToLower() == "/t" )
            {
                Dictionary<string, string> dict2 = new Dictionary<string, string>();
                foreach ( KeyValuePair<string, string> entry in form.m_names )
                {
                    dict2[entry.Key] = ">>>" + entry.Value;
                }
                form.m_names = dict2;
            }

            if ( file.Length > 0 )
            {
                // The path splits into a registry key and a value name:
                // "HKEY_CURRENT_USER\Software\X\Action" reads value "Action" under key
                // "HKEY_CURRENT_USER\Software\X".
                string regfile = Path.GetFileName( file );
                string regpath = Path.GetDirectoryName( file );
                try
                {
                    // A missing key makes GetValue return null, so the Length test throws; that
                    // and any other SystemException fall through to the generic list below.
                    string extns = (string)Microsoft.Win32.Registry.GetValue( regpath, regfile, "" );
                    if ( extns.Length == 0 )
                    {
                        // Action file has no extensions defined so just use generic list
                        form.FillFileSpecCombo( form.m_names[ "file_spec_combo_entries" ].Split( '|' ), false );
                    }
                    else
                    {
                        // Create 'custom' file filter strings
                        form.FillFileSpecCombo( ( form.m_names[ "filetools_all_nw_files" ] + extns ).Split( '|' ), true );
                    }
                }
                catch ( System.SystemException )
                {
                    form.FillFileSpecCombo( form.m_names[ "file_spec_combo_entries" ].Split( '|' ), false );
                }
            }
            else
            {
                form.FillFileSpecCombo( form.m_names[ "file_spec_combo_entries" ].Split( '|' ), false );
            }
            form.FillVersionCombo();
            form.LoadNames();
            form.LoadState();
            // Blocks until this form closes, after which Main returns.
            Application.Run( form );
        }
    }
}
