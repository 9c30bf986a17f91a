using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.Symbology;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Visualization and labeling information for a feature service layer.
    /// </summary>
    public sealed class DrawingInfo
    {
        /// <summary>
        /// Visibility and text information for labels display for this layer. 
        /// </summary>
        public IReadOnlyList<LabelingInfo> LabelingInfo => RuntimeLazy.GetNonNull(ref _lazyLabelingInfos, _thisLock, _coreReference, static c => new LabelingInfoList(c.LabelingInfo));
        /// <summary>
        /// The renderer for the data represented by this layer.
        /// </summary>
        /// <seealso cref="Esri.ArcGISRuntime.Symbology.Renderer"/>
        public Renderer Renderer => RuntimeLazy.Get(ref _lazyRenderer, ref _lazyRenderereInitialized, _thisLock, _coreReference, static c => Renderer.CreateFromCore(c.Renderer));
        /// <summary>
        /// Indicates whether or not symbols should scale for this layer.
        /// </summary>
        public bool ScaleSymbols => _coreReference.ScaleSymbols;
        /// <summary>
        /// Indicates whether or not labels should be displayed for this layer.
        /// </summary>
        public bool ShowLabels => _coreReference.ShowLabels;
        /// <summary>
        /// The transparency of this layer.
        /// </summary>
        public double Transparency => _coreReference.Transparency;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreDrawingInfo _coreReference;
        private IReadOnlyList<LabelingInfo> _lazyLabelingInfos;
        private Renderer _lazyRenderer;
        private bool _lazyRenderereInitialized;
        private readonly object _thisLock = new();

        private DrawingInfo(RuntimeCoreNet.GeneratedWrappers.CoreDrawingInfo info)
        {
            _coreReference = info;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static DrawingInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreDrawingInfo info)
        {
            if (info is null)
                return null;

            return new DrawingInfo(info);
        }
    }
}
