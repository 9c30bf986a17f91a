using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol layer used to draw markers
    /// </summary>
    /// <since>200.0</since>
    public abstract class MarkerSymbolLayer : SymbolLayer
    {
        internal CoreMarkerSymbolLayer CoreMarkerSymbolLayer => (CoreMarkerSymbolLayer)CoreSymbolLayer;

        internal MarkerSymbolLayer(CoreMarkerSymbolLayer coreMarkerSymbolLayer) : base(coreMarkerSymbolLayer)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreMarkerSymbolLayer")]
        internal static MarkerSymbolLayer? CreateFromCore(CoreMarkerSymbolLayer? coreMarkerSymbolLayer)
        {
            // Returns null for null input or for a layer of another kind.
            return SymbolLayer.CreateFromCore(coreMarkerSymbolLayer) as MarkerSymbolLayer;
        }

        /// <summary>
        /// The anchor point of the symbol.
        /// </summary>
        /// <since>200.0</since>
        public SymbolAnchor Anchor
        {
            // A new SymbolAnchor wrapper is made on every read, so compare anchors by value, not
            // by reference.
            get => SymbolAnchor.CreateFromCore(CoreMarkerSymbolLayer.Anchor);
            set
            {
                lock (_thisLock)
                {
                    // Null is rejected; the lock keeps this write ordered with other locked
                    // updates on the layer.
                    CoreMarkerSymbolLayer.Anchor = value?.CoreSymbolAnchor ?? throw new System.ArgumentNullException(nameof(value));
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The heading value of the shape - for arrow-shaped markers, this defines the direction of the arrow.
        /// </summary>
        /// <since>200.0</since>
        public double Heading
        {
            get => CoreMarkerSymbolLayer.Heading;
            set
            {
                CoreMarkerSymbolLayer.Heading = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The X-offset of the symbol, in pixels.
        /// </summary>
        /// <since>200.0</since>
        public double OffsetX
        {
            get => CoreMarkerSymbolLayer.OffsetX;
            set
            {
                CoreMarkerSymbolLayer.OffsetX = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The Y-offset of the symbol, in pixels.
        /// </summary>
        /// <since>200.0</since>
        public double OffsetY
        {
            get => CoreMarkerSymbolLayer.OffsetY;
            set
            {
                CoreMarkerSymbolLayer.OffsetY = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The overall size of the symbol, in pixels.
        /// </summary>
        /// <since>200.0</since>
        public double Size
        {
            get => CoreMarkerSymbolLayer.Size;
            set
            {
                CoreMarkerSymbolLayer.Size = value;
                OnPropertyChanged();
            }
        }
    }
}
