using System;
using ESRI.ArcGIS.esriSystem;
using ESRI.ReviewerServer.Browser.Engine;
using ESRI.ReviewerServer.Framework;
using ESRI.ReviewerServer.Framework.Container;
using Xunit;

namespace ESRI.ReviewerServer.Browser.Engine.Tests
{
    /// <summary>
    /// The lifecycle update (UpdateLifecycleStatus) checks its request before it opens a Reviewer
    /// session or starts an edit session; those checks run here, the edit itself needs the GIS
    /// engine's Reviewer objects.
    /// </summary>
    public class LifecycleUpdateRulesTests
    {
        private sealed class NullLogger : ILoggerModule
        {
            public void Log(ReviewerLogLevel level, string message) { }
            public void Log(ReviewerLogLevel level, string message, Exception ex) { }
            public void Log(ReviewerLogLevel level, string messageFormat, params string[] args) { }
            public void Log(ReviewerLogLevel level, string messageFormat, Exception ex, params string[] args) { }
            public bool IsAGSLog() { return false; }
            public void Dispose() { }
        }

        [Theory]
        [InlineData(0)]   // below Predicted
        [InlineData(5)]   // Verified
        [InlineData(7)]   // Open
        [InlineData(8)]   // Inspected
        [InlineData(13)]  // above Deleted
        public void UpdateLifecycleStatus_RejectsStatusesThatCannotBeSet(int status)
        {
            var helper = new TableWriteHelper(new NullLogger());
            IEditResults results;

            var e = Assert.Throws<ReviewerServerException>(() => helper.UpdateLifecycleStatus(1, status, "tech", "1=1", out results));

            Assert.Contains("lifecycleStatus", e.Message);
        }

        [Theory]
        [InlineData(null)]
        [InlineData("")]
        public void UpdateLifecycleStatus_RequiresATechnician(string technician)
        {
            var helper = new TableWriteHelper(new NullLogger());
            IEditResults results;

            var e = Assert.Throws<ReviewerServerException>(() => helper.UpdateLifecycleStatus(1, 4, technician, "1=1", out results));

            Assert.Contains("technicianName", e.Message);
        }
    }
}
