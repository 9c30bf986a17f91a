namespace ESRI.ArcGIS.MilitaryAnalystTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class ExtractRPFTests
    {
        [Fact]
        public void Execute_HandsTheEngineExtractRPF_ma_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new ExtractRPF("cadrg_catalog", -120.5, 45.25, -119.75, 44.5, "extract_catalog"), null);

            Assert.Equal(@"Executing: ExtractRPF_ma cadrg_catalog -120.5 45.25 -119.75 44.5 extract_catalog # # #", gp.GetMessage(0));
            Assert.Equal(new object[] { "cadrg_catalog", -120.5, 45.25, -119.75, 44.5, "extract_catalog", "#", "#", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Military Analyst Tools.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
