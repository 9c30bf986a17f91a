using System;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Geometry;


namespace Esri.ArcGISRuntime.UtilityNetworks
{
    /// <summary>
    /// Contains a result from a Geometry Utility Network trace.
    /// </summary>
    /// <remarks>
    /// <para>
    /// When performing a Utility Network trace configured to retrieve geometric result elements, the geometries of various elements are returned in the form of a Multipoint, Polygon, and Polyline. These geometries are contained in the UtilityGeometryTraceResult.
    /// </para>
    /// <para>
    /// The Multipoint contains the geometry for all junctions encountered in the trace. The Polyline contains the geometry for all edges. The Polygon contains the geometry of all areas encountered, along with barrier features created for polygonal barriers, such as lasso barriers.
    /// </para>
    /// </remarks>
    /// <since>200.4.0</since>
    public sealed class UtilityGeometryTraceResult : UtilityTraceResult
    {
        /// <summary>
        /// Views the base class's core reference as the geometry-specific core type, so the three
        /// properties below can read Multipoint, Polygon and Polyline from it.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreUtilityGeometryTraceResult CoreUtilityGeometryTraceResult
        {
            get
            {
                // The private constructor only accepts the geometry core type and hands it to the
                // base, so this cast matches for instances made here. An explicit cast throws
                // InvalidCastException on any other type.
                return (RuntimeCoreNet.GeneratedWrappers.CoreUtilityGeometryTraceResult)CoreUtilityTraceResult;
            }
        }

        private UtilityGeometryTraceResult(RuntimeCoreNet.GeneratedWrappers.CoreUtilityGeometryTraceResult coreReference) : base(coreReference) { }

        // Creates a new instance of this type from an existing Core object instance.
        [return: NotNullIfNotNull("traceResult")]
        internal static new UtilityGeometryTraceResult? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreUtilityGeometryTraceResult traceResult) 
        {
            // The 'new' modifier hides the base CreateFromCore, so a call made through
            // UtilityTraceResult still reaches the base version. A null core object gives null,
            // which NotNullIfNotNull lets the compiler track.
            return traceResult != null
                ? new UtilityGeometryTraceResult(traceResult)
                : null;
        }

        /// <summary>
        /// Gets the multipoint geometry.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It contains geometries for all junctions encountered in the trace.
        /// </para>
        /// </remarks>
        /// <since>200.4.0</since>
        public Multipoint Multipoint
        {
            get
            {
                // Each geometry is wrapped once and cached. The field and flag passed here must
                // stay a matching pair, or one property could read another's cache.
                return RuntimeLazy.Get(ref _lazyMultipoint, ref _lazyMultipointInitialized, _thisLock, CoreUtilityGeometryTraceResult, (c) =>
                {
                    var result = Multipoint.CreateFromCore(c.Multipoint);
                    // The ! only silences the nullable warning. It does not check the value for
                    // null.
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the polygon geometry.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It contains all areas encountered in the trace, as well as barrier features created for polygonal barriers such as lasso barriers.
        /// </para>
        /// </remarks>
        /// <since>200.4.0</since>
        public Polygon Polygon
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyPolygon, ref _lazyPolygonInitialized, _thisLock, CoreUtilityGeometryTraceResult, (c) =>
                {
                    var result = Polygon.CreateFromCore(c.Polygon);
                    return result!;
                });
            }
        }

        /// <summary>
        /// Gets the polyline geometry.
        /// </summary>
        /// <remarks>
        /// <para>
        /// It contains the geometry for all edges encountered in the trace.
        /// </para>
        /// </remarks>
        /// <since>200.4.0</since>
        public Polyline Polyline
        {
            get
            {
                return RuntimeLazy.Get(ref _lazyPolyline, ref _lazyPolylineInitialized, _thisLock, CoreUtilityGeometryTraceResult, (c) =>
                {
                    var result = Polyline.CreateFromCore(c.Polyline);
                    return result!;
                });
            }
        }

        // Lazy properties
        private Multipoint? _lazyMultipoint;
        /// <summary>
        /// Each cached geometry has its own initialized flag, so a stored value and whether it has
        /// been set are tracked apart.
        /// </summary>
        private bool _lazyMultipointInitialized;

        private Polygon? _lazyPolygon;
        private bool _lazyPolygonInitialized;

        private Polyline? _lazyPolyline;
        private bool _lazyPolylineInitialized;
    }
}
