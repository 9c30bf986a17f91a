#nullable enable
using System.Diagnostics.CodeAnalysis;
using System.Linq;

using Esri.ArcGISRuntime.Internal;

using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Rasters
{
    /// <summary>
    /// Represents a color ramp type that can be used in a colormap.
    /// </summary>
    /// <since>200.6</since>
    public sealed class ColorRamp
    {
        /// <summary>
        /// The only state. Nothing on the managed side changes the ramp after creation.
        /// </summary>
        private readonly CoreColorRamp _coreReference;

        /// <summary>
        /// Renderers read this to pass the ramp to their core constructors.
        /// </summary>
        internal CoreColorRamp CoreColorRamp => _coreReference;

        private ColorRamp(CoreColorRamp coreColorRamp)
        {
            _coreReference = coreColorRamp;
        }

        /// <summary>
        /// A new wrapper is made on each call. Equals is not overridden, so two wrappers of one
        /// core ramp are not equal.
        /// </summary>
        [return: NotNullIfNotNull(nameof(coreColorRamp))]
        internal static ColorRamp? CreateFromCore(CoreColorRamp? coreColorRamp)
        {
            if (coreColorRamp == null)
            {
                return null;
            }

            return new ColorRamp(coreColorRamp);
        }

        /// <summary>
        /// Creates a preset ColorRamp.
        /// </summary>
        /// <param name="type">The colors the ramp will be composed of.</param>
        /// <param name="size">Size of color ramp to create.</param>
        /// <returns>A ColorRamp using values from the provided parameters.</returns>
        /// <since>200.6</since>
        public static ColorRamp Create(PresetColorRampType type, uint size = 256) =>
            CreateFromCore(CoreColorRamp.Create((CorePresetColorRampType)type, size));
    }
}
