/*
 * Feeds the schema compare two small XML workspace documents that differ only in one range
 * domain's description, and checks that the change reaches difference.xml unaltered. Workspace
 * writes each document with its description escaped as XML text, so characters such as < and & are
 * stored as entities. Compare then runs with ToolMessages collecting message texts. The test loads
 * the output, picks the one Difference whose DifferenceType is Description, and reads its Base and
 * Test values, which must come back with the original characters.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using ESRI.ArcGIS.Geodatabase;
using Xunit;

namespace ESRI.Production.Reviewer.Engine.Tests
{
    /// <summary>
    /// What the geoprocessing tool hands the schema compare for its messages.
    /// </summary>
    internal class ToolMessages : IGPMessages
    {
        /// <summary>
        /// Collects the text of every warning, abort, error and plain message in arrival order. Add
        /// and AddMessages take whole message objects and drop them, and the Replace methods change
        /// nothing, so Count counts only the string-based adds.
        /// </summary>
        public readonly List<string> Texts = new List<string>();
        public void Clear() { Texts.Clear(); }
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
        public IGPMessage GetMessage(int Index) { return null; }
        public int Count { get { return Texts.Count; } }
        /// <summary>
        /// Reports the enum's default severity whatever was added.
        /// </summary>
        public esriGPMessageSeverity MaxSeverity { get { return default(esriGPMessageSeverity); } }
    }

    /// <summary>
    /// The schema compare reads two XML workspace documents and writes their differences to
    /// difference.xml under the output folder.
    /// </summary>
    public class SchemaCompareHelperTests
    {
        /// <summary>
        /// Writes one workspace document to strDir under strName and returns its full path. Joining
        /// new XText(strDescription) into the string gives the escaped text, so "Speed &lt; 30
        /// &amp; dry" is written as Speed &amp;lt; 30 &amp;amp; dry and the file stays well-formed.
        /// </summary>
        private static string Workspace(string strDir, string strName, string strDescription)
        {
            string strPath = Path.Combine(strDir, strName);
            File.WriteAllText(strPath,
                "<esri:Workspace xmlns:esri=\"http://www.esri.com/schemas/ArcGIS/10.1\" xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xs=\"http://www.w3.org/2001/XMLSchema\">" +
                "<WorkspaceDefinition xsi:type=\"esri:WorkspaceDefinition\"><WorkspaceType>esriLocalDatabaseWorkspace</WorkspaceType>" +
                "<Domains xsi:type=\"esri:ArrayOfDomain\"><Domain xsi:type=\"esri:RangeDomain\"><DomainName>Speed</DomainName>" +
                "<FieldType>esriFieldTypeInteger</FieldType><Description>" + new XText(strDescription) + "</Description>" +
                "<MaxValue xsi:type=\"xs:int\">90</MaxValue><MinValue xsi:type=\"xs:int\">0</MinValue></Domain></Domains>" +
                "<DatasetDefinitions xsi:type=\"esri:ArrayOfDataElement\"></DatasetDefinitions></WorkspaceDefinition></esri:Workspace>");
            return strPath;
        }

        [Fact]
        public void Compare_DomainDescriptionsWithLessThanAndAmpersand_ReportsTheDescriptionsAsWritten()
        {
            // A new random folder under the temp path keeps runs apart; it holds both inputs and
            // is also passed as the output folder.
            string strDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(strDir);
            string strBase = Workspace(strDir, "base.xml", "Speed < 30 & dry");
            string strTest = Workspace(strDir, "test.xml", "Speed < 50 & dry");

            // The output folder is strDir, and the result is read below from its SchemaCompare
            // subfolder.
            new SchemaCompareHelper().Compare(strBase, strTest, strDir, null, false, new ToolMessages(), null);

            // Single fails the test unless exactly one Difference has DifferenceType Description,
            // so a repeated or missing description change shows up here.
            XElement difference = XElement.Load(strDir + @"\SchemaCompare\difference.xml").Descendants("Difference")
                .Single(d => (string)d.Element("DifferentValues").Element("DifferenceType") == "Description");
            // Casting the element to string yields its unescaped text, so an exact match shows the
            // < and & characters survived writing and reading.
            Assert.Equal("Speed < 30 & dry", (string)difference.Element("DifferentValues").Element("Base"));
            Assert.Equal("Speed < 50 & dry", (string)difference.Element("DifferentValues").Element("Test"));
        }
    }
}
