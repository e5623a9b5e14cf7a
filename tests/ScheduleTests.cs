/*
 * Tests the task name dialog that Schedule shows. ClickOk shows it modally over the window and
 * uses idle ticks to click OK and then, if OK was refused, Cancel, so each call returns the
 * dialog's result. Refusal messages are caught by App's idle handler. Existing names are looked up
 * in a Tasks folder under the current folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using FileToolsGUI;
using Xunit;

/// <summary>The task dialog of Schedule, with the names the program gives it.</summary>
public class ScheduleTests
{
    /// <summary>Shows the dialog as Schedule does, clicks OK, and Cancel if OK was refused.</summary>
    static DialogResult ClickOk( Form1 f, string name )
    {
        PasswordForm pf = new PasswordForm();
        // The dialog takes its texts from the window's names.
        pf.LoadNames( f.m_names );
        pf.FillForm( name, "user", "" );
        int clicks = 0;
        bool refused = false;
        // Records whether the last close was cancelled, which is how a refused OK shows.
        pf.FormClosing += ( s, e ) => refused = e.Cancel;
        EventHandler idle = ( s, e ) =>
        {
            // At most two clicks: OK on the first tick, then Cancel once if OK left the dialog
            // open.
            if ( clicks == 0 ) { ++clicks; pf.AcceptButton.PerformClick(); }
            else if ( clicks == 1 && refused ) { ++clicks; pf.CancelButton.PerformClick(); }
        };
        Application.Idle += idle;
        try { return pf.ShowDialog( f ); }
        finally { Application.Idle -= idle; }
    }

    [Fact]
    public void TaskDialogRefusesInvalidAndExistingNames()
    {
        string cwd = Directory.GetCurrentDirectory();
        // A fresh current folder holds only Tasks/Nightly.job, so Nightly exists and Weekly does
        // not.
        Directory.SetCurrentDirectory( App.TempDir() );
        Directory.CreateDirectory( "Tasks" );
        File.WriteAllText( Path.Combine( "Tasks", "Nightly.job" ), "" );
        DialogResult invalid = DialogResult.None, existing = DialogResult.None, fresh = DialogResult.None;
        try
        {
            App.Run( new string[0], f =>
            {
                // A colon is one of the refused characters.
                invalid = ClickOk( f, "Night:ly" );
                existing = ClickOk( f, "Nightly" );
                fresh = ClickOk( f, "Weekly" );
            } );
        }
        finally
        {
            Directory.SetCurrentDirectory( cwd );
        }
        // Refused names end by Cancel, and only Weekly is accepted.
        Assert.Equal( new[] { DialogResult.Cancel, DialogResult.Cancel, DialogResult.OK }, new[] { invalid, existing, fresh } );
        Assert.Equal( new[] {
            "A task name may not contain any of these characters: . \\ / : * ? \" < > |",
            "A task of that name already exists. Choose another name." }, App.Messages );
    }
}
