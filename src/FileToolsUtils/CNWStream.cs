/*
 * Holds a StreamReader or StreamWriter in a public field that callers set; Close closes it only
 * when one was set, and otherwise does nothing.
 */
using System.IO;

namespace Autodesk.Pelvotor.FileToolsUtils
{
    public class CNWStreamReader
    {
        public StreamReader m_sr = null;

        public void Close()
        {
            if ( m_sr != null )
            {
                m_sr.Close();
            }
        }
    }

    public class CNWStreamWriter
    {
        public StreamWriter m_sr = null;

        public void Close()
        {
            if ( m_sr != null )
            {
                m_sr.Close();
            }
        }
    }
}
