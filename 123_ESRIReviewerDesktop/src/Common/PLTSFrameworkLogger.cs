using System;

namespace ESRI.Reviewer.Desktop.Common
{
    /// <summary>
    /// Log and LogException discard their input, and the inherited Trace discards too. CanWrite
    /// stays true from BaseLogger.
    /// </summary>
    internal class PLTSFrameworkLogger : BaseLogger
    {
        /// <summary>
        /// Build new framwork logger
        /// </summary>
        internal PLTSFrameworkLogger()
        { }

        /// <summary>
        /// Write simple log message
        /// </summary>
        public override void Log(string message)
        {
            Log(CommonDefs.DefaultLabel, message);
        }

        /// <summary>
        /// Accepts a message and label; this logger discards them.
        /// </summary>
        /// <param name="label">A user defined label for the messsage.</param>
        /// <param name="message">The log message.</param>
        public override void Log(string label, string message)
        {
            if (message == null) message = "";
            if (label != null && label.Length > 0)
            {
            }
        }

        /// <summary>
        /// Accepts exception information; this logger discards it.
        /// </summary>
        /// <param name="ex">ther exception.</param>
        public override void LogException(Exception ex)
        {
        }

        /// <summary>
        /// Accepts exception information with a message; this logger discards it.
        /// </summary>
        /// <param name="message">The exception message.</param>
        /// <param name="ex">The exception.</param>
        public override void LogException(string message, Exception ex)
        {
            // A null or empty message falls back to the exception-only overload.
            if (message != null && message.Length > 0)
            {
                string ss = ExceptionHelper.WriteInnerToOuter(ex);
            }
            else
                LogException(ex);
        }
    }
}
