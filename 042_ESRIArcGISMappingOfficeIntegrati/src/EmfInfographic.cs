// Written from its callers.
using System.Drawing;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Taking the picture of an infographic the map page shows in a pop-up: the map window is made tall enough for
    /// the pop-up, then the pop-up's rectangle of the browser is copied.
    /// </summary>
    public class EmfInfographic
    {
        /// <summary>Grows a map on a sheet by the height the page asks for, so the whole pop-up shows.</summary>
        public void ResizeMapForInfographicScreenshot(M4OWebBrowser browser, AnchoredMap anchoredMap, int heightAdjustment, int popupWrapperHeight)
        {
            Control window = anchoredMap;
            if (window == null && browser != null)
                window = browser.FindForm();
            if (window == null || heightAdjustment <= 0)
                return;
            var host = window.Parent ?? window;
            if (host.Height < popupWrapperHeight + heightAdjustment)
                host.Height += heightAdjustment;
        }

        /// <summary>The rectangle of the browser (pixels) that holds the infographic.</summary>
        public Bitmap GetInfographicBitmapImage(M4OWebBrowser browser, FloatingMap floatingMap, int left, int top, int width, int height)
        {
            if (browser == null || width <= 0 || height <= 0)
                return null;
            using (var whole = new Bitmap(browser.Width, browser.Height))
            {
                browser.DrawToBitmap(whole, new Rectangle(0, 0, browser.Width, browser.Height));
                var area = Rectangle.Intersect(new Rectangle(left, top, width, height), new Rectangle(0, 0, whole.Width, whole.Height));
                if (area.Width <= 0 || area.Height <= 0)
                    return null;
                return whole.Clone(area, whole.PixelFormat);
            }
        }
    }
}
