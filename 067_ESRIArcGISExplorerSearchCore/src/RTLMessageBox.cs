/*
 * Wraps MessageBox.Show so dialogs read right to left when the current UI culture is
 * right-to-left. The shorter overloads fill in an empty caption, an OK button and no icon.
 */
using System.Globalization;
using System.Windows.Forms;
using ESRI.ArcGISExplorer;
using ESRI.ArcGISExplorer.SearchCore;
using ESRI.ArcGISExplorer.Geometry;
using ESRI.ArcGISExplorer.SearchCore.Properties;
using Lucene.Net.Analysis;
using Lucene.Net.Analysis.Standard;
using Lucene.Net.Index;
using Lucene.Net.QueryParsers;
using Lucene.Net.Search;
using Lucene.Net.Store;
using Lucene.Net.Util;

namespace ESRI.ArcGISExplorer.SearchCore
{
    /// <summary>
    /// Class to display a messagebox that honours right-to-left cultures.
    /// </summary>
    static public class RTLMessageBox
    {
        public static DialogResult Show(string text)
        {
            return Show(text, "", MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption)
        {
            return Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.None);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return Show(text, caption, buttons, MessageBoxIcon.None);
        }

        /// <summary>
        /// Every overload ends here. The options start at zero, meaning none, and gain RightAlign
        /// and RtlReading only when CurrentUICulture is right-to-left. The first button is always
        /// the default.
        /// </summary>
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
