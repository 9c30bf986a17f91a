// Written from its callers: the control the definition layer property page shows.
using System;
using System.Windows.Forms;

namespace ESRI.ImageServer.ServiceEditorApp
{
    public class ISDefControl : UserControl
    {
        public TextBox TextBox1;

        public ISDefControl()
        {
            TextBox1 = new TextBox();
            TextBox1.Dock = DockStyle.Top;
            Controls.Add(TextBox1);
        }
    }
}
