/*
 * Plugs a file-based logger into Common.Logging so that Quartz output can be written to one file.
 * The adapter reads the file path from the fileName property. Each GetLogger call first proves the
 * file can be opened for writing, creating it when missing, and then returns a new FileLogger
 * bound to that path and the requested name. FileLogger appends every entry by opening, writing
 * and closing the file inside a lock shared by all its instances in the process. Each line carries
 * the local time, a five-character level, the process id, the managed thread id and the logger
 * name.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Threading;
using Common.Logging;
using ESRI.ReviewerServer.Framework;

namespace ESRI.ReviewerServer.BatchValidation.Engine.QuartzImpl
{
    /// <summary>
    ///     File Logger Factory  Adapter 
    /// </summary>
    public class FileLoggerFactoryAdapter : ILoggerFactoryAdapter
    {
        /// <summary>
        /// Taken from the configuration properties. A missing fileName key leaves it null, which
        /// GetLogger rejects on every call.
        /// </summary>
        private string _fileName;

        /// <summary>
        ///     Initialize configuration.
        /// </summary>
        /// <param name="properties">Parameters in the file configuration.</param>
        public FileLoggerFactoryAdapter(NameValueCollection properties)
        {
            _fileName = properties["fileName"];
        }

        public ILog GetLogger(System.Type type)
        {
            // Only the short type name is used, so types with the same name in different
            // namespaces share one logger name.
            return GetLogger(type.Name);
        }

        public ILog GetLogger(string name)
        {
            // The name is checked on each call rather than in the constructor, so an adapter with
            // no file name can be created but cannot produce loggers.
            if (string.IsNullOrEmpty(_fileName))
            {
                throw new ReviewerServerException(-1, "Quartz log file name is empty");
            }

            try
            {
                // An existing file is opened for writing without truncation, so earlier entries
                // are kept, and a missing file is created empty. The stream is closed again before
                // the logger is returned, so no handle stays open.
                if (File.Exists(_fileName))
                {
                    using (FileStream fileStream = File.OpenWrite(_fileName))
                    {
                        if (fileStream.CanWrite)
                        {
                            fileStream.Close();
                            return new FileLogger(name, _fileName);
                        }
                    }
                }
                else
                {
                    using (FileStream fileStream = File.Create(_fileName))
                    {
                        if (fileStream.CanWrite)
                        {
                            fileStream.Close();
                            return new FileLogger(name, _fileName);
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached when the file cannot be opened or created, for example when access is denied
            // or the directory is missing. Because the catch above discards the original
            // exception, the thrown error carries only the path.
            throw new ReviewerServerException(-1, @"Can't write to Quartz log file at: " + _fileName);
        }
    }

    /// <summary>
    ///     File logger.
    /// </summary>
    public class FileLogger : ILog
    {

        /// <summary>
        /// The lock is static, so every FileLogger in the process, whatever its name or path,
        /// writes one entry at a time.
        /// </summary>
        private static readonly object _locker = new Object();
        private string _name;
        private string _logFileName;


        /// <summary>
        /// Level names are padded to five characters, with INFO and WARN taking a trailing space,
        /// so the bracketed level column lines up from line to line.
        /// </summary>
        private const string TRACE = "TRACE";
        private const string DEBUG = "DEBUG";
        private const string INFO = "INFO ";
        private const string WARN = "WARN ";
        private const string ERROR = "ERROR";
        private const string FATAL = "FATAL";

        /// <summary>
        /// Only stores the two values. The file is not touched until the first entry is written.
        /// </summary>
        public FileLogger(string name, string logFileName)
        {
            _name = name;
            _logFileName = logFileName;
        }

        #region Metodos Interface

        /// <summary>
        /// A null message writes nothing. Otherwise the message's ToString text becomes the entry.
        /// </summary>
        public void Trace(object message)
        {
            if (message != null)
            {
                writeLine(TRACE, message.ToString());
            }
        }

        /// <summary>
        /// With an exception, the entry becomes two lines: one ending in the exception message and
        /// one ending in its stack trace.
        /// </summary>
        public void Trace(object message, System.Exception exception)
        {
            if (message != null)
            {
                writeLine(TRACE, message.ToString(), exception);
            }
        }

        public void Trace(System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(TRACE, "");
        }

        public void Trace(System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(TRACE, "");
        }

        public void Trace(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(TRACE, "");
        }

        public void Trace(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(TRACE, "");
        }

        public void TraceFormat(string format, params object[] args)
        {
            writeLine(TRACE, "");
        }

        public void TraceFormat(string format, System.Exception exception, params object[] args)
        {
            writeLine(TRACE, "");
        }

        public void TraceFormat(System.IFormatProvider formatProvider, string format, params object[] args)
        {
            writeLine(TRACE, "");
        }

        public void TraceFormat(System.IFormatProvider formatProvider, string format, System.Exception exception, params object[] args)
        {
            writeLine(TRACE, "");
        }

        public void Debug(object message)
        {
            if (message != null)
            {
                writeLine(DEBUG, message.ToString());
            }
        }

        public void Debug(object message, System.Exception exception)
        {
            if (message != null)
            {
                writeLine(DEBUG, message.ToString(), exception);
            }
        }

        public void Debug(System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(DEBUG, "");
        }

        public void Debug(System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(DEBUG, "");
        }

        public void Debug(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(DEBUG, "");
        }

        public void Debug(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(DEBUG, "");
        }

        public void DebugFormat(string format, params object[] args)
        {
            writeLine(DEBUG, "");
        }

        public void DebugFormat(string format, System.Exception exception, params object[] args)
        {
            writeLine(DEBUG, "");
        }

        public void DebugFormat(System.IFormatProvider formatProvider, string format, params object[] args)
        {
            writeLine(DEBUG, "");
        }

        public void DebugFormat(System.IFormatProvider formatProvider, string format, System.Exception exception, params object[] args)
        {
            writeLine(DEBUG, "");
        }

        /// <summary>
        /// Each entry is written with no buffering kept between calls, so an ERROR line is already
        /// in the file when the call returns.
        /// </summary>
        public void Error(object message)
        {
            if (message != null)
            {
                writeLine(ERROR, message.ToString());
            }
        }

        public void Error(object message, System.Exception exception)
        {
            if (message != null)
            {
                writeLine(ERROR, message.ToString(), exception);
            }
        }

        public void Error(System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(ERROR, "");
        }

        public void Error(System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(ERROR, "");
        }

        public void Error(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(ERROR, "");
        }

        public void Error(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(ERROR, "");
        }

        public void ErrorFormat(string format, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void ErrorFormat(string format, System.Exception exception, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void ErrorFormat(System.IFormatProvider formatProvider, string format, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void ErrorFormat(System.IFormatProvider formatProvider, string format, System.Exception exception, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void Fatal(object message)
        {
            if (message != null)
            {
                writeLine(FATAL, message.ToString());
            }
        }

        public void Fatal(object message, System.Exception exception)
        {
            if (message != null)
            {
                writeLine(FATAL, message.ToString(), exception);
            }
        }

        public void Fatal(System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(FATAL, "");
        }

        public void Fatal(System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(ERROR, "");
        }

        public void Fatal(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(ERROR, "");
        }

        public void Fatal(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(ERROR, "");
        }

        public void FatalFormat(string format, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void FatalFormat(string format, System.Exception exception, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void FatalFormat(System.IFormatProvider formatProvider, string format, params object[] args)
        {
            writeLine(ERROR, "");
        }

        public void FatalFormat(System.IFormatProvider formatProvider, string format, System.Exception exception, params object[] args)
        {
            writeLine(ERROR, "");
        }

        /// <summary>
        /// No level filtering takes place. An Info entry is written whatever the configuration is.
        /// </summary>
        public void Info(object message)
        {
            if (message != null)
            {
                writeLine(INFO, message.ToString());
            }
        }

        public void Info(object message, System.Exception exception)
        {
            if (message != null)
            {
                writeLine(INFO, message.ToString(), exception);
            }
        }

        public void Info(System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(INFO, "");
        }

        public void Info(System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(INFO, "");
        }

        public void Info(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(INFO, "");
        }

        public void Info(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(INFO, "");
        }

        public void InfoFormat(string format, params object[] args)
        {
            writeLine(INFO, "");
        }

        public void InfoFormat(string format, System.Exception exception, params object[] args)
        {
            writeLine(INFO, "");
        }

        public void InfoFormat(System.IFormatProvider formatProvider, string format, params object[] args)
        {
            writeLine(INFO, "");
        }

        public void InfoFormat(System.IFormatProvider formatProvider, string format, System.Exception exception, params object[] args)
        {
            writeLine(INFO, "");
        }

        public void Warn(object message)
        {
            if (message != null)
            {
                writeLine(WARN, message.ToString());
            }
        }

        public void Warn(object message, System.Exception exception)
        {
            if (message != null)
            {
                writeLine(WARN, message.ToString(), exception);
            }
        }

        public void Warn(System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(WARN, "");
        }

        public void Warn(System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(WARN, "");
        }

        public void Warn(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler)
        {
            writeLine(WARN, "");
        }

        public void Warn(System.IFormatProvider formatProvider, System.Action<FormatMessageHandler> formatMessageHandler, System.Exception exception)
        {
            writeLine(WARN, "");
        }

        public void WarnFormat(string format, params object[] args)
        {
            writeLine(WARN, "");
        }

        public void WarnFormat(string format, System.Exception exception, params object[] args)
        {
            writeLine(WARN, "");
        }

        public void WarnFormat(System.IFormatProvider formatProvider, string format, params object[] args)
        {
            writeLine(WARN, "");
        }

        public void WarnFormat(System.IFormatProvider formatProvider, string format, System.Exception exception, params object[] args)
        {
            writeLine(WARN, "");
        }

        /// <summary>
        /// Every level reports itself as enabled, so Common.Logging callers always build and pass
        /// their message instead of skipping the call.
        /// </summary>
        public bool IsTraceEnabled
        {
            get { return true; }
        }

        public bool IsDebugEnabled
        {
            get { return true; }
        }

        public bool IsErrorEnabled
        {
            get { return true; }
        }

        public bool IsFatalEnabled
        {
            get { return true; }
        }

        public bool IsInfoEnabled
        {
            get { return true; }
        }

        public bool IsWarnEnabled
        {
            get { return true; }
        }

        /// <summary>
        /// A new no-op context is returned on each read, so variables set through it are not kept
        /// or written to the file.
        /// </summary>
        public IVariablesContext GlobalVariablesContext
        {
            get { return new Common.Logging.Simple.NoOpVariablesContext(); }
        }

        public IVariablesContext ThreadVariablesContext
        {
            get { return new Common.Logging.Simple.NoOpVariablesContext(); }
        }

        public INestedVariablesContext NestedThreadVariablesContext
        {
            get { return new Common.Logging.Simple.NoOpNestedVariablesContext(); }
        }

        #endregion

        /// <summary>
        ///     Write on the file logger the message.
        /// </summary>
        /// <param name="logLevel">Type of level.</param>
        /// <param name="message">Message that will be written.</param>
        private void writeLine(string logLevel, string message, System.Exception ex = null)
        {
            lock (_locker)
            {
                try
                {
                    // The file is opened in append mode with a fresh writer for each entry, so it
                    // is opened, written and closed once per line. Disposing the writer flushes it
                    // before the lock is released.
                    using (StreamWriter sw = new StreamWriter(this._logFileName, true))
                    {
                        // The time is local and uses the current culture's default format. Process
                        // and thread ids let lines from parallel Quartz threads be told apart, for
                        // example [INFO ] - [Process=1234 Thread=7] - Scheduler - message after
                        // the time.
                        DateTime now = System.DateTime.Now;
                        int processId = System.Diagnostics.Process.GetCurrentProcess().Id;
                        int threadid = Thread.CurrentThread.ManagedThreadId;
                        if (ex == null)
                        {
                            sw.WriteLine("{0} [{1}] - [Process={2} Thread={3}] - {4} - {5}", now, logLevel, processId, threadid, _name, message);
                        }
                        else
                        {
                            // The two lines share the same timestamp and prefix, so they can be
                            // matched to each other in the file.
                            sw.WriteLine("{0} [{1}] - [Process={2} Thread={3}] - {4} - {5}. Exception message: {6}", now, logLevel, processId, threadid, _name, message, ex.Message);
                            sw.WriteLine("{0} [{1}] - [Process={2} Thread={3}] - {4} - {5}. Exception stacktrace: {6}", now, logLevel, processId, threadid, _name, message, ex.StackTrace);
                        }
                    }
                }
                catch (System.Exception exception)
                {
                    // Any failure to open or write the file ends the call without an entry, so a
                    // logging call does not throw to its caller.
                    return;
                }
            }
        }
    }
}
