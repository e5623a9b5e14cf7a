/*
 * Tests the main window through its own controls and handlers inside App.Run. The areas covered
 * are browsing that drives the file list, the input list and its menu states, loading and saving
 * job files, the output choices that enable Run and Schedule, and what Run passes to the task
 * runner or refuses. Each test gets a fresh window. State saved at close can reappear at the next
 * start, so each test sets the controls it asserts on.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using FileToolsGUI;
using FileToolsUtils = Autodesk.Pelvotor.FileToolsUtils;
using Xunit;

/// <summary>The window's jobs: browsing, the input list, job files, output options and Run.</summary>
public class Form1Tests
{
    /// <summary>
    /// Menu items are private fields, read by reflection.
    /// </summary>
    static ToolStripMenuItem Menu( Form1 f, string name ) { return App.Get<ToolStripMenuItem>( f, name ); }

    /// <summary>
    /// One subfolder and three empty files with different extensions, so each file spec matches a
    /// known subset.
    /// </summary>
    static string Folder()
    {
        string dir = App.TempDir();
        Directory.CreateDirectory( Path.Combine( dir, "sub" ) );
        foreach ( string name in new[] { "a.nwd", "b.nwf", "c.txt" } )
        {
            File.WriteAllText( Path.Combine( dir, name ), "" );
        }
        return dir;
    }

    [Fact]
    public void BrowsingFollowsTheFolderAndTheFileSpec()
    {
        string dir = Folder();
        App.Run( new string[0], f =>
        {
            f.dirListBox1.Path = Path.Combine( dir, "sub" );
            // Given a full folder path, Drive keeps only its root, and the next steps rely on the
            // folder list staying at sub.
            f.driveListBox1.Drive = dir;
            Assert.Equal( Path.GetPathRoot( dir ), f.driveListBox1.Drive );
            // Double-clicking the parent entry opens it, and the file list follows.
            f.dirListBox1.SelectedIndex = f.dirListBox1.Items.Count - 2;
            // The test relies on the second-last entry being the parent of sub, which has no
            // subfolders; the protected OnDoubleClick is called as a real double-click would.
            App.Call( f.dirListBox1, "OnDoubleClick", EventArgs.Empty );
            Assert.Equal( dir, f.dirListBox1.Path );
            Assert.Equal( dir, f.fileListBox1.Path );
            ComboBox spec = App.SpecCombo( f );
            // A spec entry is narrowed to the pattern in its parentheses, so only a.nwd is listed.
            spec.Text = "Document files (*.nwd)";
            Assert.Equal( new[] { "a.nwd" }, f.fileListBox1.Items.Cast<string>() );
            // Typed patterns separated by semicolons also work, and the files come in name order,
            // not pattern order: b.nwf before c.txt.
            spec.Text = "*.txt;*.nwf";
            Assert.Equal( new[] { "b.nwf", "c.txt" }, f.fileListBox1.Items.Cast<string>() );
        } );
    }

    [Fact]
    public void InputListAddsFilesAndSpecsAndRemovesThem()
    {
        string dir = Folder();
        App.Run( new string[0], f =>
        {
            // Cleared first so the list holds only what this test adds.
            App.Click( f, "RemoveAll_Click" );
            f.dirListBox1.Path = dir;
            f.fileListBox1.Path = dir;
            // *.* lists all three files, so both picks can be selected.
            App.SpecCombo( f ).Text = "*.*";
            f.fileListBox1.SelectedItem = "a.nwd";
            App.Click( f, "AddFiles_Click" );
            f.fileListBox1.ClearSelected();
            f.fileListBox1.SelectedItem = "c.txt";
            // A double-click arrives as a left-button mouse event with a click count of two; with
            // Add clicked too, the assertion still expects c.txt once.
            App.Call( f, "fileListBox1_MouseDoubleClick", f, new MouseEventArgs( MouseButtons.Left, 2, 0, 0, 0 ) );
            App.Click( f, "AddFiles_Click" );
            App.SpecCombo( f ).Text = "Review files (*.nwf)";
            App.Click( f, "AddFileSpec_Click" );
            ListBox list = App.FilesList( f );
            Assert.Equal( new[] { "a.nwd", "c.txt", "*.nwf" }.Select( n => Path.Combine( dir, n ) ), list.Items.Cast<string>() );
            // Save As is enabled once the list has entries, while Save stays off because no job
            // file has been opened.
            Assert.True( Menu( f, "saveAsToolStripMenuItem" ).Enabled );
            Assert.False( Menu( f, "saveToolStripMenuItem" ).Enabled );
            list.SelectedIndex = 1;
            // Removes only the selected second entry and keeps the order of the rest.
            App.Click( f, "RemoveItem_Click" );
            Assert.Equal( new[] { "a.nwd", "*.nwf" }.Select( n => Path.Combine( dir, n ) ), list.Items.Cast<string>() );
            App.Click( f, "RemoveAll_Click" );
            Assert.Empty( list.Items );
            // Emptying the list turns Save As off again.
            Assert.False( Menu( f, "saveAsToolStripMenuItem" ).Enabled );
        } );
    }

    [Fact]
    public void FileMenuSavesOpensAndForgetsJobFiles()
    {
        string job = Path.Combine( App.TempDir(), "job.txt" );
        App.Run( new string[0], f =>
        {
            // New clears the list and forgets the current job file, which the checks after the
            // second New confirm.
            App.Click( f, "newToolStripMenuItem_Click" );
            // A task loaded directly fills the input list; its paths need not exist, since nothing
            // is expanded here.
            f.LoadNWTask( new FileToolsUtils.NWTask() { m_input_files = { "/d/a.nwd", "/d/*.nwc" } } );
            // The job file holds one input per line, as the ReadAllLines check below shows.
            f.SaveTextFile( job );
            App.Click( f, "newToolStripMenuItem_Click" );
            Assert.Empty( App.FilesList( f ).Items );
            Assert.False( Menu( f, "saveToolStripMenuItem" ).Enabled );
            // Opening a job makes it the current file, which enables Save.
            f.LoadTextFile( job );
            Assert.Equal( new[] { "/d/a.nwd", "/d/*.nwc" }, App.FilesList( f ).Items.Cast<string>() );
            Assert.True( Menu( f, "saveToolStripMenuItem" ).Enabled );
            // Save writes back to the job file that was opened.
            App.FilesList( f ).Items.RemoveAt( 0 );
            App.Click( f, "saveToolStripMenuItem_Click" );
            Assert.Equal( new[] { "/d/*.nwc" }, File.ReadAllLines( job ) );
            // A job file that cannot be read leaves the list empty and says why.
            f.LoadTextFile( job + ".missing" );
            Assert.Empty( App.FilesList( f ).Items );
            Assert.Contains( "job.txt.missing", App.Messages.Single() );
            // One that cannot be written, here a name taken by a folder, says why as well.
            f.SaveTextFile( App.Dir );
            Assert.Contains( App.Dir, App.Messages.Last() );
            // Exit closes and disposes the window inside the action, so App.Run skips its own
            // Close.
            App.Click( f, "exitToolStripMenuItem_Click" );
            Assert.True( f.IsDisposed );
        } );
    }

    [Fact]
    public void RunAndScheduleNeedTheChosenOutput()
    {
        App.Run( new string[0], f =>
        {
            TabControl tabs = App.Get<TabControl>( f, "tabControl1" );
            // Each tab is selected before its output fields are tested, since the enabled state
            // follows the output chosen there.
            tabs.SelectTab( "tabPage1" );
            // An empty output file disables both commands, and any text enables them without
            // checking that the path exists.
            f.OutputFile.Text = "";
            Assert.False( f.RunCommand.Enabled || f.ScheduleCommand.Enabled );
            f.OutputFile.Text = "/out/x.nwd";
            Assert.True( f.RunCommand.Enabled && f.ScheduleCommand.Enabled );
            tabs.SelectTab( "tabPage2" );
            f.OutputDirectory.Text = "";
            // An empty output folder disables both commands, while writing beside the sources
            // needs no folder and enables them.
            App.Get<RadioButton>( f, "OutputToDirectoryOption" ).Checked = true;
            Assert.False( f.RunCommand.Enabled || f.ScheduleCommand.Enabled );
            App.Get<RadioButton>( f, "SameDirAsSourceFiles" ).Checked = true;
            Assert.True( f.RunCommand.Enabled && f.ScheduleCommand.Enabled );
            CheckBox log = App.Get<CheckBox>( f, "LogEvents" );
            // The log file field is enabled only while logging is on.
            log.Checked = true;
            Assert.True( f.LogFile.Enabled );
            log.Checked = false;
            Assert.False( f.LogFile.Enabled );
        } );
    }

    [Fact]
    public void RunHandsTheJobToTheTaskRunner()
    {
        string dir = App.TempDir();
        string log = Path.Combine( dir, "run.log" );
        string cwd = Directory.GetCurrentDirectory();
        // The current folder is moved to the program folder for the run and restored in finally,
        // so later tests see it unchanged.
        Directory.SetCurrentDirectory( App.Dir );
        try
        {
            App.Run( new string[0], f =>
            {
                f.LoadNWTask( new FileToolsUtils.NWTask()
                {
                    m_input_files = { "/d/a.nwd", "/d/*.nwc" },
                    m_output = Path.Combine( dir, "all.nwd" ),
                    m_log_file = log,
                    m_overwrite_output = true,
                    m_overwrite_log = true
                } );
                // Run starts the runner and returns without waiting, so the window may close while
                // the runner is still writing.
                App.Click( f, "RunCommand_Click" );
            } );
            // The runner is started and not waited on: wait for its three lines.
            for ( int i = 0; i < 200 && ( !File.Exists( log ) || File.ReadAllLines( log ).Length < 3 ); ++i ) Thread.Sleep( 100 );
        }
        finally
        {
            Directory.SetCurrentDirectory( cwd );
        }
        string[] lines = File.ReadAllLines( log );
        // The first line is /i with a source file, then the output file, /over and the log because
        // both overwrite flags are set, and /version with a four-character value starting 20.
        Assert.Matches( "^/i .+ /of " + dir + "/all.nwd /over /log " + log + " /version 20..$", lines[ 0 ] );
        // Each further line pairs one input, a file or an unexpanded spec, with the output it goes
        // to.
        Assert.Equal( new[] { "/d/a.nwd -> /of " + dir + "/all.nwd", "/d/*.nwc -> /of " + dir + "/all.nwd" }, lines.Skip( 1 ) );
    }

    [Fact]
    public void RunRefusesAMissingRunnerAndOutputThatOverwritesAnInput()
    {
        string dir = App.TempDir();
        App.Run( new string[0], f =>
        {
            // The output differs from the first input only in case, yet is refused as the same
            // file.
            FileToolsUtils.NWTask task = new FileToolsUtils.NWTask()
            {
                m_input_files = { Path.Combine( dir, "A.NWD" ), Path.Combine( dir, "*.nwc" ) },
                m_output = Path.Combine( dir, "a.nwd" )
            };
            f.LoadNWTask( task );
            App.Click( f, "RunCommand_Click" );
            // Second case: converting into the input folder itself, with specs as inputs; the
            // expected message is checked at the end.
            task.m_output_type = FileToolsUtils.NWTask.OutputType.Dir;
            task.m_output = dir;
            task.m_input_files[ 0 ] = Path.Combine( dir, "*.nwd" );
            f.LoadNWTask( task );
            App.Click( f, "RunCommand_Click" );
            // Changing the runner's name in m_names makes the third Run fail to find it in the
            // program folder.
            f.m_names[ "scheduled_task_runner" ] = "missing.exe";
            App.Click( f, "RunCommand_Click" );
        } );
        // Each refused Run shows exactly one message box, so three texts are recorded, in order.
        Assert.Equal( new[] {
            "The output file " + dir + "/a.nwd is also an input file. Choose another output file.",
            "The output file a.nwd would overwrite the input " + dir + "/a.nwd. Choose another output directory.",
            "The task runner missing.exe was not found in the program folder." }, App.Messages );
    }
}
