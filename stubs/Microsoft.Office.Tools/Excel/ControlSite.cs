// Stands in for the site of the Office add-in runtime that holds a Windows Forms control on a sheet: its place
// in points, its name, placement and visibility.
using System;
using System.Windows.Forms;
using Native = Microsoft.Office.Interop.Excel;

namespace Microsoft.Office.Tools.Excel
{
    public class ControlSite : UserControl
    {
        public ControlSite(Native.Worksheet parent, Control control, string name)
        {
            Parent = parent;
            Control = control;
            Name = name;
            Controls.Add(control);
            control.Dock = DockStyle.Fill;
        }

        public new Native.Worksheet Parent { get; private set; }

        public Control Control { get; private set; }

        public new double Left { get; set; }

        public new double Top { get; set; }

        public new double Width { get; set; }

        public new double Height { get; set; }

        public object Placement { get; set; }

        internal event EventHandler Deleted;

        public void Delete()
        {
            Controls.Remove(Control);
            Deleted?.Invoke(this, EventArgs.Empty);
        }
    }
}
