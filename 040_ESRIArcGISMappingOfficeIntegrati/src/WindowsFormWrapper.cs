// Written from its callers.
using System.Drawing;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// A Windows Forms form that hosts one WPF element, so WPF views open as windows of the Office host.
    /// </summary>
    public class WindowsFormWrapper : Form
    {
        private readonly ElementHost host;

        public WindowsFormWrapper()
        {
            host = new ElementHost { Dock = DockStyle.Fill };
            Controls.Add(host);
            StartPosition = FormStartPosition.CenterScreen;
        }

        public UIElement Element
        {
            get { return host.Child; }
            set { host.Child = value; }
        }

        public void SetWidowSize(int width, int height)
        {
            ClientSize = new System.Drawing.Size(width, height);
        }
    }
}
