using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.NetworkAnalysis
{
    /// <summary>
    /// The result of the service area task.
    /// </summary>
    public sealed class ServiceAreaResult
    {
        private readonly CoreServiceAreaResult _coreReference;
        private readonly object _thisLock = new object();

        // Lazy object cache.
        private IReadOnlyList<ServiceAreaFacility>? _lazyFacilities;
        /// <summary>
        /// Each list is built on first access and then reused. Repeated reads return the same
        /// instance.
        /// </summary>
        private IReadOnlyList<string>? _lazyMessages;
        private IReadOnlyList<PointBarrier>? _lazyPointBarriers;
        private IReadOnlyList<PolygonBarrier>? _lazyPolygonBarriers;
        private IReadOnlyList<PolylineBarrier>? _lazyPolylineBarriers;

        private ServiceAreaResult(CoreServiceAreaResult coreServiceAreaResult)
        {
            _coreReference = coreServiceAreaResult;
        }

        internal CoreServiceAreaResult CoreServiceAreaResult
        {
            get { return _coreReference; }
        }

        [return: NotNullIfNotNull("coreServiceAreaResult")]
        internal static ServiceAreaResult? CreateFromCore(CoreServiceAreaResult? coreServiceAreaResult)
        {
            if (coreServiceAreaResult != null)
            {
                return new ServiceAreaResult(coreServiceAreaResult);
            }
            return null;
        }

        /// <summary>
        /// Gets the list of output facilities.
        /// </summary>
        public IReadOnlyList<ServiceAreaFacility> Facilities
        {
            get
            {
                // GetNonNull means callers never receive null for these lists.
                return RuntimeLazy.GetNonNull(
                    ref _lazyFacilities,
                    _thisLock,
                    _coreReference,
                    c => c.Facilities.AsReadOnlyListServiceAreaFacility());
            }
        }

        /// <summary>
        /// Gets the information/warning/error messages output by this task when it solved the service area problem.
        /// </summary>
        public IReadOnlyList<string> Messages
        {
            get
            {
                return RuntimeLazy.GetNonNull(
                    ref _lazyMessages,
                    _thisLock,
                    _coreReference,
                    c => c.Messages.AsReadOnlyListString());
            }
        }

        /// <summary>
        /// Gets the list of point barriers that were located on the network.
        /// </summary>
        public IReadOnlyList<PointBarrier> PointBarriers
        {
            get
            {
                return RuntimeLazy.GetNonNull(
                    ref _lazyPointBarriers,
                    _thisLock,
                    _coreReference,
                    c => c.PointBarriers.AsReadOnlyListPointBarrier());
            }
        }

        /// <summary>
        /// Gets the list of polygon barriers that were located on the network.
        /// </summary>
        public IReadOnlyList<PolygonBarrier> PolygonBarriers
        {
            get
            {
                return RuntimeLazy.GetNonNull(
                    ref _lazyPolygonBarriers,
                    _thisLock,
                    _coreReference,
                    c => c.PolygonBarriers.AsReadOnlyListPolygonBarrier());
            }
        }

        /// <summary>
        /// Gets the list of polyline barriers that were located on the network.
        /// </summary>
        public IReadOnlyList<PolylineBarrier> PolylineBarriers
        {
            get
            {
                return RuntimeLazy.GetNonNull(
                    ref _lazyPolylineBarriers,
                    _thisLock,
                    _coreReference,
                    c => c.PolylineBarriers.AsReadOnlyListPolylineBarrier());
            }
        }

        /// <summary>
        /// Gets the polygons that made up the service area for a given facility.
        /// </summary>
        /// <param name="facilityIndex">The index of the facility.</param>
        public IEnumerable<ServiceAreaPolygon> GetResultPolygons(int facilityIndex)
        {
            // This is an iterator, so core is not called until enumeration starts. A bad
            // facilityIndex only surfaces then. Each enumeration calls core again and creates new
            // wrappers.
            var coreArray = _coreReference.GetResultPolygons(facilityIndex);
            // A null array yields an empty sequence.
            if (coreArray != null)
            {
                // Size is read once before the loop. Null elements are skipped, so the count can
                // be smaller than Size.
                var arraySize = coreArray.Size;
                for (int index = 0; index < arraySize; index++)
                {
                    var coreElement = coreArray.At(index);
                    if (coreElement != null)
                    {
                        var coreServiceAreaPolygon = coreElement.GetValueAsServiceAreaPolygon();
                        if (coreServiceAreaPolygon != null)
                        {
                            yield return ServiceAreaPolygon.CreateFromCore(coreServiceAreaPolygon);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the polylines that made up the service area for a given facility.
        /// </summary>
        /// <param name="facilityIndex">The index of the facility.</param>
        public IEnumerable<ServiceAreaPolyline> GetResultPolylines(int facilityIndex)
        {
            // Same deferred, uncached pattern as GetResultPolygons.
            var coreArray = _coreReference.GetResultPolylines(facilityIndex);
            if (coreArray != null)
            {
                var arraySize = coreArray.Size;
                for (int index = 0; index < arraySize; index++)
                {
                    var coreElement = coreArray.At(index);
                    if (coreElement != null)
                    {
                        var coreServiceAreaPolyline = coreElement.GetValueAsServiceAreaPolyline();
                        if (coreServiceAreaPolyline != null)
                        {
                            yield return ServiceAreaPolyline.CreateFromCore(coreServiceAreaPolyline);
                        }
                    }
                }
            }
        }
    }
}
