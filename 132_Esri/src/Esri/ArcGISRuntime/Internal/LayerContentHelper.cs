/*
 * Converts between native elements and the managed layer-content types: layers, plus ArcGIS, WMS,
 * annotation and subtype sublayers. Reading switches on the element's object type and forwards the
 * optional synchronization context to the matching factory. Writing pattern-matches the managed
 * object and wraps its core object. Any other type raises NotSupportedException in either
 * direction.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Mapping;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
	[ExcludeFromCodeCoverage]
	[SuppressMessage("Microsoft.Usage", "CA2211:NonConstantFieldsShouldNotBeVisible")]
	internal static class LayerContentHelper
	{
        internal static ILayerContent? FromCoreElement(CoreElement coreElement, SynchronizationContext? context = null)
        {
            // The element's declared object type selects the typed getter and factory, so each
            // getter is only called on an element of its own kind.
            switch (coreElement.ObjectType)
            {
                case CoreElementType.ArcGISSublayer:
                    return ArcGISSublayer.CreateFromCore(coreElement.GetValueAsArcGISSublayer(), context);
                case CoreElementType.Layer:
                    return Layer.CreateFromCore(coreElement.GetValueAsLayer(), context);
                case CoreElementType.WMSSublayer:
                    return WmsSublayer.CreateFromCore(coreElement.GetValueAsWMSSublayer(), context);
                case CoreElementType.AnnotationSublayer:
                    return AnnotationSublayer.CreateFromCore(coreElement.GetValueAsAnnotationSublayer(), context);
                case CoreElementType.SubtypeSublayer:
                    return SubtypeSublayer.CreateFromCore(coreElement.GetValueAsSubtypeSublayer(), context);
                default:
                    // The message names the unsupported object type.
                    throw new NotSupportedException("Unsupported LayerContent type: " + coreElement.ObjectType);
            }
        }

        internal static CoreElement ToCoreElement(ILayerContent item)
        {
            // Cases are matched in order, so if one listed type derived from another, the earlier
            // case would decide which kind of element is produced.
            switch (item)
            {
                case SubtypeSublayer subtypeSublayer:
                    return CoreElement.FromSubtypeSublayer(subtypeSublayer.CoreSubtypeSublayer);
                case ArcGISSublayer arcGISSublayer:
                    return CoreElement.FromArcGISSublayer(arcGISSublayer.CoreArcGISSublayer);
                case Layer layer:
                    return CoreElement.FromLayer(layer.CoreLayer);
                case WmsSublayer wmsSublayer:
                    return CoreElement.FromWMSSublayer(wmsSublayer.CoreWMSSublayer);
                case AnnotationSublayer annotationSublayer:
                    return CoreElement.FromAnnotationSublayer(annotationSublayer.CoreAnnotationSublayer);
                default:
                    throw new NotSupportedException("Unsupported LayerContent type.");
            }
        }
	}
}
