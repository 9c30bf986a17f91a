using System;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>A collection of <see cref="ImageOverlay">ImageOverlays</see>.</summary>
    /// <since>200.7.0</since>
    public sealed class ImageOverlayCollection : RuntimeObservableCollection<ImageOverlay>
    {
        #region Constructors

        /// <summary>Initializes a new instance of the <see cref="ImageOverlayCollection"/> class.</summary>
        /// <since>200.7.0</since>
        public ImageOverlayCollection() : this(new CoreVector(CoreElementType.ImageOverlay))
        {
        }

        /// <summary>
        /// CoreReference is the same vector passed to the base, not a copy.
        /// </summary>
        private ImageOverlayCollection(CoreVector imageOverlays)
            : base(imageOverlays, null, false)
        {
            CoreReference = imageOverlays;
        }

        /// <summary>Creates a new instance of <see cref="ImageOverlayCollection"/>.</summary>
        /// <param name="imageOverlays">Core collection.</param>
        /// <returns><see cref="ImageOverlayCollection"/>.</returns>
        /// <since>200.7.0</since>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("imageOverlays")]
        internal static ImageOverlayCollection? CreateFromCore(CoreVector? imageOverlays)
            => imageOverlays is null ? null : new ImageOverlayCollection(imageOverlays);

        #endregion Constructors

        /// <summary>References the underlying Core object.</summary>
        internal CoreVector CoreReference { get; }

        /// <summary>Creates a corresponding core element from a typed collection item instance.</summary>
        /// <param name="element">Strongly-typed ApiSurface element.</param>
        /// <returns>The generic CoreElement derived from a typed instance.</returns>
        /// <since>200.7.0</since>
        private protected override CoreElement CreateElementFromInstance(ImageOverlay element)
            => CoreElement.FromImageOverlay(element.CoreImageOverlay);

        /// <summary>Creates a collection item instance from a core element.</summary>
        /// <param name="coreElement">Generic base CoreElement derived from the underlying instance.</param>
        /// <param name="context">The <see cref="SynchronizationContext"/> to dispatch property change events on, or <see langword="null"/> to dispatch on the main thread.</param>
        /// <returns>The strongly-typed ApiSurface element.</returns>
        /// <since>200.7.0</since>
        private protected override ImageOverlay CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
        {
            // Both the type tag and the extracted value must match. A tag of ImageOverlay with no
            // overlay value still falls through to the throw.
            if (coreElement.ObjectType == CoreElementType.ImageOverlay && coreElement.GetValueAsImageOverlay() is CoreImageOverlay imageOverlay)
            {
                // Every call makes a new wrapper, so reading the same core element twice yields
                // two distinct ImageOverlay objects. The context argument is not used.
                return ImageOverlay.CreateFromCore(imageOverlay);
            }

            // Elements of any other type are rejected rather than skipped.
            throw new ArgumentException("ElementType");
        }
    }
}
