// Written from its callers: GeoView wraps the core view's overlay vector and hands CoreReference back to it.
using System;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The graphics overlays a view draws above its layers.
    /// </summary>
    public sealed class GraphicsOverlayCollection : RuntimeObservableCollection<GraphicsOverlay>
    {
        /// <summary>
        /// Initializes a new, empty instance of the <see cref="GraphicsOverlayCollection"/> class.
        /// </summary>
        public GraphicsOverlayCollection() : this(new CoreVector(CoreElementType.GraphicsOverlay), null)
        {
        }

        private GraphicsOverlayCollection(CoreVector graphicsOverlays, SynchronizationContext? context)
            : base(graphicsOverlays, context, false)
        {
            CoreReference = graphicsOverlays;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("graphicsOverlays")]
        internal static GraphicsOverlayCollection? CreateFromCore(CoreVector? graphicsOverlays, SynchronizationContext? context)
            => graphicsOverlays is null ? null : new GraphicsOverlayCollection(graphicsOverlays, context);

        internal CoreVector CoreReference { get; }

        private protected override CoreElement CreateElementFromInstance(GraphicsOverlay element)
            => CoreElement.FromGraphicsOverlay(element.CoreGraphicsOverlay);

        private protected override GraphicsOverlay CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
        {
            if (coreElement.ObjectType == CoreElementType.GraphicsOverlay && coreElement.GetValueAsGraphicsOverlay() is CoreGraphicsOverlay graphicsOverlay)
            {
                return GraphicsOverlay.CreateFromCore(graphicsOverlay)!;
            }

            throw new ArgumentException("ElementType");
        }
    }
}
