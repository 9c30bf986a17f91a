using System;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// Central Static Class for PLTS Logging
    /// </summary>
    [ComVisible(false)]
    public sealed class PLTSLogger
    {
        /// <summary>
        /// Chosen once, in the static constructor, and not reassigned afterwards. Calls are
        /// forwarded without locking.
        /// </summary>
        private static BaseLogger mpLogger = null;

        /// <summary>
        /// Static Constructor
        /// </summary>
        static PLTSLogger()
        {
            // This is the single place that selects the sink. With PLTSFrameworkLogger, all output
            // is discarded.
            mpLogger = new PLTSFrameworkLogger();
        }

        private PLTSLogger()
        { }

        /// <summary>
        /// Use to determing if the static class can successfully send messages to the log
        /// </summary>
        public static bool CanWrite
        {
            // Reports the sink's flag, which is always true for PLTSFrameworkLogger.
            get { return mpLogger.CanWrite; }
        }

        /// <summary>
        /// Traces entry into the calling method, named from the stack.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void LogMethodEntryParameters()
        { LogMethodEntry(new System.Diagnostics.StackFrame(1)); }

        internal static void LogMethodEntry(System.Diagnostics.StackFrame frame)
        {
            System.Reflection.MethodBase method = frame.GetMethod();
            if (method != null)
                Trace("Entering " + method.DeclaringType + "." + method.Name);
        }

        #region Trace Methods
        /// <summary>
        /// Write a trace message.  The underlying Trace switch must be enabled for trace to function.
        /// </summary>
        /// <param name="message">The message.</param>
        public static void Trace(string message)
        { mpLogger.Trace(message); }

        /// <summary>
        /// Write a trace message with label.  The underlying Trace switch must be enabled for this method to function.
        /// </summary>
        /// <param name="label">A user defined label to attach to this trace message.</param>
        /// <param name="message">The message.</param>
        public static void Trace(string label, string message)
        { mpLogger.Trace(label, message); }

        /// <summary>
        /// Trace an exception.  The underlying Trace switch must be enabled for this method to function.
        /// </summary>
        /// <param name="ex">The exception.</param>
        public static void Trace(System.Exception ex)
        { mpLogger.Trace(ex); }

        /// <summary>
        /// Trace an exception with label.  The underlying Trace switch must be enabled for this method to function.
        /// </summary>
        /// <param name="label">A user defined label to attach to this trace message.</param>
        /// <param name="ex">The exception.</param>
        public static void Trace(string label, System.Exception ex)
        { mpLogger.Trace(label, ex); }
        #endregion

        #region Log Methods
        /// <summary>
        /// Write a log message to the underlying framework log sink.
        /// </summary>
        /// <param name="message">The log message.</param>
        public static void Log(string message)
        { mpLogger.Log(message); }

        /// <summary>
        /// Write a log message with a label to the underlying framework log sink.
        /// </summary>
        /// <param name="label">The user defined label.</param>
        /// <param name="message">The log message</param>
        public static void Log(string label, string message)
        { mpLogger.Log(label, message); }

        /// <summary>
        /// Write exception information to the underlying framework log sink.
        /// </summary>
        /// <param name="ex">The exception.</param>
        public static void LogException(System.Exception ex)
        { mpLogger.LogException(ex); }

        /// <summary>
        /// Write user defined information along with exception information to underlying framework log sink.
        /// </summary>
        /// <param name="message">A user defined label.</param>
        /// <param name="ex">The exception.</param>
        public static void LogException(string message, System.Exception ex)
        { mpLogger.LogException(message, ex); }

        #endregion
    }
}
