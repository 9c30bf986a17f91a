using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using Envelope = ESRI.ArcGIS.ADF.Web.Geometry.Envelope;
using Xunit;

namespace GisServerDataSource.Tests
{
    /// <summary>
    /// The image service definition the way the image map functionality and the data source's
    /// configuration pages use it: a description per draw, and the definition saved as text.
    /// </summary>
    public class ImageResourceDefinitionTests
    {
        [Fact]
        public void EachDrawGetsItsOwnDescriptionAndASavedDefinitionReadsBackTheSame()
        {
            ImageResourceDefinition definition = new ImageResourceDefinition(
                "{\"type\":\"ImageServer\",\"service\":\"Elevation\",\"imageDescription\":{\"bandIds\":\"\",\"pixelType\":\"PT_USHORT\",\"noData\":\"0,65535\"}}");
            GeoImageDescription draw = definition.GetGeoImageDescription(new Envelope(0, 0, 10, 10), 400, 300);
            string saved = definition.ToString();
            Assert.Equal(400, draw.Width);
            Assert.NotNull(draw.Extent);

            GeoImageDescription reloaded = new ImageResourceDefinition(saved).GetGeoImageDescription(null, 0, 0);
            Assert.Empty(reloaded.BandIDs);
            Assert.Equal(new ushort[] { 0, 65535 }, (ushort[])reloaded.NoData);
        }
    }
}
