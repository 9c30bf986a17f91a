// Written from its callers: LayerViewState.Status, with the values of the core's CoreLayerViewStatus flags.
using System;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// The status of a layer in a view; flags that combine, e.g. Loading and Warning.
    /// </summary>
    [Flags]
    public enum LayerViewStatus
    {
        /// <summary>The layer is drawn.</summary>
        Active = 1,
        /// <summary>The layer is not visible.</summary>
        NotVisible = 2,
        /// <summary>The view's scale is outside the layer's scale range.</summary>
        OutOfScale = 4,
        /// <summary>The layer is loading.</summary>
        Loading = 8,
        /// <summary>The layer met an error.</summary>
        Error = 16,
        /// <summary>The layer met a warning.</summary>
        Warning = 32,
    }
}
