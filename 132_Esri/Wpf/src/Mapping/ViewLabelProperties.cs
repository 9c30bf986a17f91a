// Written from its callers: MapView hands CoreViewLabelProperties to the core map view.
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// How a view draws the labels of its layers.
    /// </summary>
    public sealed class ViewLabelProperties
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ViewLabelProperties"/> class.
        /// </summary>
        public ViewLabelProperties()
        {
            CoreViewLabelProperties = new CoreViewLabelProperties();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ViewLabelProperties"/> class.
        /// </summary>
        public ViewLabelProperties(bool animationEnabled, bool labelingEnabled)
        {
            CoreViewLabelProperties = new CoreViewLabelProperties(animationEnabled, labelingEnabled);
        }

        internal CoreViewLabelProperties CoreViewLabelProperties { get; }

        /// <summary>
        /// Gets or sets whether labels fade in and out.
        /// </summary>
        public bool IsAnimationEnabled
        {
            get => CoreViewLabelProperties.IsAnimationEnabled;
            set => CoreViewLabelProperties.IsAnimationEnabled = value;
        }

        /// <summary>
        /// Gets or sets whether labels are drawn.
        /// </summary>
        public bool IsLabelingEnabled
        {
            get => CoreViewLabelProperties.IsLabelingEnabled;
            set => CoreViewLabelProperties.IsLabelingEnabled = value;
        }
    }
}
