namespace ESRI.ArcGIS.SpatialStatisticsTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class HotSpotsTests
    {
        [Fact]
        public void Execute_HandsTheEngineHotSpots_stats_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new HotSpots("incidents", "COUNT", "hotspots", "FIXED_DISTANCE_BAND", "EUCLIDEAN_DISTANCE", "NONE"), null);

            Assert.Equal(@"Executing: HotSpots_stats incidents COUNT hotspots FIXED_DISTANCE_BAND EUCLIDEAN_DISTANCE NONE # # # # # # #", gp.GetMessage(0));
            Assert.Equal(new object[] { "incidents", "COUNT", "hotspots", "FIXED_DISTANCE_BAND", "EUCLIDEAN_DISTANCE", "NONE", "#", "#", "#", "#", "#", "#", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Spatial Statistics Tools.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
