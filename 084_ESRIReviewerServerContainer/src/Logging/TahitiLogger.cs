/*
 * Generic logger that pairs a level filter with an output sink. Each Log overload switches on the
 * requested level and asks the filter's matching method whether that level is enabled. Only when
 * it is does the overload forward the call, unchanged, to the sink. The parameterless constructor
 * builds both parts from the type arguments, which is how the LogCombos classes fix a combination;
 * the other constructor injects instances and ignores TLevel and TImpl. Dispose releases both
 * parts and sets them to null.
 */
using System;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.Container.Logging
{
    public class TahitiLogger<TLevel, TImpl> : ILoggerModule, IDisposable
                        where TLevel : ILoggingLevel, new()
                        where TImpl : ILoggingImpl, new()
    {
        /// <summary>
        /// This filter is consulted before every write, and its four methods decide which levels
        /// pass.
        /// </summary>
        private ILoggingLevel _level;
        /// <summary>
        /// This sink receives only the calls that pass the filter, with the same level and
        /// arguments.
        /// </summary>
        private ILoggingImpl _log;

        /// <summary>
        /// Creates a TahitiLogger of the specified Logging Level and Logging Implementation
        /// </summary>
        public TahitiLogger()
        {
            _level = new TLevel();
            _log = new TImpl();
        }

        /// <summary>
        /// Both arguments must be non-null for Log to work. Because the parts are injected,
        /// IsAGSLog checks the actual sink rather than TImpl.
        /// </summary>
        public TahitiLogger(ILoggingLevel level, ILoggingImpl impl)
        {
            _level = level;
            _log = impl;
        }

        #region Log Methods

        public void Log(ReviewerLogLevel level, string message)
        {
            // A level outside the four cases matches no branch and is dropped. For example, with
            // WarningLogLevel, Log(Info, "x") calls LogInfo, gets false and returns without
            // calling the sink.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    if (_level.LogDebug())
                    {
                        _log.Log(level, message);
                    }
                    return;
                case ReviewerLogLevel.Info:
                    if (_level.LogInfo())
                    {
                        _log.Log(level, message);
                    }
                    return;
                case ReviewerLogLevel.Warning:
                    if (_level.LogWarn())
                    {
                        _log.Log(level, message);
                    }
                    return;
                case ReviewerLogLevel.Error:
                    if (_level.LogError())
                    {
                        _log.Log(level, message);
                    }
                    return;
            }
        }

        public void Log(ReviewerLogLevel level, string message, Exception ex)
        {
            // Filters the same way as the message-only overload; the exception is passed through
            // untouched, including when it is null.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    if (_level.LogDebug())
                    {
                        _log.Log(level, message, ex);
                    }
                    return;
                case ReviewerLogLevel.Info:
                    if (_level.LogInfo())
                    {
                        _log.Log(level, message, ex);
                    }
                    return;
                case ReviewerLogLevel.Warning:
                    if (_level.LogWarn())
                    {
                        _log.Log(level, message, ex);
                    }
                    return;
                case ReviewerLogLevel.Error:
                    if (_level.LogError())
                    {
                        _log.Log(level, message, ex);
                    }
                    return;
            }
        }

        public void Log(ReviewerLogLevel level, string messageFormat, params string[] args)
        {
            // Filtering happens before any formatting, so a rejected level never reaches
            // string.Format in the sink.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    if (_level.LogDebug())
                    {
                        _log.Log(level, messageFormat, args);
                    }
                    return;
                case ReviewerLogLevel.Info:
                    if (_level.LogInfo())
                    {
                        _log.Log(level, messageFormat, args);
                    }
                    return;
                case ReviewerLogLevel.Warning:
                    if (_level.LogWarn())
                    {
                        _log.Log(level, messageFormat, args);
                    }
                    return;
                case ReviewerLogLevel.Error:
                    if (_level.LogError())
                    {
                        _log.Log(level, messageFormat, args);
                    }
                    return;
            }
        }

        public void Log(ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args)
        {
            // Filters exactly like the other overloads, then forwards the format, the exception
            // and the arguments together.
            switch (level)
            {
                case ReviewerLogLevel.Debug:
                    if (_level.LogDebug())
                    {
                        _log.Log(level, messageFormat, ex, args);
                    }
                    return;
                case ReviewerLogLevel.Info:
                    if (_level.LogInfo())
                    {
                        _log.Log(level, messageFormat, ex, args);
                    }
                    return;
                case ReviewerLogLevel.Warning:
                    if (_level.LogWarn())
                    {
                        _log.Log(level, messageFormat, ex, args);
                    }
                    return;
                case ReviewerLogLevel.Error:
                    if (_level.LogError())
                    {
                        _log.Log(level, messageFormat, ex, args);
                    }
                    return;
            }
        }

        /// <summary>
        /// True when the sink in use is an AGSLogImpl, or a subclass of it, whichever constructor
        /// created the logger.
        /// </summary>
        public bool IsAGSLog()
        {
            return _log is LogImpls.AGSLogImpl;
        }

        #endregion

        /// <summary>
        /// Disposes the filter and the sink and then sets them to null, so a second Dispose does
        /// nothing; Log must not be called afterwards because _level is null.
        /// </summary>
        public void Dispose()
        {
            if (_level != null)
                _level.Dispose();
            if (_log != null)
                _log.Dispose();
            _level = null;
            _log = null;
        }
    }
}
