// Written from its callers.
using System.Globalization;
using System.Windows;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration
{
    /// <summary>
    /// Right-to-left layout for the add-in's windows and message boxes, taken from the UI culture; the
    /// Excel add-in also records whether the active sheet is displayed right to left.
    /// </summary>
    public class RTLHelper
    {
        /// <summary>
        /// One shared instance is created when the type loads; SheetDisplayRightToLeft is the only
        /// state it holds.
        /// </summary>
        private static readonly RTLHelper instance = new RTLHelper();

        public static RTLHelper Instance
        {
            get { return instance; }
        }

        public bool IsRightToLeft
        {
            // This is read afresh on every call, so a change of the current UI culture shows at
            // the next use; an Arabic or Hebrew UI culture gives true.
            get { return CultureInfo.CurrentUICulture.TextInfo.IsRightToLeft; }
        }

        public System.Windows.FlowDirection FlowDirection
        {
            get { return IsRightToLeft ? System.Windows.FlowDirection.RightToLeft : System.Windows.FlowDirection.LeftToRight; }
        }

        public RightToLeft RightToLeft
        {
            get { return IsRightToLeft ? RightToLeft.Yes : RightToLeft.No; }
        }

        /// <summary>
        /// This is set from outside and is not derived from the culture; nothing in this class
        /// reads it.
        /// </summary>
        public bool SheetDisplayRightToLeft { get; set; }

        public DialogResult FormsMessageBox(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            // Right-to-left cultures get both right alignment and right-to-left reading; other
            // cultures pass no options (0).
            System.Windows.Forms.MessageBoxOptions options = IsRightToLeft ? System.Windows.Forms.MessageBoxOptions.RightAlign | System.Windows.Forms.MessageBoxOptions.RtlReading : 0;
            return System.Windows.Forms.MessageBox.Show(text, caption, buttons, icon, MessageBoxDefaultButton.Button1, options);
        }

        public MessageBoxResult WindowsMessageBox(string text, string caption = "", MessageBoxButton button = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.None)
        {
            System.Windows.MessageBoxOptions options = IsRightToLeft ? System.Windows.MessageBoxOptions.RightAlign | System.Windows.MessageBoxOptions.RtlReading : System.Windows.MessageBoxOptions.None;
            // MessageBoxResult.None leaves the choice of default button to the message box; the
            // options follow the same culture rule as the Forms version.
            return System.Windows.MessageBox.Show(text, caption, button, icon, MessageBoxResult.None, options);
        }
    }
}
