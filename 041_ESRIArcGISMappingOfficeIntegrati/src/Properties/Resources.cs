// The add-in's ribbon images, written from their callers: blank placeholders (the images are not in the tree).
using System.Drawing;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Excel.Properties
{
    /// <summary>
    /// Every property builds a new Bitmap on each read, so two reads never share an object, and
    /// each caller owns and may dispose the one it gets.
    /// </summary>
    public class Resources
    {
        /// <summary>
        /// This is 16 by 16 pixels in the default 32-bit ARGB format, like the other 16-suffixed
        /// images.
        /// </summary>
        public static Bitmap ClearSelectionCommand16 { get { return new Bitmap(16, 16); } }

        public static Bitmap GoToLayerCommand16 { get { return new Bitmap(16, 16); } }

        public static Bitmap SelectOne16 { get { return new Bitmap(16, 16); } }

        /// <summary>
        /// This image and the ones after it are 32 by 32 pixels.
        /// </summary>
        public static Bitmap LinkExtents32 { get { return new Bitmap(32, 32); } }

        public static Bitmap UnlinkExtents32 { get { return new Bitmap(32, 32); } }

        public static Bitmap NewMap { get { return new Bitmap(32, 32); } }

        public static Bitmap arrangePinned { get { return new Bitmap(32, 32); } }

        public static Bitmap arrangeUnpinned { get { return new Bitmap(32, 32); } }

        public static Bitmap goToMap { get { return new Bitmap(32, 32); } }
    }
}
