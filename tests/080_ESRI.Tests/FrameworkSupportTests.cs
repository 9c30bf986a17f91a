using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ESRI.PLTS.Framework.Categories;
using ESRI.Production.Engine;
using Xunit;

namespace ESRI.Production.Framework.Tests
{
    /// <summary>
    /// The performance log and the XML-support registration, driven as their COM hosts and callers drive them, on the
    /// engine stand-ins (settings, stopwatch, folders under a root the test makes).
    /// </summary>
    public class FrameworkSupportTests : IDisposable
    {
        private readonly string m_strRoot;

        public FrameworkSupportTests()
        {
            // A new GUID in the folder name gives each test instance its own root, which Dispose
            // later deletes with everything in it.
            m_strRoot = Path.Combine(Path.GetTempPath(), "080tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(m_strRoot);
            // An environment variable is process-wide, so it is set here before any logger or
            // registration call needs to resolve files under the root.
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", m_strRoot);
            // Clears a log left by an earlier run so the File.Exists checks start from false.
            DeleteLog();
        }

        /// <summary>
        /// The log sits in the user's documents folder, where the logger puts it; each test starts and ends without it.
        /// </summary>
        private static void DeleteLog()
        {
            File.Delete(LogFile);
            // The stylesheet lies beside the log in the same folder, so its path is derived by
            // swapping the file name.
            File.Delete(LogFile.Replace("PerformanceLog.xml", "Performance.xsl"));
        }

        public void Dispose()
        {
            DeleteLog();
            // Passing null removes the variable from the process environment.
            Environment.SetEnvironmentVariable("PRODUCTION_STANDIN_ROOT", null);
            Directory.Delete(m_strRoot, true);
        }

        /// <summary>
        /// With a value, the document holds one Property in category McsFrameworkSettings named
        /// EnablePerformanceLogging; with null it is an empty Properties root, which is the case of
        /// the setting being absent.
        /// </summary>
        private void Settings(bool? blnEnable)
        {
            var doc = new XElement("Properties");
            // bool.ToString gives "True" or "False", so the stored value is one of those two
            // words.
            if (blnEnable.HasValue)
                doc.Add(new XElement("Property", new XAttribute("Category", "McsFrameworkSettings"), new XAttribute("Name", "EnablePerformanceLogging"), new XAttribute("Value", blnEnable.Value.ToString())));
            doc.Save(Path.Combine(m_strRoot, "PropertyManager.xml"));
        }

        private static string LogFile
        {
            get
            {
                return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "ESRI", "Production" + ResourceUtilities.GetVersion(), "PerformanceLog.xml");
            }
        }

        [Fact]
        public void PerformanceLogger_WritesEntriesAndStepSections_UnderCategorySubCategoryOperation()
        {
            Settings(true);
            IProductionPerformanceLogger logger = new ProductionPerformanceLogger();

            logger.StartLogging();
            // One LogItem goes under the Category, SubCategory and Operation named by the first
            // three arguments, with the size and the text kept as its DataSize and Metadata
            // attributes.
            logger.WriteLog("Server", "Adapter", "Add", 10, "first add");
            // Two start and stop pairs on the same Client/MapMgmt/Refresh triple end up as a
            // single LogItem with DataSize 2, as asserted below, so repeated steps are counted
            // rather than listed one by one.
            logger.StartStepLog("Client", "MapMgmt", "Refresh");
            logger.StopStepLog("Client", "MapMgmt", "Refresh");
            logger.StartStepLog("Client", "MapMgmt", "Refresh");
            logger.StopStepLog("Client", "MapMgmt", "Refresh");
            logger.StopLogging();

            XDocument log = XDocument.Parse(File.ReadAllText(LogFile));
            XElement add = log.Root.Elements("Category").Single(e => (string)e.Attribute("Name") == "Server")
                .Elements("SubCategory").Single(e => (string)e.Attribute("Name") == "Adapter")
                .Elements("Operation").Single(e => (string)e.Attribute("Name") == "Add")
                .Elements("LogItem").Single();
            Assert.Equal("10", (string)add.Attribute("DataSize"));
            Assert.Equal("first add", (string)add.Attribute("Metadata"));
            XElement steps = log.Root.Elements("Category").Single(e => (string)e.Attribute("Name") == "Client")
                .Descendants("LogItem").Single();
            Assert.Equal("2", (string)steps.Attribute("DataSize"));
            // Stopping also leaves Performance.xsl beside the log; only its stylesheet root is
            // checked.
            Assert.Contains("xsl:stylesheet", File.ReadAllText(LogFile.Replace("PerformanceLog.xml", "Performance.xsl")));
        }

        [Fact]
        public void PerformanceLogger_WritesNothing_UnlessTheSettingTurnsItOn()
        {
            // With no EnablePerformanceLogging property, a full start, write and stop leaves no
            // file at all.
            Settings(null);
            IProductionPerformanceLogger logger = new ProductionPerformanceLogger();
            logger.StartLogging();
            logger.WriteLog("Server", "Adapter", "Add", 1, "");
            logger.StopLogging();
            Assert.False(File.Exists(LogFile));

            Settings(true);
            logger = new ProductionPerformanceLogger();
            // Even with the setting on, a WriteLog before StartLogging writes nothing: logging
            // needs start first, then write.
            logger.WriteLog("Server", "Adapter", "Add", 1, "");
            Assert.False(File.Exists(LogFile));
            logger.StartLogging();
            // Once started, an empty category name is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => logger.WriteLog("", "Adapter", "Add", 1, ""));
        }

        [Fact]
        public void XMLSupport_RegistersAClassOnce_AndUnregistersIt()
        {
            string strDat = ResourceUtilities.GetDirectoryPath(productionDirectoryPath.XMLSupportDotDat) + "XMLSupport.dat";
            File.WriteAllText(strDat, "<Types />");
            const string strKey = @"HKEY_CLASSES_ROOT\CLSID\{c0e505d8-df39-473d-8c23-bc5b5943540f}";

            // Register takes the full HKEY_CLASSES_ROOT\CLSID\{guid} key string; calling it twice
            // must still leave one Type entry for the CLSID.
            XMLSupport.Register(strKey);
            XMLSupport.Register(strKey);

            // Single() fails if the second Register added a duplicate entry.
            XElement type = XElement.Load(strDat).Elements("Type").Single();
            Assert.Equal("{c0e505d8-df39-473d-8c23-bc5b5943540f}", (string)type.Element("CLSID"));
            Assert.False(string.IsNullOrEmpty((string)type.Element("Name")));

            // UnRegister with the same key removes the entry and leaves an empty Types element.
            XMLSupport.UnRegister(strKey);
            Assert.Empty(XElement.Load(strDat).Elements("Type"));
        }
    }
}
