using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Mapping;
using Esri.ArcGISRuntime.Mapping.Popups;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// Identify results for a feature layer.
    /// </summary>
    public sealed class IdentifyLayerResult
    {
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreIdentifyLayerResult _coreReference;

        private System.Collections.Generic.IReadOnlyList<GeoElement> _lazyGeoElements;

        private Esri.ArcGISRuntime.Mapping.ILayerContent _lazyLayerContent;

        private System.Collections.Generic.IReadOnlyList<IdentifyLayerResult> _lazySublayerResults;

        /// <summary>
        /// Error uses a separate initialized flag because a null error is a valid cached result, so
        /// null alone cannot mean not yet computed.
        /// </summary>
        private System.Exception _lazyError;

        private bool _lazyErrorInitialized;

        private Esri.ArcGISRuntime.Internal.PopupList _lazyPopups;

        private readonly object _thisLock = new object();
        private IdentifyLayerResult(RuntimeCoreNet.GeneratedWrappers.CoreIdentifyLayerResult result)
        {
            _coreReference = result;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(result))]
        internal static IdentifyLayerResult CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreIdentifyLayerResult result)
        {
            if (result == null)
                return null;

            return new IdentifyLayerResult(result);
        }
        internal RuntimeCoreNet.GeneratedWrappers.CoreIdentifyLayerResult CoreIdentifyLayerResult
        {
            get { return _coreReference; }
        }

        /// <summary>
        /// Gets a list of <see cref="GeoElement"/> objects from a layer.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<GeoElement> GeoElements => RuntimeLazy.GetNonNull(ref _lazyGeoElements, _thisLock, this, (t) => new Esri.ArcGISRuntime.Internal.GeoElementList(t._coreReference.GeoElements, t.LayerContent));

        /// <summary>
        /// Gets the layer that the identified <see cref="GeoElement"/> objects came from.
        /// </summary>
        public Esri.ArcGISRuntime.Mapping.ILayerContent LayerContent => RuntimeLazy.GetNonNull(ref _lazyLayerContent, _thisLock, _coreReference, (c) => { using (var tmpCore = c.LayerContent) { return Esri.ArcGISRuntime.Internal.LayerContentHelper.FromCoreElement(tmpCore, null); } });

        /// <summary>
        /// Gets all the sub-layer results.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<IdentifyLayerResult> SublayerResults => RuntimeLazy.GetNonNull(ref _lazySublayerResults, _thisLock, _coreReference, (c) => new Esri.ArcGISRuntime.Internal.IdentifyLayerResultList(c.SublayerResults));

        /// <summary>
        /// Gets a value indicating whether the transfer limit is exceeded.
        /// </summary>
        public bool IsTransferLimitExceeded => _coreReference.IsTransferLimitExceeded;

        /// <summary>
        /// Gets the error for this layer if applicable.
        /// </summary>
        public System.Exception Error => RuntimeLazy.Get(ref _lazyError, ref _lazyErrorInitialized, _thisLock, _coreReference, (c) => ArcGISException.CreateFromCore(c.Error));

        /// <summary>
        /// Gets a list of all popups created from the result of this identify operation.
        /// </summary>
        public System.Collections.Generic.IReadOnlyList<Esri.ArcGISRuntime.Mapping.Popups.Popup> Popups => RuntimeLazy.GetNonNull(ref _lazyPopups, _thisLock, this, (t) => new Esri.ArcGISRuntime.Internal.PopupList(t._coreReference.Popups, t.LayerContent));
    }
}
