/*
 * Drives the program for the tests. Run starts Program.Main on its own STA thread. An
 * Application.Idle handler there first closes any open message box, recording its text. It then
 * hands the first visible Form1 to the test's action once and closes that form, which lets Main
 * return. The other helpers reach private members by reflection, so a renamed field, handler or
 * method fails at run time rather than at compile time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FileToolsGUI;

/// <summary>
/// Starts the program through Program.Main on an STA thread. Once its window is up, the test's
/// action runs on it and the window is closed; every message box shown meanwhile is recorded in
/// Messages and closed, so none is left waiting.
/// </summary>
static class App
{
    public static readonly string Dir = Path.GetDirectoryName( typeof( Form1 ).Assembly.Location );
    public static readonly List<string> Messages = new List<string>();
    const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

    public static void Run( string[] args, Action<Form1> use )
    {
        // Written on the STA thread and read only after Join, which orders the write before the
        // read.
        Exception failure = null;
        // Written before the start and deleted after the thread ends or times out, even when the
        // window never closed.
        string session = Path.Combine( Dir, "session.nwlic" );
        File.WriteAllText( session, "# test session\n" );
        Messages.Clear();
        Thread thread = new Thread( () =>
        {
            bool used = false;
            EventHandler idle = ( s, e ) =>
            {
                // Message boxes are handled before the action, so a box shown during the action is
                // recorded and closed on an idle tick while the action waits for it.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault( f => f.GetType().Name == "MessageBoxForm" );
                if ( box != null )
                {
                    Messages.Add( (string)Field( box, "msgbox_text" ) );
                    box.Close();
                    return;
                }
                Form1 form = Application.OpenForms.OfType<Form1>().FirstOrDefault( f => f.Visible );
                if ( used || form == null )
                {
                    return;
                }
                // Set before the action runs, so an idle tick raised while the action is still
                // running does not start it a second time.
                used = true;
                try { use( form ); } catch ( Exception exc ) { failure = exc; }
                // Closing the main form ends Main's message loop; the action may already have
                // disposed it, as Exit does.
                if ( !form.IsDisposed ) form.Close();
            };
            Application.Idle += idle;
            // Main gets the test's arguments; an exception it throws arrives wrapped by reflection
            // and is unwrapped so the test sees the original type.
            try { Type( "Program" ).GetMethod( "Main", Any ).Invoke( null, new object[] { args } ); }
            catch ( TargetInvocationException exc ) { failure = exc.InnerException; }
            finally { Application.Idle -= idle; }
        } );
        // Windows Forms requires a single-threaded apartment on its UI thread.
        thread.SetApartmentState( ApartmentState.STA );
        // A background thread does not keep the test process alive if the window never closes and
        // Join gives up after 60 seconds.
        thread.IsBackground = true;
        thread.Start();
        bool ended = thread.Join( TimeSpan.FromSeconds( 60 ) );
        File.Delete( session );
        if ( !ended ) throw new TimeoutException( "The window did not close" );
        // Rethrown with its original stack, so an assertion failing inside the action fails the
        // test as itself.
        if ( failure != null ) ExceptionDispatchInfo.Capture( failure ).Throw();
    }

    public static Type Type( string name )
    {
        return typeof( Form1 ).Assembly.GetType( "FileToolsGUI." + name );
    }

    public static object Field( object o, string name )
    {
        return o.GetType().GetField( name, Any ).GetValue( o );
    }

    public static T Get<T>( object o, string name )
    {
        return (T)Field( o, name );
    }

    public static ListBox FilesList( Form1 f ) { return Get<ListBox>( f, "FilesList" ); }
    public static ComboBox SpecCombo( Form1 f ) { return Get<ComboBox>( f, "FileSpecCombo" ); }

    /// <summary>Calls a method of o by name, picking the overload by the number of arguments.</summary>
    public static object Call( object o, string name, params object[] args )
    {
        // Only the name and the parameter count are compared, so overloads that differ only in
        // parameter types cannot be told apart.
        MethodInfo m = o.GetType().GetMethods( Any ).First( x => x.Name == name && x.GetParameters().Length == args.Length );
        try { return m.Invoke( o, args ); }
        catch ( TargetInvocationException exc ) { ExceptionDispatchInfo.Capture( exc.InnerException ).Throw(); throw; }
    }

    /// <summary>Clicks a handler of the form as its control would.</summary>
    public static void Click( Form1 f, string handler )
    {
        // Passes the form as sender with EventArgs.Empty, so a handler that reads its sender sees
        // the form, not a control.
        Call( f, handler, f, EventArgs.Empty );
    }

    public static string TempDir()
    {
        // A new GUID names the folder, so tests never share files; nothing here deletes it.
        string dir = Path.Combine( Path.GetTempPath(), "ftgui-" + Guid.NewGuid().ToString( "N" ) );
        Directory.CreateDirectory( dir );
        return dir;
    }
}
