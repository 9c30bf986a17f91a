namespace ESRI.ArcGIS.SampleTools.Tests
{
    using System.Collections.Generic;
    using ESRI.ArcGIS.Geoprocessing;
    using ESRI.ArcGIS.Geoprocessor;
    using Xunit;

    /// <summary>
    /// Runs a tool of this part the way a caller does: new Geoprocessor().Execute(tool, null), on the engine
    /// stand-in. The tool assembly's .config in the test output names the toolbox directory (C:\Toolboxes).
    /// </summary>
    public class WorkspaceToGeodatabaseTests
    {
        [Fact]
        public void Execute_HandsTheEngineWorkspaceToGeodatabase_samples_ItsToolbox_AndTheParametersInOrder()
        {
            Geoprocessor gp = new Geoprocessor();
            List<object> handed = new List<object>();
            gp.ToolExecuting += (s, e) =>
            {
                for (int i = 0; i < gp.ParameterCount; i++)
                    handed.Add(gp.GetParameterValue(i));
            };

            gp.Execute(new WorkspaceToGeodatabase(@"C:\data\shapes", @"C:\data\out.gdb"), null);

            Assert.Equal(@"Executing: WorkspaceToGeodatabase_samples C:\data\shapes C:\data\out.gdb # #", gp.GetMessage(0));
            Assert.Equal(new object[] { @"C:\data\shapes", @"C:\data\out.gdb", "#", "#" }, handed);
            IGpEnumList toolboxes = gp.ListToolboxes("*");
            Assert.Equal(@"C:\Toolboxes\Samples.tbx", toolboxes.Next());
            Assert.Equal("", toolboxes.Next());
        }
    }
}
