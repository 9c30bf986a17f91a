using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Runtime.Serialization;
using ESRI.Production.Defense.Engine.Classes;
using Xunit;

namespace ESRI.Production.Defense.Engine.Tests
{
    public class DefenseEngineTests : IDisposable
    {
        private readonly string m_strRoot = Path.Combine(Path.GetTempPath(), "DefenseEngineTests_" + Guid.NewGuid().ToString("N"));

        public DefenseEngineTests()
        {
            Directory.CreateDirectory(m_strRoot);
        }

        public void Dispose()
        {
            Directory.Delete(m_strRoot, true);
        }

        /// <summary>
        /// The unpack tool hands the engine the product names, where they are stored and where they go: every
        /// found product folder is copied with its subfolders, its zip files are copied and extracted next to
        /// them, and a product that is not there is reported as a warning.
        /// </summary>
        [Fact]
        public void UnpackProducts_CopiesProductFoldersExtractsZipsAndWarnsAboutMissingProducts()
        {
            string strSource = Path.Combine(m_strRoot, "store");
            string strDestination = Path.Combine(m_strRoot, "work");
            Directory.CreateDirectory(Path.Combine(strSource, "Sheet_A", "layers"));
            Directory.CreateDirectory(Path.Combine(strSource, "Sheet_B"));
            Directory.CreateDirectory(strDestination);
            File.WriteAllText(Path.Combine(strSource, "Sheet_A", "sheet.mxd"), "map");
            File.WriteAllText(Path.Combine(strSource, "Sheet_A", "layers", "roads.lyr"), "layer");
            using (ZipArchive zip = ZipFile.Open(Path.Combine(strSource, "Sheet_A", "data.zip"), ZipArchiveMode.Create))
            {
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("notes.txt").Open()))
                    writer.Write("packed");
            }
            HostMessages messages = new HostMessages();

            new UnpackProductFiles().UnpackProducts(new HostStringArray("sheet_a", "Sheet_C"), strSource, strDestination, messages, null);

            string strCopy = Path.Combine(strDestination, "Sheet_A");
            Assert.Equal("map", File.ReadAllText(Path.Combine(strCopy, "sheet.mxd")));
            Assert.Equal("layer", File.ReadAllText(Path.Combine(strCopy, "layers", "roads.lyr")));
            Assert.True(File.Exists(Path.Combine(strCopy, "data.zip")));
            Assert.Equal("packed", File.ReadAllText(Path.Combine(strCopy, "notes.txt")));
            Assert.False(Directory.Exists(Path.Combine(strDestination, "Sheet_B")));
            Assert.Equal(new[] { "Unable to find product Sheet_C in " + strSource }, messages.Warnings);
            Assert.Empty(messages.Errors);
        }

        /// <summary>
        /// A zip with a folder entry clears only its own files at the destination before it is extracted.
        /// </summary>
        [Fact]
        public void UnpackProducts_ZipWithFolderEntry_KeepsOtherFilesAtTheDestination()
        {
            string strSource = Path.Combine(m_strRoot, "store");
            string strCopy = Path.Combine(m_strRoot, "work", "Sheet_A");
            Directory.CreateDirectory(Path.Combine(strSource, "Sheet_A"));
            Directory.CreateDirectory(Path.Combine(strCopy, "sub"));
            File.WriteAllText(Path.Combine(strCopy, "keep.txt"), "kept");
            File.WriteAllText(Path.Combine(strCopy, "sub", "a.txt"), "old");
            using (ZipArchive zip = ZipFile.Open(Path.Combine(strSource, "Sheet_A", "data.zip"), ZipArchiveMode.Create))
            {
                zip.CreateEntry("sub/");
                using (StreamWriter writer = new StreamWriter(zip.CreateEntry("sub/a.txt").Open()))
                    writer.Write("packed");
            }
            HostMessages messages = new HostMessages();

            new UnpackProductFiles().UnpackProducts(new HostStringArray("Sheet_A"), strSource, Path.Combine(m_strRoot, "work"), messages, null);

            Assert.Equal("kept", File.ReadAllText(Path.Combine(strCopy, "keep.txt")));
            Assert.Equal("packed", File.ReadAllText(Path.Combine(strCopy, "sub", "a.txt")));
            Assert.Empty(messages.Errors);
        }

        /// <summary>
        /// A geoname record is one line of 38 tab-separated columns; UTM stands between MGRS and JOG.
        /// </summary>
        [Fact]
        public void Geoname_ReturnAllProperties_WritesTheUtmColumn()
        {
            string[] columns = new Geoname { MGRS = "31UFU", UTM = "31UF", JOG = "NM31-02" }.ReturnAllProperties().TrimEnd('\r', '\n').Split('\t');

            Assert.Equal(38, columns.Length);
            Assert.Equal(new[] { "31UFU", "31UF", "NM31-02" }, new[] { columns[7], columns[8], columns[9] });
        }

        [Fact]
        public void UnpackProducts_RejectsMissingArgumentsAndFolders()
        {
            UnpackProductFiles unpack = new UnpackProductFiles();
            string strMissing = Path.Combine(m_strRoot, "missing");

            Assert.Throws<ArgumentNullException>(() => unpack.UnpackProducts(null, m_strRoot, m_strRoot, new HostMessages(), null));
            Assert.Throws<ArgumentNullException>(() => unpack.UnpackProducts(new HostStringArray("A"), m_strRoot, m_strRoot, null, null));
            // An empty list returns before the folders are looked at.
            unpack.UnpackProducts(new HostStringArray(), strMissing, strMissing, new HostMessages(), null);
            DirectoryNotFoundException ex = Assert.Throws<DirectoryNotFoundException>(
                () => unpack.UnpackProducts(new HostStringArray("A"), strMissing, m_strRoot, new HostMessages(), null));
            Assert.Equal("Directory not found: " + strMissing, ex.Message);
        }

        /// <summary>
        /// The grid tool asks for the template of a product type, scale and AOI. The template folder depends on
        /// the licence the engine was initialized with; no engine answers here, so no template is picked.
        /// </summary>
        [Fact]
        public void GridProcess_WithoutTheEngineLicenceAnswer_PicksNoTemplate()
        {
            string strXmlPath;
            new GridProcess().Execute("LPC", 50000, null, out strXmlPath);

            Assert.Equal(string.Empty, strXmlPath);
        }

        [Fact]
        public void GridManagerFactory_RejectsMissingAndUnknownProductTypes()
        {
            Type factoryType = typeof(GridProcess).Assembly.GetType("ESRI.Production.Defense.Engine.Classes.GridManagerFactory", true);
            object factory = Activator.CreateInstance(factoryType, true);
            MethodInfo getGridManager = factoryType.GetMethod("GetGridManager");

            Exception missing = Assert.Throws<TargetInvocationException>(() => getGridManager.Invoke(factory, new object[] { "", 50000 })).InnerException;
            Exception unknown = Assert.Throws<TargetInvocationException>(() => getGridManager.Invoke(factory, new object[] { "lpc", 50000 })).InnerException;

            Assert.IsType<ArgumentException>(missing);
            Assert.IsType<NotSupportedException>(unknown);
            Assert.Equal("Grid type not supported: lpc", unknown.Message);
        }

        /// <summary>
        /// The guide and location-diagram templates depend on product type and scale only. The managers are
        /// built without their constructor, which asks the geometry engine for spatial references.
        /// </summary>
        [Fact]
        public void GuideAndLocationDiagramTemplates_AreNamedByTypeAndScale()
        {
            Assert.Equal("TLM50000_Elevation_Guide", Template("TLMElevationGuideGridManager", "TLM", 50000));
            Assert.Equal("TM25000_Boundaries_Guide", Template("TMBoundaryGuideGridManager", "TM", 25000));
            Assert.Equal("TM25000_Adjoining_Sheets_Guide", Template("TMAdjoiningSheetGuideGridManager", "TM", 25000));
            Assert.Equal("JOGA_Location_Diagram", Template("JOGA_Location_Diagram_GridManager", "JOGA", 250000));
        }

        private static string Template(string strManager, string strGridType, int intScale)
        {
            Assembly engine = typeof(GridProcess).Assembly;
            Type managerType = engine.GetType("ESRI.Production.Defense.Engine.Classes." + strManager, true);
            Type baseType = engine.GetType("ESRI.Production.Defense.Engine.Classes.GridManager", true);
            object manager = FormatterServices.GetUninitializedObject(managerType);
            baseType.GetField("_gridType", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, strGridType);
            baseType.GetField("_scale", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(manager, intScale);
            return (string)managerType.GetMethod("GetGridXmlDocument").Invoke(manager, new object[] { null });
        }
    }
}
