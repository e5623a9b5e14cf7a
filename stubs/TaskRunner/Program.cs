// Stand-in for the conversion engine's task runner, which cannot be had here. It converts nothing: it
// reads the options FileToolsGUI passes and the job file named by /i, and writes to the /log file
// what it got and the output option it would use for each entry of the job.
using System;
using System.Collections.Generic;
using System.IO;

namespace FileToolsTaskRunner
{
    static class Program
    {
        static int Main( string[] args )
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            for ( int i = 0; i < args.Length; ++i )
            {
                bool has_value = Array.IndexOf( new string[] { "/i", "/of", "/od", "/log", "/version" }, args[ i ] ) >= 0;
                options[ args[ i ] ] = has_value && i + 1 < args.Length ? args[ ++i ] : "";
            }

            string[] entries;
            try
            {
                entries = File.ReadAllLines( options[ "/i" ] );
            }
            catch ( Exception exc )
            {
                Console.Error.WriteLine( "Cannot read the job file given by /i: " + exc.Message );
                return 1;
            }

            string output = options.ContainsKey( "/of" ) ? "/of " + options[ "/of" ]
                : options.ContainsKey( "/od" ) ? "/od " + options[ "/od" ] : "/osd";
            if ( options.ContainsKey( "/log" ) )
            {
                using ( StreamWriter log = new StreamWriter( options[ "/log" ], options.ContainsKey( "/appendlog" ) ) )
                {
                    log.WriteLine( String.Join( " ", args ) );
                    foreach ( string entry in entries )
                    {
                        if ( entry.Trim().Length > 0 )
                        {
                            log.WriteLine( entry + " -> " + output );
                        }
                    }
                }
            }
            return 0;
        }
    }
}
