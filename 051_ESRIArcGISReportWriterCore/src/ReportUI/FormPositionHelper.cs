using System;
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.ReportWriter.Core.ReportUI
{
    /// <summary>
    /// Restores a form to its saved bounds and window state, and keeps track of the bounds the form
    /// had while it was last in the normal state, so they can be saved again.
    /// </summary>
    internal class FormPositionHelper : IDisposable
    {
        private Form form;
        private Rectangle windowSavePosition;
        private FormWindowState windowState;

        public FormPositionHelper(Form form, Rectangle savedPosition, FormWindowState savedState)
        {
            this.form = form;
            this.windowSavePosition = savedPosition;
            this.windowState = (savedState == FormWindowState.Minimized) ? FormWindowState.Normal : savedState;

            if (form == null)
                return;

            // Saved bounds are used only when they are set and still lie on a screen.
            if (!savedPosition.IsEmpty && savedPosition.Width > 0 && savedPosition.Height > 0 && IsOnScreen(savedPosition))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = savedPosition;
            }
            else
            {
                this.windowSavePosition = form.Bounds;
            }
            form.WindowState = this.windowState;
        }

        /// <summary>
        /// The bounds of the form in the normal state.
        /// </summary>
        public Rectangle WindowSavePosition
        {
            get { return windowSavePosition; }
        }

        /// <summary>
        /// The form's window state; a minimized form counts as normal.
        /// </summary>
        public FormWindowState WindowState
        {
            get { return windowState; }
        }

        /// <summary>
        /// Called when the form moves or is resized.
        /// </summary>
        public void TrackWindow()
        {
            if (form == null)
                return;
            if (form.WindowState == FormWindowState.Normal)
                windowSavePosition = form.Bounds;
            if (form.WindowState != FormWindowState.Minimized)
                windowState = form.WindowState;
        }

        public void Dispose()
        {
            form = null;
        }

        private static bool IsOnScreen(Rectangle bounds)
        {
            foreach (Screen screen in Screen.AllScreens)
            {
                if (screen.WorkingArea.IntersectsWith(bounds))
                    return true;
            }
            return false;
        }
    }
}
