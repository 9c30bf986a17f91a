namespace ESRI.ArcGIS.CartographyTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class SimplifyLineTests
    {
        [Fact]
        public void Execute_HandsTheEngineSimplifyLine_cartography_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new SimplifyLine("roads", "roads_simple", "POINT_REMOVE", "10"), null);

            Assert.Equal(@"Executing: SimplifyLine_cartography roads roads_simple POINT_REMOVE 10 # # # # #", gp.GetMessage(0));
            Assert.Equal(new object[] { "roads", "roads_simple", "POINT_REMOVE", "10", "#", "#", "#", "#", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Cartography Tools.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
