using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Xunit;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration.Tests
{
    /// <summary>
    /// The map windows' title bar, laid out from its own resources and set up the way the anchored map window does.
    /// </summary>
    public class TitleBarTests
    {
        [Fact]
        public void TitleBarLaysOutItsButtonsAndHidesThoseTheAnchoredMapDoesNotUse()
        {
            // The add-in started as its host starts it (its settings read from a folder of this test's own).
            WpfFrameworkShim.Install();
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "m4o-042-" + Guid.NewGuid().ToString("N")));
            new ThisAddIn(new MemoryApplication()).OnStartup();
            using (var bar = new M4OTitleBar())
            {
                var panel = (TableLayoutPanel)bar.Controls[0];
                Assert.Equal(DockStyle.Fill, panel.Dock);
                Assert.Equal(7, panel.ColumnStyles.Count);

                // What AnchoredMap's constructor does: no minimize or maximize on a map pinned to the sheet.
                bar.ShowMinimizeButton(false);
                bar.ShowMaximizeButton(false);
                bar.SetTitle("Map 1");

                Assert.Equal(0f, panel.ColumnStyles[3].Width);
                Assert.Equal(0f, panel.ColumnStyles[4].Width);
                Assert.Equal(30f, panel.ColumnStyles[2].Width);
                Assert.Equal(SizeType.Percent, panel.ColumnStyles[1].SizeType);
                Assert.Equal(1, panel.GetColumn(panel.Controls[1]));
            }
        }
    }
}
