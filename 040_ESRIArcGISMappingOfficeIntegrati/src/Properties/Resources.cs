// The add-in core's resources, written from their callers: ribbon images (blank placeholders, the images are not
// in the tree) and the beta-expiry ribbon texts.
using System.Drawing;
using System.Globalization;
using System.Resources;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties
{
    public class Resources
    {
        /// <summary>
        /// This cache is created on first access and reused for every lookup after that.
        /// </summary>
        private static ResourceManager resourceMan;

        public static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new ResourceManager("ESRI.ArcGIS.Mapping.OfficeIntegration.Core.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        /// <summary>
        /// When Culture is null, ResourceManager looks strings up with the current UI culture.
        /// </summary>
        public static CultureInfo Culture { get; set; }

        /// <summary>
        /// GetString returns null if the key is absent from the resources for that culture and its
        /// fallbacks.
        /// </summary>
        public static string BetaExpiredLabel { get { return ResourceManager.GetString("BetaExpiredLabel", Culture); } }

        public static string BetaExpiredScreenTip { get { return ResourceManager.GetString("BetaExpiredScreenTip", Culture); } }

        /// <summary>
        /// Every read allocates a new empty 32 by 32 bitmap. The caller receives its own object and
        /// is responsible for disposing it.
        /// </summary>
        public static Bitmap ExpiredBeta32 { get { return new Bitmap(32, 32); } }

        public static Bitmap Help32 { get { return new Bitmap(32, 32); } }

        public static Bitmap LightBulb { get { return new Bitmap(32, 32); } }

        public static Bitmap lock32 { get { return new Bitmap(32, 32); } }

        public static Bitmap lockOpen32 { get { return new Bitmap(32, 32); } }
    }
}
