using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Geometry;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using Xunit;

namespace ESRIArcGISADFWebUIWebControls.Tests
{
    /// <summary>
    /// The controls' settings written to XML or strings and read back, the way the XML serializer and the
    /// controls' state do it.
    /// </summary>
    public class SerializationTests
    {
        public class NodeHolder
        {
            public SerializableStringDictionary Attributes = new SerializableStringDictionary();
            public string After;
        }

        public class SchemeHolder
        {
            public TilingScheme Scheme;
            public string After;
        }

        private static T RoundTrip<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, value);
            return (T)serializer.Deserialize(new StringReader(text.ToString()));
        }

        // Job: a tree node's attributes are written as a member of the node and read back with the members after them.
        [Fact]
        public void StringDictionaryReadsBackInsideAnObject()
        {
            NodeHolder node = new NodeHolder { After = "kept" };
            node.Attributes.Add("class", "selected");
            NodeHolder read = RoundTrip(node);
            Assert.Equal("selected", read.Attributes["class"]);
            Assert.Equal("kept", read.After);
        }

        // Job: a map's tiling scheme with nothing set yet is written inside the map's state and read back.
        [Fact]
        public void EmptyTilingSchemeReadsBackInsideAnObject()
        {
            SchemeHolder holder = new SchemeHolder { Scheme = new TilingScheme { TileWidth = 256, TileHeight = 256 }, After = "kept" };
            SchemeHolder read = RoundTrip(holder);
            Assert.Equal(256, read.Scheme.TileWidth);
            Assert.Equal("kept", read.After);
        }

        // Job: the copyright text's colors, written with its XML writer, are read back.
        [Fact]
        public void CopyrightTextReadsBackItsColors()
        {
            CopyrightText written = new CopyrightText { Text = "(c) map", FillColor = Color.Red, ForeColor = Color.FromArgb(255, 10, 20, 30) };
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
            {
                writer.WriteStartElement("CopyrightText");
                ((IXmlSerializable)written).WriteXml(writer);
                writer.WriteEndElement();
            }
            CopyrightText read = new CopyrightText();
            using (XmlReader reader = XmlReader.Create(new StringReader(text.ToString())))
            {
                reader.MoveToContent();
                ((IXmlSerializable)read).ReadXml(reader);
            }
            Assert.Equal(Color.Red.ToArgb(), read.FillColor.ToArgb());
            Assert.Equal(Color.FromArgb(255, 10, 20, 30).ToArgb(), read.ForeColor.ToArgb());
        }

        // Job: layer definitions and layer formats left empty are written as empty elements; reading them moves on to
        // the next element.
        [Fact]
        public void EmptyLayerSettingsAreReadPast()
        {
            foreach (IXmlSerializable empty in new IXmlSerializable[] { new LayerDefinitionCollection(), new LayerFormat(), new LayerFormatCollection() })
            {
                using (XmlReader reader = XmlReader.Create(new StringReader("<r><settings /><next /></r>")))
                {
                    reader.ReadStartElement("r");
                    empty.ReadXml(reader);
                    Assert.Equal(empty.GetType().Name + " next", empty.GetType().Name + " " + reader.Name);
                }
            }
        }

        // Job: the map tips' layer formats, keyed by layer name, go through their string form and come back.
        [Fact]
        public void LayerFormatsKeepAnApostropheInTheLayerName()
        {
            LayerFormatCollection formats = new LayerFormatCollection();
            formats.Add("St. John's parcels", new LayerFormat());
            LayerFormatCollection read = new LayerFormatCollection(formats.ToString());
            Assert.Equal(new[] { "St. John's parcels" }, new List<string>(read.Keys).ToArray());
        }

        // Job: a callback result made for a live control is written as the JSON the client's callback processor reads.
        [Fact]
        public void CallbackResultForALiveControlWritesTheClientFormat()
        {
            CallbackResult result = CallbackResult.CreateSetContent(new System.Web.UI.WebControls.Label { ID = "Status" }, "<b>done</b>");
            Assert.Equal("{\"controlType\":\"Label\",\"controlID\":\"Status\",\"eventArg\":\"content\",\"parameters\":[\"\\u003cb\\u003edone\\u003c/b\\u003e\"]}",
                result.ToString());
        }

        // Job: a map over two cached resources with different levels merges their levels without changing either
        // resource's own levels, which its tiles are fetched by.
        [Fact]
        public void MergedTileLevelsLeaveTheResourcesOwnLevels()
        {
            LodInfo own = new LodInfo(0, 10, 37795, 4, 4, 2560, 2560);
            System.Collections.ArrayList tiles = new System.Collections.ArrayList();
            foreach (LodInfo[] levels in new[] { new[] { own, new LodInfo(1, 5, 18898, 8, 8, 1280, 1280) },
                new[] { new LodInfo(0, 20, 75590, 2, 2, 5120, 5120), new LodInfo(1, 10, 37795, 6, 6, 2560, 2560) } })
            {
                ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource resource = new ESRI.ArcGIS.ADF.Web.DataSources.Graphics.MapResource();
                resource.MapInformation.TileCacheInfo = new TileCacheInfo(256, 256, 96, new ESRI.ArcGIS.ADF.Web.Geometry.Point(0, 0), levels);
                tiles.Add(new ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.TileFunctionality { Resource = resource });
            }
            Type managerType = typeof(ToolbarBase).Assembly.GetType("ESRI.ArcGIS.ADF.Web.UI.WebControls.MapTilingManager");
            object manager = Activator.CreateInstance(managerType, "Map1", "page");
            LodInfo[] merged = (LodInfo[])managerType.GetMethod("getLodAllInfos", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(manager, new object[] { tiles });
            Assert.Equal(new[] { 20.0, 10, 5 }, Array.ConvertAll(merged, l => l.Resolution));
            Assert.Equal(6, merged[1].Columns);
            Assert.Equal(new[] { 0, 4 }, new[] { own.LevelID, own.Columns });
        }

        // Job: a map zoomed in beyond its finest cached level draws from that level.
        [Fact]
        public void ZoomBeyondTheCacheUsesTheFinestLevel()
        {
            TileCacheInfo cache = new TileCacheInfo(256, 256, 96, new ESRI.ArcGIS.ADF.Web.Geometry.Point(0, 0),
                new[] { new LodInfo(0, 10, 37795, 4, 4, 2560, 2560), new LodInfo(1, 5, 18898, 8, 8, 1280, 1280) });
            MethodInfo match = typeof(ToolbarBase).Assembly.GetType("ESRI.ArcGIS.ADF.Web.UI.WebControls.TileDrawExtent")
                .GetMethod("GetMatchingLevelIndex", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new[] { typeof(TileCacheInfo), typeof(Envelope), typeof(ImageDescriptor), typeof(bool).MakeByRefType(), typeof(Envelope).MakeByRefType() }, null);
            object[] args = { cache, new Envelope(0, 0, 100, 100), new ImageDescriptor(ImageFormat.PNG8, 100, 100, 96), null, null };
            Assert.Equal(1, (int)match.Invoke(null, args));
            Assert.False((bool)args[3]);
        }

        // Job: a tiling scheme whose level mappings are set but hold no projection yet is read back with the
        // member after it.
        [Fact]
        public void TilingSchemeWithNoLevelMappingsReadsBackInsideAnObject()
        {
            TilingScheme scheme = new TilingScheme { TileWidth = 256, LevelMappings = new Dictionary<string, List<LevelMapping>>() };
            SchemeHolder read = RoundTrip(new SchemeHolder { Scheme = scheme, After = "kept" });
            Assert.Empty(read.Scheme.LevelMappings);
            Assert.Equal("kept", read.After);
        }
    }
}
