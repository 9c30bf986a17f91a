/*
 * Records every log line in memory so a test can read back what was written. All four Log
 * overloads end in the two-argument one, which adds "level: message" to the list under a lock on
 * the list itself.
 */
using System;
using System.Collections.Generic;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;

namespace ESRI.ReviewerServer.BatchValidation.Engine.Tests
{
    /// <summary>Keeps the log lines the module and its jobs write.</summary>
    internal sealed class TestLogger : ILoggerModule
    {
        public readonly List<string> Lines = new List<string>();

        public void Log(ReviewerLogLevel level, string message) { lock (Lines) Lines.Add(level + ": " + message); }
        public void Log(ReviewerLogLevel level, string message, Exception ex) { Log(level, message + " " + ex); }
        /// <summary>
        /// string.Format throws FormatException when the format names more placeholders than args
        /// holds.
        /// </summary>
        public void Log(ReviewerLogLevel level, string messageFormat, params string[] args) { Log(level, string.Format(messageFormat, args)); }
        public void Log(ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args) { Log(level, string.Format(messageFormat, args), ex); }
        public bool IsAGSLog() { return false; }
        public void Dispose() { }
    }
}
