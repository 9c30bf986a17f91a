/*
 * Round-trips ADF types through XmlSerializer while they sit inside a larger object, so reading
 * each one must leave the reader where the following Note member can still be read. SavedShape,
 * SavedImage and SavedFinds are the wrapping documents, and RoundTrip writes one to a string and
 * reads it back with the same serializer.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.Geometry;
using Xunit;

namespace ESRIArcGISADFWeb.Tests
{
    public class SavedShape
    {
        public Polygon Shape;
        public string Note;
    }

    public class SavedImage
    {
        public MimeData Image;
        public string Note;
    }

    public class SavedFinds
    {
        public List<FindParameters> Finds;
        public string Note;
    }

    public class SerializationTests
    {
        /// <summary>
        /// The serializer is made for the wrapper type, so the ADF member is written as a nested
        /// element, not as the root; the result is a new instance read from the written string.
        /// </summary>
        private static T RoundTrip<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            StringWriter writer = new StringWriter();
            serializer.Serialize(writer, value);
            return (T)serializer.Deserialize(new StringReader(writer.ToString()));
        }

        // A shape kept in saved state is written as XML and read back with what follows it.
        [Fact]
        public void PolygonInsideALargerDocumentReadsBackWithTheMembersAfterIt()
        {
            Polygon polygon = new Polygon();
            polygon.Rings.Add(new Ring(new Envelope(0, 0, 10, 10)));

            SavedShape copy = RoundTrip(new SavedShape { Shape = polygon, Note = "kept" });

            // The Envelope 0,0,10,10 becomes one ring, so exactly one ring must come back.
            Assert.Single(copy.Shape.Rings);
            Assert.Equal("kept", copy.Note);
        }

        // An image kept in saved state comes back with its bytes.
        [Fact]
        public void MimeDataInsideALargerDocumentReadsBackWithItsBytes()
        {
            SavedImage copy = RoundTrip(new SavedImage { Image = new MimeData(new byte[] { 1, 2, 3 }, "image/png"), Note = "kept" });

            Assert.Equal(new byte[] { 1, 2, 3 }, copy.Image.Bytes);
            Assert.Equal("image/png", copy.Image.ContentType);
            Assert.Equal("kept", copy.Note);
        }

        // Find settings whose layer lists include a layer without fields survive an XML round trip.
        [Fact]
        public void FindParametersWithALayerWithoutFieldsKeepEveryLayer()
        {
            FindParameters first = new FindParameters();
            // The integer key 3 maps to an empty field array and sits between string keys; the
            // rivers entry after it must still come back with both of its fields.
            first.LayersAndFields = new Dictionary<object, string[]> { { "roads", new[] { "NAME" } }, { 3, new string[0] }, { "rivers", new[] { "NAME", "TYPE" } } };
            FindParameters second = new FindParameters();
            second.LayersAndFields = new Dictionary<object, string[]> { { "parcels", new[] { "OWNER" } } };

            SavedFinds copy = RoundTrip(new SavedFinds { Finds = new List<FindParameters> { first, second }, Note = "kept" });

            // A count of 3 shows the layer without fields was not dropped, and the second
            // FindParameters shows the list continues after the first.
            Assert.Equal(3, copy.Finds[0].LayersAndFields.Count);
            Assert.Equal(new[] { "NAME", "TYPE" }, copy.Finds[0].LayersAndFields["rivers"]);
            Assert.Equal(2, copy.Finds.Count);
            Assert.Equal(new[] { "OWNER" }, copy.Finds[1].LayersAndFields["parcels"]);
            Assert.Equal("kept", copy.Note);
        }
    }
}
