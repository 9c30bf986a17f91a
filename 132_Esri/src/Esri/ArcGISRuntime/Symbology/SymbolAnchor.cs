using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Specifies an anchor to place a symbol layer relative to a target symbol.
    /// </summary>
    public sealed class SymbolAnchor
    {
        /// <summary>
        /// Gets the underlying core SymbolAnchor instance.
        /// </summary>
        internal CoreSymbolAnchor CoreSymbolAnchor { get; }

        /// <summary>
        /// Private core constructor.
        /// </summary>
        private SymbolAnchor(CoreSymbolAnchor coreSymbolAnchor)
        {
            // Wraps the given core anchor. X, Y and PlacementMode read straight from it, and none
            // has a setter, so an anchor is fixed once built.
            CoreSymbolAnchor = coreSymbolAnchor;
        }

        /// <summary>
        /// A null core anchor yields null. Otherwise each call makes a new wrapper, so two calls on
        /// the same core anchor give different objects.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbolAnchor")]
        internal static SymbolAnchor? CreateFromCore(CoreSymbolAnchor? coreSymbolAnchor)
        {
            if (coreSymbolAnchor != null)
            {
                return new SymbolAnchor(coreSymbolAnchor);
            }

            return null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public SymbolAnchor(double x, double y, SymbolAnchorPlacementMode placementMode)
            : this(new CoreSymbolAnchor(x, y, (CoreSymbolAnchorPlacementMode)placementMode))
        {
        }

        /// <summary>
        /// Additional placement mode. See <see cref="SymbolAnchorPlacementMode"/> for details.
        /// </summary>
        public SymbolAnchorPlacementMode PlacementMode => (SymbolAnchorPlacementMode)CoreSymbolAnchor.PlacementMode;

        /// <summary>
        /// Gets the anchor x coordinate in DIPs (device-independent pixels).
        /// </summary>
        /// <remarks>
        /// The coordinate is given relative to the target symbol layer and origins point (0,0).
        /// </remarks>
        public double X => CoreSymbolAnchor.X;

        /// <summary>
        /// Gets the anchor y coordinate in DIPs (device-independent pixels).
        /// </summary>
        /// <remarks>
        /// The coordinate is given relative to the target symbol layer and origins point (0,0).
        /// </remarks>
        public double Y => CoreSymbolAnchor.Y;
    }
}
