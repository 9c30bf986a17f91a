// Written from its callers.
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>The small window shown while the maps of an older workbook are upgraded.</summary>
    public class UpgradeInProgress : Form
    {
        public UpgradeInProgress(string title, string message)
        {
            Text = title;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(320, 80);
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
