/*
 * Tests program start through Main. It checks the texts and lists taken from the name file, and a
 * job list passed as the only argument. It also covers the culture and translation-check switches,
 * and the file spec list read from a registry value. Finally, it checks that window state saved at
 * close comes back at the next start.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FileToolsGUI;
using Microsoft.Win32;
using Xunit;

/// <summary>The program's starts, as Main joins the window with its name file and settings.</summary>
public class ProgramTests
{
    [Fact]
    public void StartShowsTheNameFileTextsSpecsAndVersions()
    {
        App.Run( new string[0], f =>
        {
            Assert.Equal( "Batch Conversion", f.Text );
            // Menu texts come from the name file, with & marking each access key.
            Assert.Equal( "&File", App.Get<ToolStripMenuItem>( f, "fileToolStripMenuItem" ).Text );
            Assert.Equal( "Save &As...", App.Get<ToolStripMenuItem>( f, "saveAsToolStripMenuItem" ).Text );
            Assert.Contains( "Document files (*.nwd)", App.SpecCombo( f ).Items.Cast<string>() );
            Assert.Equal( new[] { "2015", "2016", "2017", "2018", "2019" }, App.Get<ComboBox>( f, "VersionComboBox" ).Items.Cast<string>() );
        } );
        Assert.Empty( App.Messages );
    }

    [Theory]
    [InlineData( true )]
    [InlineData( false )]
    public void JobListArgumentIsLoadedAndDeletedOnlyFromTheTempFolder( bool in_temp )
    {
        // The list goes either directly in the temp folder or in a subfolder of it, which decides
        // whether it gets deleted.
        string list = Path.Combine( in_temp ? Path.GetTempPath() : App.TempDir(), Guid.NewGuid().ToString( "N" ) + ".txt" );
        // The blank line is dropped on loading.
        File.WriteAllLines( list, new[] { "/data/a.nwd", "", "/data/*.nwc" } );
        App.Run( new[] { list }, f =>
            Assert.Equal( new[] { "/data/a.nwd", "/data/*.nwc" }, App.FilesList( f ).Items.Cast<string>() ) );
        // Deleted only when it sat directly in the temp folder; the copy in a subfolder survives.
        Assert.Equal( !in_temp, File.Exists( list ) );
    }

    [Theory]
    [InlineData( "fr-FR", "FRA" )]
    [InlineData( "xx-XX", "ENU" )]
    public void CultureFallsBackToEnglishFilesAndPicksTheHelpSuffix( string culture, string suffix )
    {
        // /t followed by a culture chooses it; fr-FR picks the suffix FRA and an unknown culture
        // ENU, yet both use the en-US help file and the English texts.
        App.Run( new[] { "/t", culture }, f =>
        {
            Assert.EndsWith( "/" + suffix + "/?guid=GUID-3EC4C7E0-479C-42FD-88CB-1FC46AD0D08E", f.m_help_url );
            Assert.Equal( Path.Combine( App.Dir, "en-US", "html/files/GUID-3EC4C7E0-479C-42FD-88CB-1FC46AD0D08E.htm" ), f.m_help_file );
            // The help file must exist beside the program for this test.
            Assert.True( File.Exists( f.m_help_file ) );
            Assert.Equal( "Batch Conversion", f.Text );
        } );
    }

    [Fact]
    public void TranslationCheckPrefixesEveryName()
    {
        App.Run( new[] { "/t" }, f =>
        {
            // /t alone prefixes every name, and so every text built from them, with >>>.
            Assert.All( f.m_names.Values, v => Assert.StartsWith( ">>>", v ) );
            Assert.Equal( ">>>Batch Conversion", f.Text );
            Assert.Equal( ">>>E&xit", App.Get<ToolStripMenuItem>( f, "exitToolStripMenuItem" ).Text );
        } );
    }

    [Theory]
    [InlineData( "|Drawings (*.dwg)|*.dwg", new[] { "All document files (*.nwd;*.nwf;*.nwc)", "Drawings (*.dwg)" } )]
    [InlineData( "", null )]
    [InlineData( null, null )]
    public void FileSpecListComesFromTheRegistryValue( string value, string[] expected )
    {
        // A test key under the current user, deleted before and after so each case starts clean.
        const string key = @"Software\FileToolsGUITests";
        Registry.CurrentUser.DeleteSubKeyTree( key, false );
        if ( value != null )
        {
            using ( RegistryKey k = Registry.CurrentUser.CreateSubKey( key ) ) k.SetValue( "Exts", value );
        }
        // /filespec names the value as the key path, a slash, then the value name.
        App.Run( new[] { "/t", "en-US", "/filespec", @"HKEY_CURRENT_USER\" + key + "/Exts" }, f =>
        {
            // The spec saved at the last close may follow the list's own entries.
            string[] items = App.SpecCombo( f ).Items.Cast<string>().ToArray();
            // An empty or absent value gives the built-in list; a value's entries follow one for
            // all document files.
            expected = expected ?? new[] { "All model files (*.nwd;*.nwf;*.nwc;*.dwg;*.dxf)", "Document files (*.nwd)",
                "Review files (*.nwf)", "Cache files (*.nwc)", "Drawing files (*.dwg;*.dxf)", "All files (*.*)" };
            Assert.Equal( expected, items.Take( expected.Length ) );
        } );
        Registry.CurrentUser.DeleteSubKeyTree( key, false );
    }

    [Fact]
    public void ClosingSavesTheStateThatTheNextStartRestores()
    {
        string dir = App.TempDir();
        App.Run( new string[0], f =>
        {
            f.OutputDirectory.Text = dir;
            App.Get<RadioButton>( f, "OutputToDirectoryOption" ).Checked = true;
            App.Get<TabControl>( f, "tabControl1" ).SelectTab( "tabPage2" );
            App.Get<ComboBox>( f, "VersionComboBox" ).Text = "2016";
            f.dirListBox1.Path = dir;
        } );
        // Reloads the settings from storage, so the second start reads what the first close wrote
        // rather than values still held in memory.
        App.Type( "Settings" ).GetMethod( "Reload" ).Invoke( App.Type( "Settings" ).GetProperty( "Default" ).GetValue( null ), null );
        App.Run( new string[0], f =>
        {
            Assert.Equal( dir, f.OutputDirectory.Text );
            Assert.Equal( "tabPage2", App.Get<TabControl>( f, "tabControl1" ).SelectedTab.Name );
            Assert.False( App.Get<RadioButton>( f, "SameDirAsSourceFiles" ).Checked );
            // Run is enabled because the restored folder output has a folder.
            Assert.True( f.RunCommand.Enabled );
            Assert.Equal( "2016", App.Get<ComboBox>( f, "VersionComboBox" ).Text );
            // The folder list's saved path comes back as the file list's path.
            Assert.Equal( dir, f.fileListBox1.Path );
        } );
    }
}
