using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Data;
using Esri.ArcGISRuntime.Geometry;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// A collection of <see cref="KmlGeometry"/>.
    /// </summary>
    /// <remarks>
    /// <para>Used in the concept of: <b>dataobjects (vector)</b></para>
    /// <para><seealso cref="KmlGeometryCollection"/></para>
    /// <para>This topic is an overview of KML support in <b>ArcGIS Maps SDK for .NET</b>. For a comprehensive API
    /// reference, see <see cref="Kml"/> and all its related objects. For additional information about how KML is
    /// supported in <b>ArcGIS Maps SDK for .NET</b>, see the conceptual topic <conceptualLink target="e549dd37-a20b-4c31-8ab4-d711902c6c5b"/>.</para>
    /// <para><heading>Features</heading></para>
    /// <para>
    /// <list type="bullet">
    /// <item><description> The KmlGeometryCollection is the <b>ArcGIS Maps SDK for .NET</b> representation of the KMLGeometryArray element, a
    /// grouping of <b>KmlGeometry</b> objects.</description></item>
    /// </list>
    /// </para>
    /// </remarks>
    public sealed class KmlGeometryCollection : RuntimeObservableCollection<KmlGeometry>
    {
        /// <summary>
        /// The third base argument is passed as false. The same core vector is kept in CoreVector
        /// so internal callers can hand the native collection back to core APIs without rebuilding
        /// it.
        /// </summary>
        internal KmlGeometryCollection(CoreVector geometries, SynchronizationContext? context)
            : base(geometries, context, false)
        {
            // Holds the exact vector given to the base, so edits through the collection and
            // through CoreVector reach the same native storage.
            CoreVector = geometries;
        }

        /// <summary>
        /// Initializes a new <see cref="KmlGeometryCollection"/> instance.
        /// </summary>
        public KmlGeometryCollection()
            : this(new CoreVector(CoreElementType.KMLGeometry), null)
        {
        }

        /// <summary>
        /// Called when a managed geometry is added; the core vector stores only the native
        /// geometry, not the wrapper.
        /// </summary>
        private protected override CoreElement CreateElementFromInstance(KmlGeometry element)
        {
            return CoreElement.FromKMLGeometry(element.CoreKmlGeometry);
        }

        /// <summary>
        /// Called when reading an element back; a new wrapper is created from the core geometry
        /// each time, so identity with the instance that was added is not implied.
        /// </summary>
        private protected override KmlGeometry CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
        {
            return KmlGeometry.CreateFromCore(coreElement.GetValueAsKMLGeometry());
        }

        internal CoreVector CoreVector { get; }
    }
}
