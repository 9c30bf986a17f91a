/*
 * Declares event handler delegates for a network loader progress interface's cancellation query
 * and two integer property setters, plus an enum choosing between no weight filter and a range
 * filter.
 */
namespace ESRI.ArcGIS.NetworkAnalysis {
    /// <returns>System.Boolean</returns>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate bool INetworkLoaderProgress_get_IsCancelledEventHandler();
    /// <summary>
    /// The InAttribute marks p0 as passed into the handler only.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void INetworkLoaderProgress_set_MaxFeaturesEventHandler([System.Runtime.InteropServices.InAttribute()] int p0);
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void INetworkLoaderProgress_set_StepValueEventHandler([System.Runtime.InteropServices.InAttribute()] int p0);
}

namespace ESRI.ArcGIS.NetworkAnalysis {
    public enum esriNetWeightFilterType {
        
        /// <summary>
        /// Explicit values 0 and 1 keep each member's number fixed even if members are reordered.
        /// </summary>
        esriWFNone = 0,
        
        esriWFRange = 1,
    }
}
