namespace ESRI.ArcGIS.GeostatisticalAnalystTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class IDWTests
    {
        [Fact]
        public void Execute_HandsTheEngineIDW_ga_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new IDW("wells", "depth"), null);

            Assert.Equal(@"Executing: IDW_ga wells depth # # # # # #", gp.GetMessage(0));
            Assert.Equal(new object[] { "wells", "depth", "#", "#", "#", "#", "#", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Geostatistical Analyst Tools.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
