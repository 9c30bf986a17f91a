// Written from its callers: GeoView.GetLayerViewState and the view's LayerViewStateChanged event wrap the core's layer view state.
using System;
using System.Diagnostics.CodeAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// The state of a layer in a view: its status flags and the error it met, if any.
    /// </summary>
    public sealed class LayerViewState
    {
        private LayerViewState(LayerViewStatus status, Exception? error)
        {
            Status = status;
            Error = error;
        }

        [return: NotNullIfNotNull(nameof(coreState))]
        internal static LayerViewState? CreateFromCore(CoreLayerViewState? coreState)
        {
            if (coreState is null)
                return null;

            return new LayerViewState((LayerViewStatus)coreState.Status, ArcGISException.CreateFromCore(coreState.Error));
        }

        /// <summary>
        /// Gets the status flags of the layer in the view.
        /// </summary>
        public LayerViewStatus Status { get; }

        /// <summary>
        /// Gets the error the layer met in the view, or null.
        /// </summary>
        public Exception? Error { get; }
    }
}
