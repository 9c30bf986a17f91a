using System.Text.Json;
using System.Text.Json.Serialization;
using Esri.ArcGISRuntime.ArcGISServices;
using Esri.ArcGISRuntime.Internal;
namespace Esri.ArcGISRuntime.ArcGISServices
{
    /// <summary>
    /// Defines visibility and text information for a feature service layer.
    /// </summary>
    /// <seealso cref="Esri.ArcGISRuntime.ArcGISServices.DrawingInfo"/>
    public sealed class LabelingInfo
    {
        internal RuntimeCoreNet.GeneratedWrappers.CoreLabelingInfo CoreLabelingInfo => _coreReference;
        /// <summary>
        /// The expression that builds the label text.
        /// </summary>
        public string LabelExpression => _coreReference.LabelExpression;
        /// <summary>
        /// The placement of the labels relative to the features.
        /// </summary>
        public LabelingPlacement LabelPlacement => (LabelingPlacement)_coreReference.LabelPlacement;
        /// <summary>
        /// The maximum scale (zoom level) the Labels can appear.
        /// </summary>
        public double MaxScale => _coreReference.MaxScale;
        /// <summary>
        /// The minimum scale (zoom level) the Labels can appear.
        /// </summary>
        public double MinScale => _coreReference.MinScale;
        /// <summary>
        /// True if the server should label features with their respective field coded value domain.
        /// </summary>
        public bool UseCodedValues => _coreReference.UseCodedValues;
        /// <summary>
        /// Allows you to pick the features on which to display Labels.
        /// </summary>
        public string Where => _coreReference.Where;
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreLabelingInfo _coreReference;

        private LabelingInfo(RuntimeCoreNet.GeneratedWrappers.CoreLabelingInfo labelClass)
        {
            _coreReference = labelClass;
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(info))]
        internal static LabelingInfo CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreLabelingInfo info)
        {
            if (info is null)
                return null;

            return new LabelingInfo(info);
        }
    }
}
