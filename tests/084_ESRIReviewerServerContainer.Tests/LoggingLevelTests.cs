/*
 * Checks that a logger built with the debug level filter passes debug, warning and error messages
 * through to its sink. The sink keeps only the level of each call, so the assertion compares the
 * order and number of levels that got past the filter.
 */
using System;
using System.Collections.Generic;
using ESRI.ReviewerServer.Container.Logging;
using ESRI.ReviewerServer.Container.Logging.LogLevels;
using ESRI.ReviewerServer.Framework.Container;
using Xunit;

namespace ESRI.ReviewerServer.Container.Tests
{
    /// <summary>
    /// The logger module the container resolves: a level filter paired with a sink (here one that keeps the
    /// levels it was handed).
    /// </summary>
    public class LoggingLevelTests
    {
        [Fact]
        public void DebugLevelWritesWarningsAndErrorsToo()
        {
            var sink = new RecordingLog();
            // The filter and the sink are both handed in, so the sink instance kept here is the
            // one the logger writes to.
            var logger = new TahitiLogger<DebugLogLevel, RecordingLog>(new DebugLogLevel(), sink);

            logger.Log(ReviewerLogLevel.Debug, "debug");
            logger.Log(ReviewerLogLevel.Warning, "warning");
            logger.Log(ReviewerLogLevel.Error, "error");

            // All three calls reach the sink in the order made; a filter that dropped warnings or
            // errors at debug level would shorten this array.
            Assert.Equal(new[] { ReviewerLogLevel.Debug, ReviewerLogLevel.Warning, ReviewerLogLevel.Error }, sink.Levels.ToArray());
        }

        /// <summary>
        /// Every Log overload records its level the same way, so the test holds whichever overload
        /// TahitiLogger forwards to.
        /// </summary>
        private sealed class RecordingLog : ILoggingImpl
        {
            public readonly List<ReviewerLogLevel> Levels = new List<ReviewerLogLevel>();
            public void Log(ReviewerLogLevel level, string message) { Levels.Add(level); }
            public void Log(ReviewerLogLevel level, string message, Exception ex) { Levels.Add(level); }
            public void Log(ReviewerLogLevel level, string messageFormat, params string[] args) { Levels.Add(level); }
            public void Log(ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args) { Levels.Add(level); }
            public void Dispose() { }
        }
    }
}
