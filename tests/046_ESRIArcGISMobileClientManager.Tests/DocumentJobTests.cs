/*
 * Exercises the project document models' read, write and copy paths by calling the layer models
 * and data sources directly, in the order the document methods use them. The JSON test parses an
 * .amp-style string with JavaScriptSerializer and feeds each mapLayers entry to its model's
 * ReadJson. The XML tests write or serialize sources and read them back, either through
 * Model.ProjectDocument.ReadXml or through a loop over the child elements. The last test checks
 * that ProjectLocalCacheResources leaves no file once it is emptied and saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.Mobile.ClientManager.Model.MapDataSources;
using ESRI.ArcGIS.Mobile.ClientManager.Models;
using ESRI.ArcGIS.Mobile.ClientManager.Models.MapLayerModels;
using Xunit;

namespace ESRI.ArcGIS.Mobile.ClientManager.Tests
{
    /// <summary>
    /// Job 1: a project document is read, saved, reopened and copied. Under Mono the newer
    /// Models.ProjectDocument can't be created and the older one's WriteXml can't be compiled
    /// (both reach the WPF extension pages), so the layers and sources are driven the way those
    /// document methods drive them.
    /// </summary>
    public class DocumentJobTests
    {
        /// <summary>
        /// Shared by the XML readers here, so that after each Deserialize the reader sits on the
        /// next element or on a closing tag rather than on a whitespace node, and a NodeType check
        /// is enough to stop a loop.
        /// </summary>
        private static readonly XmlReaderSettings ProjectReading = new XmlReaderSettings { IgnoreComments = true, IgnoreProcessingInstructions = true, IgnoreWhitespace = true };

        [Fact]
        public void JsonProjectCacheLayersKeepTheNameTheFileGivesThem()
        {
            const string amp = "{\"name\":\"Demo\",\"mapLayers\":["
                + "{\"mobileCache\":{\"cacheDirectory\":\"Parcels\",\"visible\":true}},"
                + "{\"featureService\":{\"featureServiceUrl\":\"http://127.0.0.1/FeatureServer\",\"cacheDirectory\":\"Hydrants\",\"visible\":true}}]}";
            // JavaScriptSerializer gives nested JSON arrays as ArrayList and objects as
            // Dictionary<string, object>, hence the casts here and in the ReadJson calls below.
            var layers = (System.Collections.ArrayList)new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(amp)["mapLayers"];

            // ProjectDocument.ReadJson: one model per layer entry.
            var cache = new MobileCacheMapLayerModel();
            cache.ReadJson((Dictionary<string, object>)layers[0]);
            var service = new FeatureServiceMapLayerModel();
            service.ReadJson((Dictionary<string, object>)layers[1]);

            // Neither entry has a name key, so each name has to come from cacheDirectory: Parcels
            // for the mobile cache and Hydrants for the feature service.
            Assert.Equal("Parcels", cache.Name);
            Assert.Equal("Hydrants", service.Name);
            // A null IDataErrorInfo message for Name means the derived name passes the model's own
            // validation.
            Assert.Null(((IDataErrorInfo)cache)["Name"]);
            Assert.Null(((IDataErrorInfo)service)["Name"]);
        }

        [Fact]
        public void OlderProjectReopensWithItsMobileCache()
        {
            var cache = new MobileCacheDataSource();
            cache.ServiceInfo.Name = "Parcels";
            cache.ServiceInfo.CacheDirectory = "Parcels";

            // Model.ProjectDocument.WriteXml: the project element, then each source in DataSources.
            var saved = new StringBuilder();
            using (XmlWriter writer = XmlWriter.Create(saved))
            {
                writer.WriteStartElement("Project");
                writer.WriteAttributeString("xmlns", "amp", null, "http://www.esri.com/schemas/ArcGIS/Mobile/4");
                writer.WriteAttributeString("name", "Demo");
                writer.WriteStartElement("DataSources");
                // The source writes its own element inside DataSources; the two WriteEndElement
                // calls then close DataSources and Project, in that order.
                cache.WriteXml(writer);
                writer.WriteEndElement();
                writer.WriteEndElement();
            }

            var reopened = new Model.ProjectDocument();
            reopened.ReadXml(XmlReader.Create(new StringReader(saved.ToString()), ProjectReading));

            // Assert.Single also proves the cache was read exactly once, with no duplicate, and
            // into OperationDataSources.
            MobileCacheDataSource read = Assert.Single(reopened.OperationDataSources);
            Assert.Equal("Parcels", read.Name);
            Assert.Equal("Parcels", read.ServiceInfo.CacheDirectory);
        }

        [Fact]
        public void OlderProjectCloneKeepsItsStreetMapName()
        {
            var project = new Model.ProjectDocument("Demo");
            var streets = new StreetMapDataSource();
            streets.ServiceInfo.Name = "Streets";
            project.BaseMapDataSources.Add(streets);

            // The clone has to carry the base map source along with its ServiceInfo name, which is
            // read back here through Name.
            var clone = (Model.ProjectDocument)project.Clone();

            Assert.Equal("Streets", Assert.Single(clone.BaseMapDataSources).Name);
        }

        [Fact]
        public void SavedSourceListReadsBackEveryEntryAfterWebSources()
        {
            var sources = new ProjectDataSourceCollection
            {
                new WebDataSource { Name = "Mobile server", ResourceLocation = "http://127.0.0.1/mobile", ParentFolder = "Field" },
                new ArcGISOnlineDataSource { Name = "Portal", ResourceLocation = "http://127.0.0.1/portal" },
                new FileDataSource { Name = "Local", ResourceLocation = "/projects/Demo.amp" },
            };
            var saved = new StringWriter();
            // Each entry is written as an element named after its runtime type, which is the key
            // the types table below is looked up by.
            new XmlSerializer(typeof(ProjectDataSourceCollection)).Serialize(saved, sources);

            // ProjectDataSourceCollection.ReadXml's loop: each entry deserialized by the type its
            // element names (the collection finds it with Assembly.GetTypes, which Mono can't
            // complete for this WPF assembly).
            var types = new Dictionary<string, Type> { { "WebDataSource", typeof(WebDataSource) }, { "ArcGISOnlineDataSource", typeof(ArcGISOnlineDataSource) }, { "FileDataSource", typeof(FileDataSource) } };
            var read = new List<ProjectDataSource>();
            using (XmlReader reader = XmlReader.Create(new StringReader(saved.ToString()), ProjectReading))
            {
                // MoveToContent lands on the collection's root element and Read steps onto its
                // first child; each Deserialize then takes in one whole entry and leaves the
                // reader on the next, until the root's closing tag.
                reader.MoveToContent();
                reader.Read();
                // An element name missing from the table throws KeyNotFoundException from the
                // lookup instead of being skipped.
                while (reader.NodeType != XmlNodeType.EndElement && !reader.EOF)
                    read.Add((ProjectDataSource)new XmlSerializer(types[reader.Name]).Deserialize(reader));
            }

            // Names and order must match the input, so reading one entry must not take in any part
            // of the next.
            Assert.Equal(new[] { "Mobile server", "Portal", "Local" }, read.ConvertAll(s => s.Name));
            Assert.Equal("Field", ((WebDataSource)read[0]).ParentFolder);
            Assert.Equal("/projects/Demo.amp", read[2].ResourceLocation);
        }

        [Fact]
        public void ClearedCacheResourcesAreNotLoadedAgain()
        {
            // A random folder under the temp path makes the Resources.mpcx checked at the end this
            // test's own file.
            Utility.ResourceFileLocation = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var resources = Model.ProjectLocalCacheResources.Instance;
            resources.Add("project", new Model.ProjectResourceItem { { "parcels", "Parcels" } });
            resources.Save();

            // The first save writes the file with one entry; clearing and saving again must leave
            // no file behind, which File.Exists checks.
            resources.Clear();
            resources.Save();

            Assert.False(File.Exists(Path.Combine(Utility.ResourceFileLocation, "Resources.mpcx")));
        }
    }
}
