// Written from its callers, in the shape of the explorer search core's RTLMessageBox (a message box that
// honours right-to-left UI cultures); that copy sits in the explorer's namespace.
using System.Globalization;
using System.Windows.Forms;

namespace ESRI.ArcGIS.SearchCore
{
    static public class RTLMessageBox
    {
        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            MessageBoxOptions style = 0;
            CultureInfo ci = System.Globalization.CultureInfo.CurrentUICulture;
            if (ci.TextInfo.IsRightToLeft)
            {
                style |= MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading;
            }

            return MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, style);
        }
    }
}
