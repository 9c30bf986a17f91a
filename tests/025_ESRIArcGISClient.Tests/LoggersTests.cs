using System;
using System.Reflection;
using ESRI.ArcGIS.Client.Local;
using Xunit;

namespace ESRI.ArcGIS.Client.Local.Tests
{
    /// <summary>
    /// Logging is enabled when the local server reports its log path; here the native logging
    /// library is missing, so enabling fails.
    /// </summary>
    public class LoggersTests
    {
        [Fact]
        public void AFailedEnableLeavesLoggingOffAndCanBeTriedAgain()
        {
            Type loggers = typeof(LocalServer).Assembly.GetType("ESRI.ArcGIS.Client.Local.Internal.Loggers");
            MethodInfo enable = loggers.GetMethod("Enable");
            MethodInfo getLogger = loggers.GetMethod("GetLogger");

            Assert.Throws<TargetInvocationException>(() => enable.Invoke(null, null));

            Assert.NotNull(getLogger.Invoke(null, new object[] { "ArcGISRuntime" }));
            Assert.Throws<TargetInvocationException>(() => enable.Invoke(null, null));
        }
    }
}
