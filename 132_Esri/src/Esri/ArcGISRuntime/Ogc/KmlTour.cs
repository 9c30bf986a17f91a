using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Threading;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Represents a KML node for a gx:Tour or an empty KML playlist from a Loaded <see cref="KmlDataset"/>
    /// </summary>
    public sealed class KmlTour : KmlNode, ICoreCallback_KMLTour_TourStatusChangedCallback
    {
        /// <summary>
        /// The cast holds because the only constructor passes a CoreKMLTour to the base.
        /// </summary>
        internal CoreKMLTour CoreKmlTour => (CoreKMLTour)CoreNode;

        /// <summary>
        /// Gets the <see cref="KmlTourStatus"/> for this KML tour.
        /// </summary>
        public KmlTourStatus TourStatus => (KmlTourStatus)CoreKmlTour.TourStatus;

        internal KmlTour(CoreKMLTour coreNode, SynchronizationContext? context)
            : base(coreNode, context)
        {
            // Registers for core status changes so TourStatus notifications reach listeners.
            CoreKmlTour.SetTourStatusChangedCallback(this);
        }

        void ICoreCallback_KMLTour_TourStatusChangedCallback.TourStatusChangedCallback(CoreKMLTourStatus tourStatus)
        {
            // The status argument is unused because TourStatus always reads the current value from
            // core.
            OnPropertyChangedSyncContext(nameof(TourStatus));
        }
    }
}
