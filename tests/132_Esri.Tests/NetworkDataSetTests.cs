/*
 * Reads a route service's network dataset JSON with DataContractJsonSerializer and checks how each
 * attribute's units map to MapUnit. A time unit such as minutes has no map-unit counterpart and
 * becomes UnknownUnits, while meters maps to Meters.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
using Esri.ArcGISRuntime.ArcGISServices;
using Xunit;

namespace Esri.ArcGISRuntime.Tests
{
    public class NetworkDataSetTests
    {
        [Fact]
        public void TravelTimeAttributeInMinutesHasUnknownMapUnits()
        {
            // A route service's network dataset, as its service description gives it.
            string json = "{\"name\":\"Streets_ND\",\"networkAttributes\":[" +
                "{\"name\":\"TravelTime\",\"dataType\":\"esriNADTDouble\",\"units\":\"esriNAUMinutes\"}," +
                "{\"name\":\"Length\",\"dataType\":\"esriNADTDouble\",\"units\":\"esriNAUMeters\"}]}";
            var serializer = new DataContractJsonSerializer(typeof(NetworkDataSet));
            var dataSet = (NetworkDataSet)serializer.ReadObject(new MemoryStream(Encoding.UTF8.GetBytes(json)));

            // Attributes keep the order of the JSON array, so index 0 is TravelTime and 1 is
            // Length.
            Assert.Equal(MapUnit.UnknownUnits, dataSet.NetworkAttributes[0].Units);
            Assert.Equal(MapUnit.Meters, dataSet.NetworkAttributes[1].Units);
        }
    }
}
