/*
 * Implements three Log overloads that route a ReviewerLogLevel to the matching method on _log: a
 * plain message, a message with an exception, and a format with string arguments. Each overload
 * first picks a delegate by level. It returns without writing when no case matched, and otherwise
 * calls the delegate with LoggingNullMessage in place of a null message or format.
 */
using System;

using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
    /// <summary>
    /// The other three ILoggingImpl.Log overloads, in the shape of the one beside them.
    /// </summary>
    public partial class Log4NetImpl
    {
        public void Log(ReviewerLogLevel level, string message)
        {
            _logMessage loggingMethod = null;
            // Debug, Info, Warning and Error map to Debug, Info, Warn and Error; any other level
            // leaves the delegate null.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    loggingMethod = _log.Debug;
                    break;
                case ReviewerLogLevel.Info:
                    loggingMethod = _log.Info;
                    break;
                case ReviewerLogLevel.Warning:
                    loggingMethod = _log.Warn;
                    break;
                case ReviewerLogLevel.Error:
                    loggingMethod = _log.Error;
                    break;
            }
            // An unmatched level is dropped silently rather than raising an error.
            if (loggingMethod == null)
            {
                return;
            }

            // For example, Log(Warning, null) writes LoggingNullMessage through Warn.
            loggingMethod(message ?? LoggingNullMessage);
        }

        public void Log(ReviewerLogLevel level, string message, Exception ex)
        {
            _logEx loggingMethod = null;
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    loggingMethod = _log.Debug;
                    break;
                case ReviewerLogLevel.Info:
                    loggingMethod = _log.Info;
                    break;
                case ReviewerLogLevel.Warning:
                    loggingMethod = _log.Warn;
                    break;
                case ReviewerLogLevel.Error:
                    loggingMethod = _log.Error;
                    break;
            }
            if (loggingMethod == null)
            {
                return;
            }

            // Only the message is replaced when null; the exception is passed on as given.
            loggingMethod(message ?? LoggingNullMessage, ex);
        }

        public void Log(ReviewerLogLevel level, string messageFormat, params string[] args)
        {
            _logFormat loggingMethod = null;
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    // Formatting happens inside the delegate, so an unmatched level never calls
                    // string.Format; a placeholder index beyond the arguments throws
                    // FormatException here.
                    loggingMethod = (format, formatArgs) => _log.Debug(string.Format(format, formatArgs));
                    break;
                case ReviewerLogLevel.Info:
                    loggingMethod = (format, formatArgs) => _log.Info(string.Format(format, formatArgs));
                    break;
                case ReviewerLogLevel.Warning:
                    loggingMethod = (format, formatArgs) => _log.Warn(string.Format(format, formatArgs));
                    break;
                case ReviewerLogLevel.Error:
                    loggingMethod = (format, formatArgs) => _log.Error(string.Format(format, formatArgs));
                    break;
            }
            if (loggingMethod == null)
            {
                return;
            }

            // A null messageFormat is replaced before formatting, so string.Format never receives
            // a null format.
            loggingMethod(messageFormat ?? LoggingNullMessage, args);
        }
    }
}
