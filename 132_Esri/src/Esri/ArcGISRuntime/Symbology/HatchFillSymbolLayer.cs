using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A fill symbol layer that represents a hatch pattern.
    /// </summary>
    /// <remarks>
    /// A hatch fill will consist of parallel lines, filling the desired polygon.
    /// </remarks>
    /// <since>200.0</since>
    public sealed class HatchFillSymbolLayer : FillSymbolLayer
    {
        /// <summary>
        /// No separate initialized flag is kept because Polyline is never null, so null alone means
        /// "not yet read".
        /// </summary>
        private MultilayerPolylineSymbol? _lazyPolyline;

        internal CoreHatchFillSymbolLayer CoreHatchFillSymbolLayer => (CoreHatchFillSymbolLayer)CoreSymbolLayer;

        private HatchFillSymbolLayer(CoreHatchFillSymbolLayer coreHatchFillSymbolLayer)
            : base(coreHatchFillSymbolLayer)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreHatchFillSymbolLayer")]
        internal static HatchFillSymbolLayer? CreateFromCore(CoreHatchFillSymbolLayer? coreHatchFillSymbolLayer)
        {
            // Null in gives null out, as the return attribute promises.
            if (coreHatchFillSymbolLayer != null)
                return new HatchFillSymbolLayer(coreHatchFillSymbolLayer);
            return null;
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <since>200.0</since>
        public HatchFillSymbolLayer()
            : this(new CoreHatchFillSymbolLayer())
        {
        }

        /// <summary>
        /// The angle of hatch lines in degrees rotated clockwise from the top.
        /// </summary>
        /// <since>200.0</since>
        public double Angle
        {
            get => CoreHatchFillSymbolLayer.Angle;
            set
            {
                CoreHatchFillSymbolLayer.Angle = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The polyline symbol used for the hatch lines.
        /// </summary>
        /// <since>200.0</since>
        public MultilayerPolylineSymbol Polyline
        {
            // GetNonNull caches the wrapper on first read; the native layer is expected to always
            // hold a polyline.
            get => RuntimeLazy.GetNonNull(ref _lazyPolyline, _thisLock, CoreHatchFillSymbolLayer, c => MultilayerPolylineSymbol.CreateFromCore(c.Polyline));
            set
            {
                lock (_thisLock)
                {
                    // Null is rejected before anything changes, so the native layer and the cache
                    // are left untouched on failure.
                    CoreHatchFillSymbolLayer.Polyline = value?.CoreMultilayerPolylineSymbol ?? throw new ArgumentNullException(nameof(value));
                    _lazyPolyline = value;
                }
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The spacing between the hatch lines in map units (layer's spatial reference).
        /// </summary>
        /// <since>200.0</since>
        public double Separation
        {
            get => CoreHatchFillSymbolLayer.Separation;
            set
            {
                CoreHatchFillSymbolLayer.Separation = value;
                OnPropertyChanged();
            }
        }
    }
}
