namespace ESRI.ArcGIS.GeocodingTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class GeocodeAddressesTests
    {
        [Fact]
        public void Execute_HandsTheEngineGeocodeAddresses_geocoding_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new GeocodeAddresses("customers", "street_locator", "Street_Address", "customers_geocoded"), null);

            Assert.Equal(@"Executing: GeocodeAddresses_geocoding customers street_locator Street_Address customers_geocoded # # #", gp.GetMessage(0));
            Assert.Equal(new object[] { "customers", "street_locator", "Street_Address", "customers_geocoded", "#", "#", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Geocoding Tools.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
