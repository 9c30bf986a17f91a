using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// After LegendChanged is raised, an earlier LayerLegendInfo may be stale; call
    /// GetLegendInfosAsync again.
    /// </summary>
    public interface ILegendSupport
    {
        /// <summary>
        /// Get information on all the legend items grouped by layer
        /// </summary>
        /// <returns>A task containing the LayerLegendInfo</returns>
        Task<LayerLegendInfo> GetLegendInfosAsync();

        /// <summary>
        /// Raised if the underlying layer changes legend at a given scale
        /// </summary>
        event System.EventHandler<System.EventArgs> LegendChanged;
    }
}
