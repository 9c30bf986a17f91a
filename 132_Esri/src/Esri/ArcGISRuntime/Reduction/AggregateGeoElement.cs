/*
 * Exposes a core aggregate geoelement through the GeoElement base. Its geometry is read lazily and
 * cannot be assigned, and its selection state passes straight to the core object.
 * GetGeoElementsAsync fetches a list of geoelements from the core object asynchronously. Managed
 * instances are created only through CreateFromCore or the internal constructor, and both take a
 * core aggregate element.
 */
namespace Esri.ArcGISRuntime.Reduction {
    public sealed class AggregateGeoElement : Esri.ArcGISRuntime.Data.GeoElement {
        private Esri.ArcGISRuntime.Geometry.Geometry? _lazyGeometry;
        private bool _lazyGeometryInitialized;
        /// <summary>
        /// Downcasts the base's core object. The cast holds because the only constructor hands a
        /// CoreAggregateGeoElement to the base.
        /// </summary>
        internal RuntimeCoreNet.GeneratedWrappers.CoreAggregateGeoElement CoreAggregateGeoElement => (RuntimeCoreNet.GeneratedWrappers.CoreAggregateGeoElement)CoreGeoElement;
        internal AggregateGeoElement(RuntimeCoreNet.GeneratedWrappers.CoreAggregateGeoElement coreAggregateGeoElement) : base(coreAggregateGeoElement)
        {
        
        }

        /// <summary>
        /// Returns null for null input; otherwise each call creates a new wrapper around the given
        /// core element.
        /// </summary>
        [return: global::System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreAggregateGeoElement))]
        internal static Esri.ArcGISRuntime.Reduction.AggregateGeoElement? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreAggregateGeoElement? coreAggregateGeoElement)
        {
            if (coreAggregateGeoElement is null)
            {
                return null;
            }

            var managedInstance = new Esri.ArcGISRuntime.Reduction.AggregateGeoElement(coreAggregateGeoElement);
            return managedInstance;
        }
        public override Esri.ArcGISRuntime.Geometry.Geometry? Geometry
        {
            // Uses this class's own cache field and flag, together with the _thisLock inherited
            // from the base.
            get => Esri.ArcGISRuntime.Internal.RuntimeLazy.Get<Esri.ArcGISRuntime.Geometry.Geometry, RuntimeCoreNet.GeneratedWrappers.CoreAggregateGeoElement>(ref _lazyGeometry, ref _lazyGeometryInitialized, _thisLock, CoreAggregateGeoElement, c => Esri.ArcGISRuntime.Geometry.Geometry.CreateFromCore(c.Geometry));
            // Geometry is read-only here: the override keeps a setter to match the base property,
            // but any assignment throws NotSupportedException.
            set => throw new System.NotSupportedException("Setting AggregateGeoElement.Geometry is not supported.");
        }
        public bool IsSelected
        {
            get => CoreAggregateGeoElement.IsSelected;
            set => CoreAggregateGeoElement.IsSelected = value;
        }
        /// <summary>
        /// Converts the core's asynchronous call to a Task of CoreArray and awaits it with
        /// ConfigureAwait(false), so the continuation need not resume on the caller's
        /// synchronization context. The resulting array is wrapped in a new GeoElementList on every
        /// call.
        /// </summary>
        public async global::System.Threading.Tasks.Task<System.Collections.Generic.IReadOnlyList<Esri.ArcGISRuntime.Data.GeoElement>> GetGeoElementsAsync()
        {
            return new Esri.ArcGISRuntime.Internal.GeoElementList(await Esri.ArcGISRuntime.Internal.CoreTaskExtensions.AsTask<RuntimeCoreNet.GeneratedWrappers.CoreArray>(CoreAggregateGeoElement.GetGeoElementsAsync()).ConfigureAwait(false), null);
        }
    }
}
