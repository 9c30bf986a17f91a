using System;

namespace ESRI.ArcGIS.Client.Printing
{
    /// <summary>
    /// Internal class to buffer exceptions and report them back
    /// </summary>
    internal static class Log
    {
        /// <summary>
        /// Defaults to logging without stack traces; only None suppresses both the log write and
        /// the Message event.
        /// </summary>
        private static LogLevel logLevel = LogLevel.WriteToConsole;

        /// <summary>
        /// Sets the logging level
        /// </summary>
        public static void SetLogLevel(LogLevel level)
        {
            logLevel = level;
        }

        /// <summary>
        /// Writes a line to the message log.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Write(string message)
        {
            Write(message, null);
        }

        /// <summary>
        /// Writes an exception to the message log.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <param name="exception">The exception.</param>
        public static void Write(string message, Exception exception)
        {
            // With logging off, subscribers to Message are not notified either.
            if (logLevel == LogLevel.None)
                return;

            // The stack trace is appended only at WriteStackTraceToConsole; a null exception logs
            // the bare message at any enabled level.
            if (exception == null)
                WriteLog(message);
            else if (logLevel == LogLevel.WriteStackTraceToConsole)
                WriteLog(string.Format("{0}: {1}\n{2}", message, exception.Message, exception.StackTrace));
            else
                WriteLog(string.Format("{0}: {1}", message, exception.Message));

            if (Message != null)
            {
                // The sender is always null because the class is static; the event args carry the
                // exception, which is null for plain messages.
                Message(null, new ExceptionEventArgs(exception, message));
            }
        }

        /// <summary>
        /// Writes nowhere, so the Message event is the only way a written message is observed.
        /// </summary>
        private static void WriteLog(string message)
        {
        }


        /// <summary>
        /// ExceptionEventArgs
        /// </summary>
        public class ExceptionEventArgs : EventArgs
        {
            internal ExceptionEventArgs(Exception ex, string message)
            {
                Exception = ex;
                Message = message;
            }


            /// <summary>
            /// Gets or sets the message.
            /// </summary>
            public string Message { get; set; }

            /// <summary>
            /// Gets the exception.
            /// </summary>
            public Exception Exception { get; set; }
        }

        /// <summary>
        /// Logging levels.
        /// </summary>
        public enum LogLevel { None = 0, WriteToConsole = 1, WriteStackTraceToConsole = 2 }


        /// <summary>
        /// Occurs when a message is written and logging is enabled
        /// </summary>
        public static event EventHandler<ExceptionEventArgs> Message;
    }
}
