using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace ExplorerCore.Globalization
{
    /// <summary>
    /// Right-to-left support of the application's forms and controls: whether the user's culture
    /// reads right to left, the window styles that mirror a control, and the child tree views
    /// that must mirror their layout too.
    /// </summary>
    internal static class RTLHelper
    {
        private static bool s_isRightToLeft;
        private static bool s_initialized;

        /// <summary>
        /// Taken from the current thread's culture at the first call and kept for the process.
        /// </summary>
        internal static bool IsRTL
        {
            get
            {
                if (!s_initialized)
                    Initialize();
                return s_isRightToLeft;
            }
        }

        /// <summary>
        /// Adds the layout-right-to-left and no-inherit-layout extended styles.
        /// </summary>
        internal static void SetStyle(ref CreateParams createParams)
        {
            createParams.ExStyle |= 0x400000 | 0x00100000;
        }

        /// <summary>
        /// Mirrors the layout of the control's direct child tree views in a right-to-left culture.
        /// </summary>
        internal static void ProcessChildren(Control control)
        {
            if (!IsRTL)
                return;
            foreach (Control child in control.Controls)
            {
                TreeView treeView = child as TreeView;
                if (treeView != null)
                    treeView.RightToLeftLayout = true;
            }
        }

        private static void Initialize()
        {
            s_isRightToLeft = Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft;
            s_initialized = true;
        }
    }
}
