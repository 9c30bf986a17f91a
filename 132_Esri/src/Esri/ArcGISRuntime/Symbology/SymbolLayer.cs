using RuntimeCoreNet.GeneratedWrappers;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Provides more granular control over the symbol style and usage.
    /// </summary>
    public abstract class SymbolLayer : INotifyPropertyChanged
    {
        /// <summary>
        /// The native layer that IsColorLocked, IsEnabled and subclass properties read and write.
        /// </summary>
        internal CoreSymbolLayer CoreSymbolLayer { get; }

        /// <summary>
        /// A lock object open to derived classes in this assembly.
        /// </summary>
        private protected readonly object _thisLock = new object();

        /// <summary>
        /// Internal constructor for a SymbolLayer.
        /// </summary>
        internal SymbolLayer(CoreSymbolLayer coreSymbolLayer)
        {
            // Sets the core reference.
            CoreSymbolLayer = coreSymbolLayer;
        }

        /// <summary>
        /// A null core layer yields null. Otherwise a wrapper is picked by ObjectType.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbolLayer")]
        internal static SymbolLayer? CreateFromCore(CoreSymbolLayer? coreSymbolLayer)
        {
            if (coreSymbolLayer == null) return null;
            // Each case casts to its matching core type. Types not listed fall back to
            // UnknownSymbolLayer.
            return coreSymbolLayer.ObjectType switch
            {
                CoreSymbolLayerType.FillSymbolLayer => FillSymbolLayer.CreateFromCore((CoreFillSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.MarkerSymbolLayer => MarkerSymbolLayer.CreateFromCore((CoreMarkerSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.StrokeSymbolLayer => StrokeSymbolLayer.CreateFromCore((CoreStrokeSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.SolidFillSymbolLayer => SolidFillSymbolLayer.CreateFromCore((CoreSolidFillSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.HatchFillSymbolLayer => HatchFillSymbolLayer.CreateFromCore((CoreHatchFillSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.PictureFillSymbolLayer => PictureFillSymbolLayer.CreateFromCore((CorePictureFillSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.PictureMarkerSymbolLayer => PictureMarkerSymbolLayer.CreateFromCore((CorePictureMarkerSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.SolidStrokeSymbolLayer => SolidStrokeSymbolLayer.CreateFromCore((CoreSolidStrokeSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.VectorMarkerSymbolLayer => VectorMarkerSymbolLayer.CreateFromCore((CoreVectorMarkerSymbolLayer)coreSymbolLayer),
                CoreSymbolLayerType.MaterialFillSymbolLayer => MaterialFillSymbolLayer.CreateFromCore((CoreMaterialFillSymbolLayer)coreSymbolLayer),
                _ => UnknownSymbolLayer.CreateFromCore(coreSymbolLayer),
            };
        }

        /// <summary>
        /// Gets or sets a value indicating whether or not the <see cref="SymbolLayer"/> should respect its base symbol color rather than the layer-level color.
        /// </summary>
        /// <remarks>
        /// This parameter can be useful when using unique value renderers for example to preserve certain colors like red for power outages.
        /// </remarks>
        public bool IsColorLocked
        {
            get
            {
                return CoreSymbolLayer.ColorLocked;
            }
            set
            {
                // The core value is written before the event is raised. The event fires even when
                // the value is unchanged.
                CoreSymbolLayer.ColorLocked = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating if the <see cref="SymbolLayer"/> is enabled.
        /// </summary>
        /// <remarks>
        /// A <see cref="SymbolLayer"/> should be disabled if it is not intended to be shown, regardless of its visibility and selectability.
        /// </remarks>
        public bool IsEnabled
        {
            get
            {
                return CoreSymbolLayer.Enabled;
            }
            set
            {
                // The core value is written first, then the event is raised. There is no equality
                // check, so it fires on every set.
                CoreSymbolLayer.Enabled = value;
                OnPropertyChanged();
            }
        }

        /// <inheritdoc />
        public event PropertyChangedEventHandler? PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event.
        /// </summary>
        internal void OnPropertyChanged([CallerMemberName] string? propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
