/*
 * Each test points PRODUCTION_STANDIN_ROOT at a new temporary folder; ExceptionHandler writes
 * ExceptionLog.txt under it and ResourceUtilities resolves its folders there. Dispose clears the
 * variable and deletes the folder. The class shares the StandInRoot collection with
 * CoordinateMaskTests so that the two never change the process-wide variable at the same time.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ESRI.Production.Engine;
using Xunit;

namespace ESRI.Production.Engine.Tests
{
    /// <summary>
    /// Exception handling and folder lookup, called the way the parts built on the framework call them, on the engine
    /// stand-ins (the output's 095/126 assemblies are the managed stand-ins).
    /// </summary>
    [Collection("StandInRoot")]
    public class FrameworkTests : IDisposable
    {
        private readonly string m_strRoot;

        public FrameworkTests()
        {
            m_strRoot = Path.Combine(Path.GetTempPath(), "133tests-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", m_strRoot);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", null);
            if (Directory.Exists(m_strRoot))
                Directory.Delete(m_strRoot, true);
        }

        [Fact]
        public void HandleException_LogsTheExceptionAndItsInnerException_ThroughTheEngineHandler()
        {
            var inner = new InvalidOperationException("inner cause");
            Exception outer;
            // Throwing and catching gives the outer exception a stack trace, as a real failure
            // would have.
            try { throw new ApplicationException("outer failure", inner); }
            catch (Exception ex) { outer = ex; }

            ExceptionHandler.HandleException("Production Mapping", outer);

            string strLog = File.ReadAllText(Path.Combine(m_strRoot, "ExceptionLog.txt"));
            Assert.Contains("Project: Production Mapping", strLog);
            Assert.Contains("Description: outer failure", strLog);
            Assert.Contains("Description: inner cause", strLog);
            // The outer exception's description must come before the inner one's in the log.
            Assert.True(strLog.IndexOf("outer failure", StringComparison.Ordinal) < strLog.IndexOf("inner cause", StringComparison.Ordinal));
        }

        [Fact]
        public void HandleException_NeverThrows_WhenTheHandlerFails()
        {
            // A root that can't be created makes the engine handler fail; the failure only goes to the trace.
            string strFile = Path.Combine(m_strRoot + "-file");
            // Path.Combine with one argument returns it unchanged; a file at that path means the
            // root can't be created as a folder.
            File.WriteAllText(strFile, "");
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", strFile);
            try
            {
                // There is no assertion: the test passes as long as neither call throws.
                ExceptionHandler.HandleException("Production Mapping", "Source", "Description", "Stack");
                ExceptionHandler.WriteMessage("Production Mapping", "Message");
            }
            finally
            {
                // The file is deleted even if a call throws; Dispose then finds no folder to
                // delete.
                File.Delete(strFile);
            }
        }

        [Fact]
        public void GetDirectoryPath_ReturnsTheEnginesFolder_ReadyForAFileName()
        {
            // The temp folder is expected to exist already, to lie under the test's root and to
            // end with a separator, so a file name can be appended without Path.Combine.
            string strPath = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.productionDPTempDir);

            Assert.True(Directory.Exists(strPath));
            Assert.EndsWith(Path.DirectorySeparatorChar.ToString(), strPath);
            Assert.StartsWith(m_strRoot, strPath);
            Assert.False(string.IsNullOrEmpty(ResourceUtilities.GetVersion()));
        }
    }
}
