using System.Linq;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geotriggers
{
    /// <summary>
    /// Data for a geotrigger notifications.
    /// </summary>
    public class FenceGeotriggerNotificationInfo : GeotriggerNotificationInfo
    {
        #region Internal Members
        /// <summary>
        /// Both caches use GetNonNull without a flag, so a null result is not cached and is asked
        /// of the core object again on each read.
        /// </summary>
        private GeoElement? _lazyFenceGeoElement;
        private Geometry.Geometry? _lazyFenceGeometry;

        /// <summary>
        /// Built only through CreateFromCore, which returns null for null input.
        /// </summary>
        private FenceGeotriggerNotificationInfo(CoreFenceGeotriggerNotificationInfo coreFenceGeotriggerNotificationInfo) : base(coreFenceGeotriggerNotificationInfo)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreGeotriggerNotificationInfo))]
        internal static FenceGeotriggerNotificationInfo? CreateFromCore(CoreFenceGeotriggerNotificationInfo? coreGeotriggerNotificationInfo)
        {
            if (coreGeotriggerNotificationInfo != null)
            {
                return new FenceGeotriggerNotificationInfo(coreGeotriggerNotificationInfo);
            }
            else
            {
                return null;
            }
        }

        internal new CoreFenceGeotriggerNotificationInfo CoreFenceGeotriggerNotificationInfo
        {
            get
            {
                return (CoreFenceGeotriggerNotificationInfo)CoreGeotriggerNotificationInfo;
            }
        }
        #endregion Internal Members

        /// <summary>
        /// Gets the GeoElement that belongs to the feature fence.
        /// This <see cref="GeoElement"/> can be added to a <see cref="Esri.ArcGISRuntime.UI.GraphicsOverlay"/>
        /// to highlight the feature fence, or to create a <see cref="Esri.ArcGISRuntime.Geotriggers.GraphicsOverlayFenceParameters"/>
        /// object to monitor crossing the feature fence.
        /// </summary>
        /// <remarks>
        /// This will be null if the notification is not from a geotrigger with a feature fence.
        /// </remarks>
        public GeoElement? FenceGeoElement
        {
            get
            {
                // The remarks say this is null for non-feature fences; then each read calls into
                // the core object again.
                return RuntimeLazy.GetNonNull(ref _lazyFenceGeoElement, _thisLock, CoreFenceGeotriggerNotificationInfo, c => GeoElement.CreateFromCore(c.FenceGeoElement, null));
            }
        }

        /// <summary>
        /// Gets the <see cref="Esri.ArcGISRuntime.Geometry.Geometry"/> that defines the fence.
        /// </summary>
        /// <remarks>
        /// This <see cref="Esri.ArcGISRuntime.Geometry.Geometry"/> can be used to create a <see cref="GraphicsOverlayFenceParameters"/>
        /// object to monitor crossing the feature fence.
        /// </remarks>
        public Geometry.Geometry? FenceGeometry
        {
            get
            {
                // No initialized flag, so a null geometry is fetched anew on each read rather than
                // cached.
                return RuntimeLazy.GetNonNull(ref _lazyFenceGeometry, _thisLock, CoreFenceGeotriggerNotificationInfo, (c) => Geometry.Geometry.CreateFromCore(c.FenceGeometry, false, null));
            }
        }

        /// <summary>
        /// Gets the unique identifier of the geometric fence.
        /// </summary>
        /// <remarks>
        /// The unique identifier of the geometric fence. This <see cref="FenceId"/> can be used to map the notification to
        /// the geometric fence definition.
        /// </remarks>
        public string FenceId
        {
            get
            {
                // Not cached: each read goes to the core object.
                return CoreFenceGeotriggerNotificationInfo.FenceId;
            }
        }

        /// <summary>
        /// Gets a value indicating how the location feed relates to the fence.
        /// </summary>
        /// <remarks>
        /// A value indicating how the location feed was related to the fence for the notification event.
        /// </remarks>
        public FenceNotificationType FenceNotificationType
        {
            get
            {
                // Cast straight to the core enum, so the managed and core enums must keep matching
                // values.
                return (FenceNotificationType)CoreFenceGeotriggerNotificationInfo.FenceNotificationType;
            }
        }
    }
}
