// Written from its callers: SceneView wraps the core view's analysis overlay vector and hands CoreReference back to it.
using System;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// The analysis overlays a scene view draws.
    /// </summary>
    public sealed class AnalysisOverlayCollection : RuntimeObservableCollection<AnalysisOverlay>
    {
        internal AnalysisOverlayCollection(CoreVector analysisOverlays)
            : base(analysisOverlays, null, false)
        {
            CoreReference = analysisOverlays;
        }

        internal CoreVector CoreReference { get; }

        private protected override CoreElement CreateElementFromInstance(AnalysisOverlay element)
            => CoreElement.FromAnalysisOverlay(element.CoreAnalysisOverlay);

        private protected override AnalysisOverlay CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
            => AnalysisOverlay.CreateFromCore(coreElement.GetValueAsAnalysisOverlay()) ?? throw new ArgumentException("ElementType");
    }
}
