// Written from its callers: the overlay AnalysisOverlayCollection holds; it wraps CoreAnalysisOverlay.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UI.GeoAnalysis;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.UI
{
    /// <summary>
    /// A group of analyses a scene view draws.
    /// </summary>
    public sealed class AnalysisOverlay
    {
        private AnalysisCollection? _analyses;

        /// <summary>
        /// Initializes a new instance of the <see cref="AnalysisOverlay"/> class.
        /// </summary>
        public AnalysisOverlay() : this(new CoreAnalysisOverlay())
        {
        }

        private AnalysisOverlay(CoreAnalysisOverlay coreAnalysisOverlay)
        {
            CoreAnalysisOverlay = coreAnalysisOverlay;
        }

        [return: NotNullIfNotNull(nameof(coreAnalysisOverlay))]
        internal static AnalysisOverlay? CreateFromCore(CoreAnalysisOverlay? coreAnalysisOverlay)
            => coreAnalysisOverlay is null ? null : new AnalysisOverlay(coreAnalysisOverlay);

        internal CoreAnalysisOverlay CoreAnalysisOverlay { get; }

        /// <summary>
        /// Gets the analyses in this overlay.
        /// </summary>
        public AnalysisCollection Analyses => _analyses ??= new AnalysisCollection(CoreAnalysisOverlay.Analyses);

        /// <summary>
        /// Gets or sets whether the overlay is drawn.
        /// </summary>
        public bool IsVisible
        {
            get => CoreAnalysisOverlay.IsVisible;
            set => CoreAnalysisOverlay.IsVisible = value;
        }
    }

    /// <summary>
    /// The analyses of an <see cref="AnalysisOverlay"/>.
    /// </summary>
    public sealed class AnalysisCollection : RuntimeObservableCollection<Analysis>
    {
        internal AnalysisCollection(CoreVector analyses) : base(analyses, null, false)
        {
        }

        private protected override CoreElement CreateElementFromInstance(Analysis element)
            => CoreElement.FromAnalysis(element.CoreAnalysis);

        private protected override Analysis CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext? context)
            => Analysis.CreateFromCore(coreElement.GetValueAsAnalysis()) ?? throw new ArgumentException("ElementType");
    }
}
