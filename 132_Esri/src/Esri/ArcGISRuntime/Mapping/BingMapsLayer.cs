using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Portal;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// A Bing tiled imagery layer. To support labels, set culture to preferred language.
    /// Only one Bing maps layer is supported at a time.
    /// </summary>
    [Obsolete("Bing Maps for Enterprise is deprecated and will be retired.")]
    public sealed class BingMapsLayer : ServiceImageTiledLayer
    {
        // The core instance.
        private readonly CoreBingMapsLayer _coreReference;

        // Culture with which this layer was initialized.
        private CultureInfo _lazyCultureInfo;

        // Portal that owns this layer (if any)
        private ArcGISPortal _lazyPortal;    // set ONLY through the associated Portal or Group.
        /// <summary>
        /// Paired flag marks the portal as resolved, so a null result (layer not portal-owned) is
        /// cached and not looked up again on each read.
        /// </summary>
        private bool _lazyPortalInitialized;

        // Core constructor.
        private BingMapsLayer(CoreBingMapsLayer coreReference) : base(coreReference)
        {
            // Kept as the typed core reference so members reach Bing-specific properties without
            // casting the base core layer each time.
            _coreReference = coreReference;
        }

        /// <summary>
        /// Hidden from editors and marked obsolete; a layer built here has no key or style until
        /// the obsolete setters are used.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Use parameterized constructors instead")]
        public BingMapsLayer() : this(new CoreBingMapsLayer())
        {
        }

        /// <summary>
        /// Creates a Bing tiled imagery layer with the provided key and style.
        /// </summary>
        /// <param name="bingMapsKey">The obtained key.</param>
        /// <param name="style">Style of the layer.</param>
        public BingMapsLayer(string bingMapsKey, BingMapsLayerStyle style)
            : this(new CoreBingMapsLayer(bingMapsKey, (CoreBingMapsLayerStyle)style))
        {
        }

        /// <summary> Wrap an underlying Core instance. </summary>
        [return: NotNullIfNotNull("coreReference")]
        internal static BingMapsLayer CreateFromCore(CoreBingMapsLayer coreReference) =>
            coreReference?.CreateInstanceOwner(c => new BingMapsLayer((CoreBingMapsLayer)c));

        /// <summary>
        /// Gets or sets the culture of the layer. When a layer is initially created, Bing is unable to localize labels and will provide them in English.
        /// These labels can also interfere with REST requests that do not accept unrecognized characters. Settings this Culture property will
        /// immediately cause the layer to load the Bing LoD table for the new culture by making a REST request.
        /// </summary>
        /// <remarks>
        /// Supported values for culture can be found under section 6.1.3 of the following PDF document.
        /// https://i.microsoft.com/VirtualEarth/WebServices/v1/REST/v1/REST-CommonParameters.pdf
        /// </remarks>
        public CultureInfo Culture
        {
            // Built once from the core culture name and cached; the setter replaces the cache, so
            // later reads return the instance that was assigned rather than a new one.
            get => RuntimeLazy.GetNonNull(ref _lazyCultureInfo, _thisLock, _coreReference, _ => new CultureInfo(_.Culture));
            set
            {
                // Null is rejected because the core culture is set from the culture's Name, which
                // a null value cannot supply.
                if (value == null)
                {
                    throw new ArgumentNullException(nameof(value));
                }

                // The core value and the cached CultureInfo are updated under one lock so a
                // concurrent getter never pairs a new core culture with the old cached object.
                lock (_thisLock)
                {
                    _coreReference.Culture = value.Name;
                    _lazyCultureInfo = value;
                }

                // Raised after the lock is released so handlers run without holding the layer
                // lock.
                OnPropertyChanged();
            }
        }

        /// <summary>Token string which validates this <see cref="BingMapsLayer"/> with Bing.</summary>
        public string Key
        {
            get => _coreReference.Key;
            [Obsolete("Set key up front using the constructor")]
            set
            {
                // Passed through to the core with no caching or validation; the getter always
                // reads back from the core.
                _coreReference.Key = value;

                OnPropertyChanged();
            }
        }

        /// <summary> The style of this <see cref="BingMapsLayer"/>. </summary>
        public BingMapsLayerStyle Style
        {
            get => (BingMapsLayerStyle)_coreReference.Style;
            [Obsolete("Set style up front using the constructor")]
            set
            {
                // The public enum is cast straight to the core enum, which relies on both enums
                // having matching numeric values.
                _coreReference.Style = (CoreBingMapsLayerStyle)value;

                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The native core requests this layer's tiles itself (it is no custom layer), so no tile address is asked for here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Threading.Tasks.Task<Uri> GetTileUriAsync(int level, int row, int column, System.Threading.CancellationToken cancellationToken) =>
            throw new NotSupportedException();

        /// <summary>
        /// Gets the <see cref="ArcGISPortal" /> containing the <see cref="PortalItem"/> for the <see cref="Layer" />, or null if the Layer is not portal-owned.
        /// </summary>
        public ArcGISPortal Portal => RuntimeLazy.Get(ref _lazyPortal, ref _lazyPortalInitialized, _thisLock, _coreReference, _ => ArcGISPortal.CreateFromCore(_.Portal));
    }
}
