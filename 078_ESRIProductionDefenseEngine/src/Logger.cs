/*
 * Defines an abstract log sink with two implementations: one writes each entry as a line to a file
 * that is opened only on the first append, the other collects entries in memory. Callers append
 * entries and later read them through GetLogMessages. For the file logger this returns a message
 * built from the file name rather than the logged text, and Close releases the file stream.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.InteropServices;

namespace ESRI.Production.Defense.Engine
{
    [ComVisible(false)]
    public abstract class BaseLogger
    {
        public abstract bool Append(string LogEntry);
        public abstract void Close();
        public abstract StringBuilder GetLogMessages();
    }

    [ComVisible(false)]
    public class FileLogger : BaseLogger
    {
        #region Variables

        private string m_FileName = null;
        private StreamWriter m_WriteStream;
        private bool m_bFileCreated = false;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// Class for Logging Messages and errros to a file
        /// </summary>
        /// <param name="FileName">Full path name of the logging file</param>
        public FileLogger(string FileName)
        {
            m_FileName = FileName;
        }
        #endregion constructor

        #region private helpers

        private void CreateFile()
        {
            // This constructor overload creates the file or overwrites an existing one, and
            // AutoFlush pushes each line to disk without waiting for Close.
            m_WriteStream = new StreamWriter(m_FileName);
            m_WriteStream.AutoFlush = true;
            m_bFileCreated = true;
        }
        #endregion

        #region BaseLogger overrides

        public override bool Append(string LogEntry)
        {
            try
            {
                // Because the file is created lazily, a logger that never receives an entry leaves
                // no file behind.
                if (!m_bFileCreated)
                {
                    CreateFile();
                }
                // Failures while opening or writing are swallowed here, so this method returns
                // true either way.
                m_WriteStream.WriteLine(LogEntry);
            }
            catch (Exception)
            {
            }
            return true;
        }

        public override void Close()
        {
            if (m_WriteStream != null)
            {
                m_WriteStream.Close();
            }
        }

        public override StringBuilder GetLogMessages()
        {
            StringBuilder sbMsg = new StringBuilder(string.Format(Resources.LoggerString1, m_FileName));
            return sbMsg;
        }

        #endregion
    }

    [ComVisible(false)]
    public class StreamLogger : BaseLogger
    {
        #region Variables

        private StringBuilder m_sbLogMessages;

        #endregion Variables

        #region Constructor

        /// <summary>
        /// Class for Logging Messages and errors to memory
        /// </summary>
        public StreamLogger()
        {
            m_sbLogMessages = new StringBuilder();
        }

        public StreamLogger(string Message)
        {
            m_sbLogMessages = new StringBuilder(Message);
        }

        #endregion constructor

        #region BaseLogger overrides
        public override bool Append(string LogEntry)
        {
            try
            {
                if (m_sbLogMessages != null)
                {
                    // A newline goes before every entry, so a logger built empty that receives "a"
                    // then "b" holds "\na\nb".
                    m_sbLogMessages.AppendFormat("\n{0}", LogEntry);
                }
                else
                {
                    m_sbLogMessages = new StringBuilder(LogEntry);
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        public override void Close()
        {
        }

        public override StringBuilder GetLogMessages()
        {
            // The live builder is returned, so text a caller adds to it becomes part of this log.
            return m_sbLogMessages;
        }

        #endregion
    }
}
