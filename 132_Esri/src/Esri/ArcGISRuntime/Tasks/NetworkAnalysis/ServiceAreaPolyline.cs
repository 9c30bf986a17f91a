using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Geometry;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// A polyline contains an accumulated impedance and other attribute values.
    /// </summary>
    public sealed class ServiceAreaPolyline
    {
        private readonly CoreServiceAreaPolyline _coreReference;
        private readonly object _thisLock = new object();

        // Lazy object cache.
        private NetworkLocation? _fromNetworkLocation;
        /// <summary>
        /// The network locations may be null. These flags record that the lookup already ran, so a
        /// null result is not fetched again.
        /// </summary>
        private bool _fromNetworkLocationInitialized = false;
        private Polyline? _geometry;
        private NetworkLocation? _toNetworkLocation;
        private bool _toNetworkLocationInitialized = false;

        private ServiceAreaPolyline(CoreServiceAreaPolyline coreServiceAreaPolyline)
        {
            _coreReference = coreServiceAreaPolyline;
        }

        internal CoreServiceAreaPolyline CoreServiceAreaPolyline
        {
            get { return _coreReference; }
        }

        [return: NotNullIfNotNull("coreServiceAreaPolyline")]
        internal static ServiceAreaPolyline? CreateFromCore(CoreServiceAreaPolyline? coreServiceAreaPolyline)
        {
            if (coreServiceAreaPolyline != null)
            {
                return new ServiceAreaPolyline(coreServiceAreaPolyline);
            }
            return null;
        }

        /// <summary>
        /// Gets the network location at the beginning of the polyline.
        /// </summary>
        public NetworkLocation? FromNetworkLocation
        {
            get
            {
                // Uses Get with a flag rather than GetNonNull because the result can be null.
                return RuntimeLazy.Get(
                    ref _fromNetworkLocation,
                    ref _fromNetworkLocationInitialized,
                    _thisLock,
                    _coreReference,
                    c => NetworkLocation.CreateFromCore(c.FromNetworkLocation));
            }
        }

        /// <summary>
        /// Gets the polyline's geometry.
        /// </summary>
        public Polyline Geometry
        {
            get
            {
                // Geometry is assumed non-null and cached, so every read returns the same
                // Polyline.
                return RuntimeLazy.GetNonNull(
                    ref _geometry,
                    _thisLock,
                    _coreReference,
                    c => Polyline.CreateFromCore(c.Geometry, false, null));
            }
        }

        /// <summary>
        /// Gets the network location at the end of the polyline.
        /// </summary>
        public NetworkLocation? ToNetworkLocation
        {
            get
            {
                return RuntimeLazy.Get(
                    ref _toNetworkLocation,
                    ref _toNetworkLocationInitialized,
                    _thisLock,
                    _coreReference,
                    c => NetworkLocation.CreateFromCore(c.ToNetworkLocation));
            }
        }

        /// <summary>
        /// Gets the accumulated value for the specified attribute, starting at the 'from' network location.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        public double GetFromCumulativeCost(string attributeName)
        {
            // Not cached. Each call goes to core, and attributeName is passed through without a
            // check.
            return _coreReference.GetFromCumulativeCost(attributeName);
        }

        /// <summary>
        /// Gets the accumulated value for the specified attribute, starting at the 'to' network location.
        /// </summary>
        /// <param name="attributeName">Name of the attribute.</param>
        public double GetToCumulativeCost(string attributeName)
        {
            return _coreReference.GetToCumulativeCost(attributeName);
        }
    }
}
