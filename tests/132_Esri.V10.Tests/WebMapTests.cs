using Esri.ArcGISRuntime.WebMap;
using Xunit;

namespace Esri.ArcGISRuntime.V10.Tests
{
    /// <summary>
    /// The 10.2 web map's pop-up field formatting.
    /// </summary>
    public class WebMapTests
    {
        [Fact]
        public void FormatInfo_EmptyFieldValue_GivesEmptyText()
        {
            var format = new FormatInfo();

            Assert.Equal(string.Empty, format.GetFormattedValue(null));
        }
    }
}
