using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	///<summary>Utility functions for converting Graphics and Geometry objects to native or core format.</summary>
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
	internal static class GraphicUtils
	{
		#region Color

        /// <summary>
        /// Channels map one to one; for example opaque red (255, 0, 0, 255) goes across as R 255, G
        /// 0, B 0, A 255.
        /// </summary>
        public static CoreColor FromColorToCore(this System.Drawing.Color color)
            => new CoreRGBColor(color.R, color.G, color.B, color.A);

        public static CoreColor ToNullableCoreColor(this System.Drawing.Color color)        
        {
            // An empty colour stands for "no colour" and becomes null rather than transparent
            // black.
            return color == System.Drawing.Color.Empty ? null : FromColorToCore(color);
        }

        public static System.Drawing.Color FromCoreToColor(this CoreColor coreColor)
        {
			// Only RGB native colours convert; any other native colour kind, or null, yields
			// Color.Empty.
			if (coreColor is CoreRGBColor rgbColor)
			{
				// FromArgb takes alpha first, unlike the native constructor, which takes it last.
				return System.Drawing.Color.FromArgb(rgbColor.Alpha, rgbColor.Red, rgbColor.Green, rgbColor.Blue);
			}

			return System.Drawing.Color.Empty;
        }

		/// <summary> Check if the passed object is either null or an empty Color. </summary>
		/// <param name="boxedColor">The potential color.</param>
        /// <returns><see langword="true"/> if <paramref name="boxedColor"/> is either null or is a color and is empty.</returns>
        public static bool IsNullOrEmptyColor([NotNullWhen(false)]object? boxedColor)
        {
            // A non-null value counts only when it is an empty Color; any other type returns
            // false.
            if (boxedColor is not null)
            {
                return boxedColor is System.Drawing.Color color && color.IsEmpty;
            }
            else
            {
                return true;
            }
        }

		#endregion
	}
}
