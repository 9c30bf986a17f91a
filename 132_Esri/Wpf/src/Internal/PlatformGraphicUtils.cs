// Written from its callers: SceneView's ambient light colour is a WPF colour; the core's GraphicUtils converts System.Drawing colours only.
using System.Windows.Media;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>
    /// Converts between WPF colours and the core's colours.
    /// </summary>
    internal static class PlatformGraphicUtils
    {
        public static CoreColor FromColorToCore(this Color color)
            => new CoreRGBColor(color.R, color.G, color.B, color.A);

        // Only RGB core colours convert; any other kind, or null, gives transparent black.
        public static Color FromCoreToPlatformColor(CoreColor coreColor)
        {
            if (coreColor is CoreRGBColor rgbColor)
            {
                return Color.FromArgb(rgbColor.Alpha, rgbColor.Red, rgbColor.Green, rgbColor.Blue);
            }

            return default;
        }
    }
}
