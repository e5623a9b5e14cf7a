/*
 * Tests the library rules directly, with no window. They cover how a name file is parsed and where
 * it is looked up by culture. They also cover which runner arguments a task produces, and how
 * input specs expand against a file system passed in as an object.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Pelvotor.FileToolsUtils;
using Xunit;

/// <summary>The rules of the FileToolsUtils library that the jobs rest on.</summary>
public class LibraryTests
{
    [Fact]
    public void NameParserSplitsAtTheFirstEqualsAndRefusesALineWithout()
    {
        // Comment and blank lines are skipped; a value keeps everything after the first equals
        // sign, and an empty value stays empty.
        Dictionary<string, string> names = new CNameParser().Read( "# comment\r\n\r\na=b=c\r\nempty=\n" );
        Assert.Equal( new Dictionary<string, string> { { "a", "b=c" }, { "empty", "" } }, names );
        FormatException exc = Assert.Throws<FormatException>( () => new CNameParser().Read( "a=b\n\nno equals\n" ) );
        Assert.Contains( "Line 3", exc.Message );
    }

    [Fact]
    public void FindNameFileFallsBackToTheDefaultCulture()
    {
        string app = App.TempDir();
        Directory.CreateDirectory( Path.Combine( app, "de-DE" ) );
        File.WriteAllText( Path.Combine( app, "de-DE", "x.name" ), "" );
        // The culture's folder wins when it holds the file; otherwise the default culture's path
        // is returned even though that folder was never created.
        Assert.Equal( Path.Combine( app, "de-DE", "x.name" ), FTUtil.FindNameFile( app, "de-DE", "en-US", "x.name" ) );
        Assert.Equal( Path.Combine( app, "en-US", "x.name" ), FTUtil.FindNameFile( app, "fr-FR", "en-US", "x.name" ) );
        // An empty culture goes to the default as well.
        Assert.Equal( Path.Combine( app, "en-US", "x.name" ), FTUtil.FindNameFile( app, "", "en-US", "x.name" ) );
    }

    [Fact]
    public void CommandLineArgsFollowTheOutputTypeAndQuotePaths()
    {
        NWTask task = new NWTask() { m_input_source_file = "/t/job 1.txt", m_output = "/o/x.nwd", m_view_on_output = true,
            m_log_file = "/l/run.log", m_output_file_version = "2018" };
        // With true every path is quoted, even ones with no spaces, ready to join into one string;
        // /inc and /appendlog appear because both overwrite flags are off.
        Assert.Equal( "/i \"/t/job 1.txt\" /of \"/o/x.nwd\" /inc /log \"/l/run.log\" /appendlog /view /version 2018",
            String.Join( " ", task.GenerateCommandLineArgs( true ) ) );
        task = new NWTask() { m_input_source_file = "/t/j.txt", m_output_type = NWTask.OutputType.Dir, m_output = "/o",
            m_overwrite_output = true, m_log_file = "/l/run.log", m_overwrite_log = true };
        // With false the paths stay bare, one argument each; a folder output gives /od, and no
        // /version appears when the version is unset.
        Assert.Equal( new[] { "/i", "/t/j.txt", "/od", "/o", "/over", "/log", "/l/run.log" }, task.GenerateCommandLineArgs( false ) );
        task.m_output_type = NWTask.OutputType.SameDirAsSource;
        task.m_log_file = "";
        // Writing beside the sources gives /osd with no path, and an empty log file drops /log
        // entirely.
        Assert.Equal( new[] { "/i", "/t/j.txt", "/osd", "/over" }, task.GenerateCommandLineArgs( false ) );
    }

    [Fact]
    public void ExpandMatchesWildcardsInTheSpecFolderIgnoringCase()
    {
        // Only /d/Part1.NWD passes: part2 fails the first filter, part3 and part4 lie in other
        // folders, and other.nwd is absent.
        CDummyFileSystem fs = new CDummyFileSystem() { m_files = { "/d/Part1.NWD", "/d/part2.nwc", "/e/part3.nwd", "/d/sub/part4.nwd" } };
        CNWTaskInputFiles input = new CNWTaskInputFiles() { m_file_specs = { "/d/p*.nwd", "/D/PART?.*", "/d/other.nwd" } };
        // Each spec expands on its own, so Part1.NWD, matched by two specs, appears twice; folder
        // and name compare without case.
        Assert.Equal( new[] { "/d/Part1.NWD", "/d/Part1.NWD" }, input.Expand( new List<string> { ".nwd" }, fs ) );
        // Extensions compare without case too, so .NWC admits part2.nwc; Distinct removes the
        // repeat.
        Assert.Equal( new[] { "/d/Part1.NWD", "/d/part2.nwc" }, input.Expand( new List<string> { ".nwd", ".NWC" }, fs ).Distinct() );
    }
}
