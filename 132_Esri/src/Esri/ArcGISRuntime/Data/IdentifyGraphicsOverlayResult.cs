// Written from its callers: GeoView wraps the core's identify result for a graphics overlay; shaped like IdentifyLayerResult.
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Mapping.Popups;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The graphics and popups an identify found in one graphics overlay.
    /// </summary>
    public sealed class IdentifyGraphicsOverlayResult
    {
        private readonly CoreIdentifyGraphicsOverlayResult _coreReference;

        private IReadOnlyList<Graphic>? _lazyGraphics;

        private GraphicsOverlay? _lazyGraphicsOverlay;

        private IReadOnlyList<Popup>? _lazyPopups;

        private System.Exception? _lazyError;

        private bool _lazyErrorInitialized;

        private readonly object _thisLock = new object();

        private IdentifyGraphicsOverlayResult(CoreIdentifyGraphicsOverlayResult result)
        {
            _coreReference = result;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(result))]
        internal static IdentifyGraphicsOverlayResult? CreateFromCore(CoreIdentifyGraphicsOverlayResult? result)
            => result is null ? null : new IdentifyGraphicsOverlayResult(result);

        internal CoreIdentifyGraphicsOverlayResult CoreIdentifyGraphicsOverlayResult => _coreReference;

        /// <summary>
        /// Gets the overlay the graphics were found in.
        /// </summary>
        public GraphicsOverlay GraphicsOverlay => RuntimeLazy.GetNonNull(ref _lazyGraphicsOverlay, _thisLock, _coreReference, (c) => GraphicsOverlay.CreateFromCore(c.GraphicsOverlay)!);

        /// <summary>
        /// Gets the graphics found.
        /// </summary>
        public IReadOnlyList<Graphic> Graphics => RuntimeLazy.GetNonNull(ref _lazyGraphics, _thisLock, _coreReference, (c) => new GraphicList(c.Graphics));

        /// <summary>
        /// Gets the popups of the graphics found; a graphics overlay is no layer content, so none is handed to them.
        /// </summary>
        public IReadOnlyList<Popup> Popups => RuntimeLazy.GetNonNull(ref _lazyPopups, _thisLock, _coreReference, (c) => new PopupList(c.Popups, null!));

        /// <summary>
        /// Gets the error the identify met, or null.
        /// </summary>
        public System.Exception? Error => RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitialized, _thisLock, _coreReference, (c) => ArcGISException.CreateFromCore(c.Error));
    }
}
