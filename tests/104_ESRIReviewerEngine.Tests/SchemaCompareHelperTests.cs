/*
 * Writes two XML workspace documents to a fresh temporary folder, runs the schema compare on them
 * and reads back SchemaCompare\difference.xml to check the differences and schema summary it
 * records. The Workspace, FeatureDataset and Topology helpers build the documents from fixed
 * parts. Each test therefore changes just the one value it probes: a spatial reference, a Z
 * cluster tolerance or a feature class. ToolMessages keeps the text of warning, abort, error and
 * plain messages, and its other members do nothing.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ESRI.ArcGIS.Geodatabase;
using Xunit;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// What the geoprocessing tool hands the schema compare for its messages.
    /// </summary>
    internal class ToolMessages : IGPMessages
    {
        /// <summary>
        /// Text only, in arrival order; error codes are dropped.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        public void Clear() { Texts.Clear(); }
        /// <summary>
        /// Message objects and whole collections are ignored, so only the string-based Add methods
        /// reach Texts.
        /// </summary>
        public void Add(IGPMessage msg) { }
        public void AddWarning(string Message) { Texts.Add(Message); }
        public void AddAbort(string Message) { Texts.Add(Message); }
        public void AddError(int ErrorCode, string Message) { Texts.Add(Message); }
        public void AddMessage(string Message) { Texts.Add(Message); }
        public void AddMessages(IGPMessages Messages) { }
        public void InitializeMessages(int nMessages) { }
        public void Replace(int Index, IGPMessage msg) { }
        public void ReplaceError(int Index, int ErrorCode, string Message) { }
        public void ReplaceWarning(int Index, string Message) { }
        public void ReplaceAbort(int Index, string Message) { }
        public void ReplaceMessage(int Index, string Message) { }
        /// <summary>
        /// Always null, and MaxSeverity is always the enum default, whatever was added.
        /// </summary>
        public IGPMessage GetMessage(int Index) { return null; }
        public int Count { get { return Texts.Count; } }
        public esriGPMessageSeverity MaxSeverity { get { return default(esriGPMessageSeverity); } }
    }

    /// <summary>
    /// The schema compare reads two XML workspace documents and writes their differences and a
    /// summary of both schemas to difference.xml under the output folder.
    /// </summary>
    public class SchemaCompareHelperTests
    {
        /// <summary>
        /// Each call uses its own random folder, so tests do not share outputs; the folder is not
        /// removed afterwards.
        /// </summary>
        private static XElement Compare(string strBaseElements, string strTestElements)
        {
            string strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(strDir);
            string strBase = Path.Combine(strDir, "base.xml");
            string strTest = Path.Combine(strDir, "test.xml");
            File.WriteAllText(strBase, Workspace(strBaseElements));
            File.WriteAllText(strTest, Workspace(strTestElements));

            // The base and test paths come first, then the output folder; the collected messages
            // are not inspected.
            new SchemaCompareHelper().Compare(strBase, strTest, strDir, null, false, new ToolMessages(), null);

            // The result path is joined with a backslash, so the compare must have created the
            // SchemaCompare subfolder inside the output folder.
            return XElement.Load(strDir + @"\SchemaCompare\difference.xml");
        }

        /// <summary>
        /// Both documents share the local database workspace type and the single Speed range domain
        /// from 0 to 90, so only the data elements passed in differ.
        /// </summary>
        private static string Workspace(string strDataElements)
        {
            return "<esri:Workspace xmlns:esri=\"http://www.esri.com/schemas/ArcGIS/10.1\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
                "<WorkspaceDefinition xsi:type=\"esri:WorkspaceDefinition\"><WorkspaceType>esriLocalDatabaseWorkspace</WorkspaceType>" +
                "<Domains xsi:type=\"esri:ArrayOfDomain\"><Domain xsi:type=\"esri:RangeDomain\"><DomainName>Speed</DomainName>" +
                "<FieldType>esriFieldTypeInteger</FieldType><Description>Speed</Description>" +
                "<MaxValue xsi:type=\"xs:int\">90</MaxValue><MinValue xsi:type=\"xs:int\">0</MinValue></Domain></Domains>" +
                "<DatasetDefinitions xsi:type=\"esri:ArrayOfDataElement\">" + strDataElements + "</DatasetDefinitions></WorkspaceDefinition></esri:Workspace>";
        }

        /// <summary>
        /// Always the Transport feature dataset; only the WKT of its geographic coordinate system
        /// varies.
        /// </summary>
        private static string FeatureDataset(string strWkt)
        {
            return "<DataElement xsi:type=\"esri:DEFeatureDataset\"><CatalogPath>/FD=Transport</CatalogPath><Name>Transport</Name>" +
                "<SpatialReference xsi:type=\"esri:GeographicCoordinateSystem\"><WKT>" + strWkt + "</WKT></SpatialReference></DataElement>";
        }

        /// <summary>
        /// The topology lives under the Transport dataset with a fixed cluster tolerance. The
        /// argument is inserted as raw XML, so an empty string leaves out the ZClusterTolerance
        /// element entirely.
        /// </summary>
        private static string Topology(string strZClusterTolerance)
        {
            return "<DataElement xsi:type=\"esri:DETopology\"><CatalogPath>/FD=Transport/TOPO=Roads_Topology</CatalogPath><Name>Roads_Topology</Name>" +
                "<ClusterTolerance>0.001</ClusterTolerance>" + strZClusterTolerance + "</DataElement>";
        }

        [Fact]
        public void Compare_FeatureDatasetsWithOtherSpatialReferences_ReportsTheSpatialReferenceMismatch()
        {
            XElement comparison = Compare(FeatureDataset("GEOGCS[\"GCS_WGS_1984\"]"), FeatureDataset("GEOGCS[\"GCS_North_American_1983\"]"));

            // Single requires exactly one spatial reference difference; a second one or none at
            // all fails the test.
            XElement difference = comparison.Descendants("Difference")
                .Single(d => d.Element("DifferentValues") != null && (string)d.Element("DifferentValues").Element("DifferenceType") == "SpatialReference");
            Assert.Contains("GCS_WGS_1984", difference.Element("DifferentValues").Element("Base").Value);
            Assert.Contains("GCS_North_American_1983", difference.Element("DifferentValues").Element("Test").Value);
        }

        [Fact]
        public void Compare_WorkspacesWithATopology_ListTheTopologyAndItsFeatureDatasetInTheSummary()
        {
            string strElements = FeatureDataset("GEOGCS[\"GCS_WGS_1984\"]") + Topology("<ZClusterTolerance>0.001</ZClusterTolerance>");

            // The inputs are identical, and the test reads only the summary under
            // WorkspaceDefinition, not any differences.
            XElement summary = Compare(strElements, strElements).Element("WorkspaceDefinition");

            Assert.NotNull(summary);
            Assert.Equal("Speed", (string)summary.Element("Domains").Element("Domain").Element("DomainName"));
            Assert.Single(summary.Element("Topologies").Elements("Topology"));
            // The summary gives the dataset name in lower case, though the input spells it
            // Transport.
            Assert.Equal("transport", (string)summary.Element("FeatureDatasets").Element("DataElement").Element("Name"));
        }

        [Fact]
        public void Compare_TopologyWithoutAZClusterTolerance_ReportsTheMismatch()
        {
            XElement comparison = Compare(FeatureDataset("GEOGCS[\"GCS_WGS_1984\"]") + Topology("<ZClusterTolerance>0.001</ZClusterTolerance>"),
                FeatureDataset("GEOGCS[\"GCS_WGS_1984\"]") + Topology(""));

            XElement difference = comparison.Descendants("Difference")
                .Single(d => d.Element("DifferentValues") != null && (string)d.Element("DifferentValues").Element("DifferenceType") == "ZClusterTolerance");
            Assert.Equal("0.001", (string)difference.Element("DifferentValues").Element("Base"));
            // A missing element on the test side is reported as an empty Test value, not an absent
            // one.
            Assert.Equal("", (string)difference.Element("DifferentValues").Element("Test"));
        }

        [Fact]
        public void Compare_FeatureClassesWithOtherSpatialReferences_ReportsTheSpatialReferenceMismatch()
        {
            // {0} takes each side's WKT through string.Format and is the only placeholder in the
            // template.
            string strFeatureClass = "<DataElement xsi:type=\"esri:DEFeatureClass\"><CatalogPath>/FC=Roads</CatalogPath><Name>Roads</Name><ShapeType>esriGeometryPolyline</ShapeType>" +
                "<SpatialReference xsi:type=\"esri:GeographicCoordinateSystem\"><WKT>{0}</WKT></SpatialReference></DataElement>";
            XElement comparison = Compare(string.Format(strFeatureClass, "GEOGCS[\"GCS_WGS_1984\"]"), string.Format(strFeatureClass, "GEOGCS[\"GCS_North_American_1983\"]"));

            // Filtering on the FeatureClass category keeps this from matching a spatial reference
            // difference of another category.
            XElement difference = comparison.Descendants("Difference")
                .Single(d => (string)d.Element("Category") == "FeatureClass" && d.Element("DifferentValues") != null && (string)d.Element("DifferentValues").Element("DifferenceType") == "SpatialReference");
            Assert.Contains("GCS_WGS_1984", difference.Element("DifferentValues").Element("Base").Value);
            Assert.Contains("GCS_North_American_1983", difference.Element("DifferentValues").Element("Test").Value);
        }
    }
}
