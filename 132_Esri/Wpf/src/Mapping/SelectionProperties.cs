// Written from its callers: GeoView wraps the core view's selection properties and hands CoreSelectionProperties back to it.
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping
{
    /// <summary>
    /// How a view draws selected features and graphics.
    /// </summary>
    public sealed class SelectionProperties
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionProperties"/> class.
        /// </summary>
        public SelectionProperties() : this(new CoreSelectionProperties())
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionProperties"/> class with a selection color.
        /// </summary>
        public SelectionProperties(System.Drawing.Color color) : this(new CoreSelectionProperties(color.FromColorToCore()))
        {
        }

        private SelectionProperties(CoreSelectionProperties coreSelectionProperties)
        {
            CoreSelectionProperties = coreSelectionProperties;
        }

        [return: NotNullIfNotNull(nameof(coreSelectionProperties))]
        internal static SelectionProperties? CreateFromCore(CoreSelectionProperties? coreSelectionProperties)
            => coreSelectionProperties is null ? null : new SelectionProperties(coreSelectionProperties);

        internal CoreSelectionProperties CoreSelectionProperties { get; }

        /// <summary>
        /// Gets or sets the color selected elements are drawn in.
        /// </summary>
        public System.Drawing.Color Color
        {
            get => CoreSelectionProperties.Color.FromCoreToColor();
            set => CoreSelectionProperties.Color = value.FromColorToCore();
        }
    }
}
