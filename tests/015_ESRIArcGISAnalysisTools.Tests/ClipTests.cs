namespace ESRI.ArcGIS.AnalysisTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class ClipTests
    {
        [Fact]
        public void Execute_HandsTheEngineClip_analysis_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new Clip("roads", "study_area", @"C:\data\out.gdb\roads_clip"), null);

            Assert.Equal(@"Executing: Clip_analysis roads study_area C:\data\out.gdb\roads_clip #", gp.GetMessage(0));
            Assert.Equal(new object[] { "roads", "study_area", @"C:\data\out.gdb\roads_clip", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Analysis Tools.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
