using System;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// An element of a map that has a geometry and attributes.
    /// </summary>
    /// <remarks>
    /// Written from its subclasses: it holds the native element, the lock the subclasses cache
    /// under, and the attributes read from the native element.
    /// </remarks>
    public abstract class GeoElement
    {
        private protected readonly object _thisLock = new object();

        private IDictionary<string, object?>? _lazyAttributes;

        internal GeoElement(ICoreGeoElement coreGeoElement)
        {
            CoreGeoElement = coreGeoElement ?? throw new ArgumentNullException(nameof(coreGeoElement));
        }

        internal ICoreGeoElement CoreGeoElement { get; }

        /// <summary>
        /// The native element that carries a geo element into native calls.
        /// </summary>
        internal static CoreElement GetCoreElement(GeoElement geoElement) => geoElement?.CoreGeoElement switch
        {
            CoreGraphic graphic => CoreElement.FromGraphic(graphic),
            CoreFeature feature => CoreElement.FromFeature(feature),
            CoreDynamicEntity entity => CoreElement.FromDynamicEntity(entity),
            CoreDynamicEntityObservation observation => CoreElement.FromDynamicEntityObservation(observation),
            null => throw new ArgumentNullException(nameof(geoElement)),
            _ => throw new NotSupportedException("Unsupported geo element type: " + geoElement.GetType().Name),
        };

        /// <summary>
        /// The managed element for a native element, chosen by the element's type: a graphic, a
        /// feature (an ArcGIS feature where the native one is), a dynamic entity or an observation
        /// of one; null for null.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreElement))]
        internal static GeoElement? CreateFromCore(CoreElement? coreElement, Mapping.ILayerContent? layerContent = null)
        {
            switch (coreElement?.ObjectType)
            {
                case null:
                    return null;
                case CoreElementType.Graphic:
                    return UI.Graphic.CreateFromCore(coreElement.GetValueAsGraphic());
                case CoreElementType.Feature:
                    var coreFeature = coreElement.GetValueAsFeature();
                    return coreFeature is CoreArcGISFeature coreArcGISFeature ? ArcGISFeature.CreateFromCore(coreArcGISFeature) : Feature.CreateFromCore(coreFeature);
                case CoreElementType.DynamicEntity:
                    return RealTime.DynamicEntity.CreateFromCore(coreElement.GetValueAsDynamicEntity());
                case CoreElementType.DynamicEntityObservation:
                    return RealTime.DynamicEntityObservation.CreateFromCore(coreElement.GetValueAsDynamicEntityObservation());
                default:
                    throw new NotSupportedException("Unsupported geo element type: " + coreElement.ObjectType);
            }
        }

        /// <summary>
        /// Gets or sets the geometry of the element.
        /// </summary>
        public abstract Geometry.Geometry? Geometry { get; set; }

        /// <summary>
        /// Gets the attributes of the element, read from the native element on first use.
        /// </summary>
        public IDictionary<string, object?> Attributes
        {
            get
            {
                lock (_thisLock)
                {
                    return _lazyAttributes ??= new RuntimeStringObjectDictionary(CoreGeoElement.Attributes)!;
                }
            }
        }

        /// <summary>
        /// Drops the cached attributes, so the next read takes the native element's current values.
        /// </summary>
        internal void RefreshAttributes()
        {
            lock (_thisLock)
            {
                _lazyAttributes = null;
            }
        }
    }
}
