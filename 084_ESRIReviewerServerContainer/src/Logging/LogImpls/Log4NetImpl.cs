/*
 * Adapts the four-level logging interface to a log4net ILog, which is either configured from an
 * XML resource embedded in this assembly or injected by the caller. The overload taking a format,
 * an exception and arguments picks one of four private writers by level through the _logFormatEx
 * delegate. It substitutes a fixed text when the format is null. The chosen writer formats the
 * text with string.Format and then calls the matching ILog method, passing the exception alongside
 * the message.
 */
using System;
using System.Reflection;

using Castle.Core.Logging;
using log4net;
using log4net.Config;

using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Container.Logging.LogImpls
{
    public partial class Log4NetImpl : ILoggingImpl, IDisposable
    {
        /// <summary>
        /// Every write goes through this log4net logger. Either constructor sets it and Dispose
        /// clears it, so the instance must not log after Dispose.
        /// </summary>
        private ILog _log;

        #region Log Specific Delegates

        private delegate void _logMessage(string message);

        private delegate void _logFormat(string messageFormat, params string[] args);

        private delegate void _logEx(string message, Exception ex);

        private delegate void _logFormatEx(string messageFormat, Exception ex, params string[] args);

        #endregion

        private const string LoggingNullMessage = "A logging message was made but the contents were null.";

        public Log4NetImpl()
        {
            // Get embedded resource
            Assembly thisASM = Assembly.GetExecutingAssembly();
            // Looks up the log4net configuration embedded in this assembly under this manifest
            // name; the configuration is applied again on every construction.
            var resStream = thisASM.GetManifestResourceStream("ESRI.Logging.log4net.config");
            // Configure with embedded resource
            XmlConfigurator.Configure(resStream);
            // The logger is named after this type, so all messages share one log4net logger
            // category.
            _log = LogManager.GetLogger(typeof(Log4NetImpl));
        }

        /// <summary>
        /// Uses an ILog that is already configured and skips loading the embedded configuration.
        /// </summary>
        public Log4NetImpl(ILog log)
        {
            _log = log;
        }

        #region Log Methods

        public void Log(ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args)
        {
            _logFormatEx loggingMethod = null;
            // Maps each of the four levels to its writer; any other level value leaves the
            // delegate null.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    loggingMethod = logFormatExDebug;
                    break;
                case ReviewerLogLevel.Info:
                    loggingMethod = logFormatExInfo;
                    break;
                case ReviewerLogLevel.Warning:
                    loggingMethod = logFormatExWarn;
                    break;
                case ReviewerLogLevel.Error:
                    loggingMethod = logFormatExError;
                    break;
            }
            if (loggingMethod == null)
            {
                return; // Should be handled by upstream logging classes
            }

            // Format logging message if it is null
            string loggingMsg = messageFormat ?? LoggingNullMessage;

            // Only the format is defaulted, and a null ex is passed on as it is. For example, "{0}
            // failed" with args ["Save"] is logged as "Save failed".
            loggingMethod(loggingMsg, ex, args);
        }

        #region LoggingMethods

        /// <summary>
        /// Each writer formats the text first and then hands the exception to log4net separately,
        /// so log4net renders it together with the message.
        /// </summary>
        private void logFormatExDebug(string messageFormat, Exception ex, params string[] args)
        {
            _log.Debug(string.Format(messageFormat, args), ex);
        }

        private void logFormatExInfo(string messageFormat, Exception ex, params string[] args)
        {
            _log.Info(string.Format(messageFormat, args), ex);
        }

        private void logFormatExWarn(string messageFormat, Exception ex, params string[] args)
        {
            _log.Warn(string.Format(messageFormat, args), ex);
        }

        private void logFormatExError(string messageFormat, Exception ex, params string[] args)
        {
            _log.Error(string.Format(messageFormat, args), ex);
        }
        #endregion

        #endregion

        #region IDisposable Members

        public void Dispose()
        {
            _log = null;
        }
        #endregion
    }
}
