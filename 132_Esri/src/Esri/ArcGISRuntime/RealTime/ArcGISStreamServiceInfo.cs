using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.RealTime
{
    // <summary>A class that represents the service information provided by a
    // <see cref="ArcGISStreamService"/>.</summary>
    // <remarks>
    // <para>
    // An <see cref="ArcGISStreamServiceInfo"/> is used to provide specific details about its associated
    // stream service as described by the service itself.
    // </para>
    // </remarks>
    public sealed class ArcGISStreamServiceInfo
    {
        /// <summary>
        /// Nullable values are paired with "Initialized" flags so that a null result is cached as
        /// well and not fetched again.
        /// </summary>
        private Uri? _lazyArchiveServiceUri;
        private bool _lazyArchiveServiceUriInitialized;
        private DrawingInfo? _lazyDrawingInfo;
        private bool _lazyDrawingInfoInitialized;
        /// <summary>
        /// _lazyFields and _lazySpatialReference have no flag. They are read through GetNonNull,
        /// where null means "not fetched yet", so the core values they come from must never produce
        /// null.
        /// </summary>
        private IReadOnlyList<Field>? _lazyFields;
        private Uri? _lazyRelatedFeaturesUri;
        private bool _lazyRelatedFeaturesUriInitialized;
        private SpatialReference? _lazySpatialReference;
        private Uri? _lazyWebSocketUri;
        private bool _lazyWebSocketUriInitialized;

        internal CoreArcGISStreamServiceInfo CoreArcGISStreamServiceInfo { get; }
        /// <summary>
        /// This object has its own lock, separate from the stream service's _thisLock. Caching here
        /// does not contend with the service.
        /// </summary>
        private readonly object _thisLock = new object();
        internal ArcGISStreamServiceInfo(CoreArcGISStreamServiceInfo coreArcGISStreamServiceInfo) => CoreArcGISStreamServiceInfo = coreArcGISStreamServiceInfo;

        /// <summary>
        /// A null core object gives null. A non-null one always gives a new wrapper with empty
        /// caches, so repeated calls do not share cached values. ArcGISStreamService keeps one
        /// instance per load through its own cache.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreStreamServiceInfo")]
        internal static ArcGISStreamServiceInfo? CreateFromCore(CoreArcGISStreamServiceInfo? coreStreamServiceInfo)
        {
            if (coreStreamServiceInfo != null)
            {
                return new ArcGISStreamServiceInfo(coreStreamServiceInfo);
            }
            return null;
        }

        #region Properties
        // <summary>
        // Gets the maximum age for features saved in the archive.
        // </summary>
        // <value>The value of the <c>ArchiveMaximumFeatureAge</c> property of the stream layer
        // or service.</value>
        // <seealso cref="ArchiveServiceUri"/>
        public double ArchiveMaximumFeatureAge => CoreArcGISStreamServiceInfo.ArchiveMaximumFeatureAge;

        // <summary>
        // Gets the URL to the archive service used to archive a stream layer or service.
        // </summary>
        // <value>The <c>ArchiveServiceURL</c> property of the stream layer or service.</value>
        // <seealso cref="ArchiveMaximumFeatureAge"/>
        public Uri? ArchiveServiceUri => RuntimeLazy.Get(ref _lazyArchiveServiceUri, ref _lazyArchiveServiceUriInitialized, _thisLock, CoreArcGISStreamServiceInfo, (c) => c.ArchiveServiceURL.AsRelativeOrAbsoluteUri(false));

        // <summary>
        // Gets the interval used to update the archive service.
        // </summary>
        // <value>The value of the <c>ArchiveUpdateInterval</c> property of the stream layer
        // or service.</value>
        public long ArchiveUpdateInterval => CoreArcGISStreamServiceInfo.ArchiveUpdateInterval;

        // <summary>
        // Gets the current version of the stream service.
        // </summary>
        // <value>The value of the <c>CurrentVersion</c> property of the stream layer
        // or service.</value>
        public string CurrentVersion => CoreArcGISStreamServiceInfo.CurrentVersion;

        // <summary>
        // Gets a description for the service.
        // </summary>
        // <value>The value of the <c>Description</c> property of the stream layer or service.</value>
        public string Description => CoreArcGISStreamServiceInfo.Description;

        // <summary>
        // Gets the <see cref="DrawingInfo"/> for the service.
        // </summary>
        // <value>An instance of a <see cref="DrawingInfo"/> that is defined for the stream layer or service.</value>
        // <remarks>
        // <para>
        // The information provided in this <see cref="DrawingInfo"/> defines how the service is rendered.
        // </para>
        // </remarks>
        public DrawingInfo DrawingInfo => RuntimeLazy.Get(ref _lazyDrawingInfo, ref _lazyDrawingInfoInitialized, _thisLock, CoreArcGISStreamServiceInfo, (c) => DrawingInfo.CreateFromCore(c.DrawingInfo))!;

        // <summary>
        // Gets the end time field of the stream layer or service.
        // </summary>
        // <value>The value of the <c>EndTimeField</c> property of the stream layer
        // or service.</value>
        public string EndTimeField => CoreArcGISStreamServiceInfo.EndTimeField;

        // <summary>
        // Gets the fields in the stream layer or service.
        // </summary>
        // <value>A read-only list of <see cref="Field"/>s defined by the stream layer or service.</value>
        public IReadOnlyList<Field> Fields => RuntimeLazy.GetNonNull(ref _lazyFields, _thisLock, CoreArcGISStreamServiceInfo, (c) => c.Fields.AsReadOnlyListField());

        // <summary>
        // Gets the geometry field of the stream layer or service.
        // </summary>
        // <value>The value of the <c>GeometryField</c> property of the stream layer
        // or service.</value>
        public string GeometryField => CoreArcGISStreamServiceInfo.GeometryField;

        // <summary>
        // Gets the geometry type of the stream layer or service.
        // </summary>
        // <value>The value of the <c>GeometryType</c> property of the stream layer
        // or service.</value>
        public Esri.ArcGISRuntime.Geometry.GeometryType GeometryType => (Esri.ArcGISRuntime.Geometry.GeometryType)CoreArcGISStreamServiceInfo.GeometryType;

        // <summary>
        // Gets the global id field of the stream layer or service.
        // </summary>
        // <value>The value of the <c>GlobalIdField</c> property of the stream layer
        // or service.</value>
        public string GlobalIdField => CoreArcGISStreamServiceInfo.GlobalIdField;

        // <summary>
        // Gets the object id field of the stream layer or service.
        // </summary>
        // <value>The value of the <c>ObjectIdField</c> property of the stream layer
        // or service.</value>
        public string ObjectIdField => CoreArcGISStreamServiceInfo.ObjectIdField;

        // <summary>
        // Gets the field used to correlate any stream layer or service sender metadata to external metadata available through the
        // table URL.
        // </summary>
        // <value>The value of the <c>RelatedFeaturesJoinField</c> property of the stream layer
        // or service.</value>
        // <seealso cref="RelatedFeaturesUri"/>
        public string RelatedFeaturesJoinField => CoreArcGISStreamServiceInfo.RelatedFeaturesJoinField;

        // <summary>
        // Gets the URL to the associated tabular data provided by the stream layer or service sender.
        // </summary>
        // <value>The value of the <c>RelatedFeaturesURL</c> property of the stream layer
        // or service.</value>
        // <seealso cref="RelatedFeaturesJoinField"/>
        public Uri? RelatedFeaturesUri => RuntimeLazy.Get(ref _lazyRelatedFeaturesUri, ref _lazyRelatedFeaturesUriInitialized, _thisLock, CoreArcGISStreamServiceInfo, (c) => c.RelatedFeaturesURL.AsRelativeOrAbsoluteUri(false));

        // <summary>
        // Gets the spatial reference used by the stream layer or service.
        // </summary>
        // <value>The value of the <c>SpatialReference</c> property of the stream layer
        // or service.</value>
        public SpatialReference SpatialReference => RuntimeLazy.GetNonNull(ref _lazySpatialReference, _thisLock, CoreArcGISStreamServiceInfo, (c) => SpatialReference.CreateFromCore(c.SpatialReference)!);

        // <summary>
        // Gets the start time field of the stream layer or service.
        // </summary>
        // <value>The value of the <c>StartTimeField</c> property of the stream layer
        // or service.</value>
        public string StartTimeField => CoreArcGISStreamServiceInfo.StartTimeField;

        // <summary>
        // Gets the track id field of the stream layer or service.
        // </summary>
        // <value>The value of the <c>TrackIdField</c> property of the stream layer
        // or service.</value>
        public string TrackIdField => CoreArcGISStreamServiceInfo.TrackIdField;

        /// <summary>
        /// Token is read from the core object on every access and is never cached.
        /// </summary>
        internal string Token => CoreArcGISStreamServiceInfo.Token;

        // <summary>
        // Gets the WebSocket URL for the stream layer or service.
        // </summary>
        // <value>The value of the <c>WebSocketURL</c> property of the stream layer
        // or service.</value>
        internal Uri? WebSocketUri => RuntimeLazy.Get(ref _lazyWebSocketUri, ref _lazyWebSocketUriInitialized, _thisLock, CoreArcGISStreamServiceInfo, (c) => c.WebSocketURL.AsRelativeOrAbsoluteUri(false));
        #endregion
    }
}
