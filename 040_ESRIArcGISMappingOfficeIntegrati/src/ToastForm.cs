using System.Windows;
using System.Drawing;
using System.Windows.Forms;

using FormsScreen = System.Windows.Forms.Screen;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core
{
    /// <summary>
    /// Toast notification popup class to host the UI of a short notification window shown to the user.
    /// </summary>
    public static class ToastForm
    {
        #region Static Methods
        /// <summary>
        /// Creates a windows form host for a tool in progress UI to be displayed on the screen to the user
        /// </summary>
        /// <param name="view">View UI for the message to be displayed.</param>
        /// <param name="width">Width of the toast window.</param>
        /// <param name="height">Height of the toast window.</param>
        /// <param name="screen">Screen to center notification window.</param>
        public static Form CreateToastForm(FrameworkElement view, int width, int height, FormsScreen screen)
        {
            var hostedFormWrapper = new WindowsFormWrapper();

            hostedFormWrapper.Element = view;
            hostedFormWrapper.SetWidowSize(width, height);
            // Removing the border and control box leaves the toast with no user close button; it
            // closes only through ToastManager or by external code.
            hostedFormWrapper.ControlBox = false;
            // With GrowAndShrink and AutoSize, the final size follows the hosted content, so width
            // and height serve mainly to place the form.
            hostedFormWrapper.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            hostedFormWrapper.AutoSize = true;
            hostedFormWrapper.FormBorderStyle = FormBorderStyle.None;
            hostedFormWrapper.MaximizeBox = false;
            hostedFormWrapper.MinimizeBox = false;
            hostedFormWrapper.ShowInTaskbar = false;
            hostedFormWrapper.BringToFront();

            // Without a screen, the form keeps its default location.
            if (screen != null)
            {
                // center the form horizontally in the upper part of the screen
                hostedFormWrapper.Location = DefaultToastLocation(width, height, screen);
            }
            
            return hostedFormWrapper;
        }

        /// <summary>
        /// Returns the default toast location based on theh screen size and toast size.
        /// </summary>
        /// <param name="width"></param>
        /// <param name="height"></param>
        /// <param name="screen"></param>
        /// <returns></returns>
        private static System.Drawing.Point DefaultToastLocation(int width, int height, FormsScreen screen)
        {
            // center the form horizontally in the upper part of the screen
            System.Drawing.Point center = screen.WorkingArea.Center();
            // Example: a working area of 1920x1040 at (0,0) has its centre at (960,520). A 275x125
            // toast gives X = 960 - 137 = 823 and Y = (520 - 62) / 2 = 229. Halving Y places the
            // toast halfway between the top and the centred position.
            center.X -= (int)(width / 2.0);

            center.Y -= (int)(height / 2.0);
            center.Y /= 2;

            return center;
        }

        /// <summary>
        /// Return the center of a rectangle
        /// </summary>
        /// <param name="rect"></param>
        /// <returns></returns>
        public static System.Drawing.Point Center(this System.Drawing.Rectangle rect)
        {
            // Uses integer division, so an odd width or height rounds the centre down.
            return new System.Drawing.Point(rect.Left + (rect.Width / 2),
                                rect.Top + (rect.Height / 2));
        }
        #endregion
    }
}
