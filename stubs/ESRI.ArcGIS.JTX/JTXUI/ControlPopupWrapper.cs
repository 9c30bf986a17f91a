// Stands in for the workflow manager UI's popup host (not served): shows a control in a borderless window under
// the control it belongs to.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.JTXUI.Forms
{
    public class ControlPopupWrapper : Form
    {
        public ControlPopupWrapper(Control content)
        {
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Size = content.Size;
            content.Dock = DockStyle.Fill;
            Controls.Add(content);
            Deactivate += (s, e) => Close();
        }

        public void Show(Control owner)
        {
            Location = owner.PointToScreen(new Point(0, owner.Height));
            Show(owner.FindForm());
        }
    }
}
