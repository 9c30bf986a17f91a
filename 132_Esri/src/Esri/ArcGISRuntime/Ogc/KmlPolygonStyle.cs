using System.Drawing;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Ogc
{
    /// <summary>
    /// Provides rendering properties for
    /// KML
    /// polygon styles.
    /// This is the structure to provide if you want to set how
    /// polygons should look, such as how wide the polygon outline
    /// should be, whether it should be colored, and the color and
    /// opacity.
    /// </summary>
    public sealed class KmlPolygonStyle : KmlColorStyle
    {
        // Core reference
        private readonly CoreKMLPolygonStyle _coreReference;
        
        // Private constructor for KML polygon style object from a Core object.
        private KmlPolygonStyle(CoreKMLPolygonStyle corePolygonStyle) : base(corePolygonStyle)
        {
            // The typed reference is kept alongside the base class's copy so this wrapper can
            // reach polygon-specific members without casting.
            _coreReference = corePolygonStyle;
        }

        /// <summary>
        /// Creates a polygon style object with the given fill colour.
        /// </summary>
        /// <param name="fillColor">The fill colour.</param>
        /// <since>200.2</since>
        public KmlPolygonStyle(Color fillColor) : this(new CoreKMLPolygonStyle(GraphicUtils.FromColorToCore(fillColor)))
        {
        }

        /// <summary>
        /// The attribute tells nullable analysis that a non-null argument always yields a non-null
        /// wrapper, so callers passing a known core object need no null check.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(corePolygonStyle))]
        internal static KmlPolygonStyle? CreateFromCore(CoreKMLPolygonStyle corePolygonStyle)
        {
            // Every call builds a new wrapper, so two wrappers over the same core object are
            // distinct instances and reference equality between them is false.
            return (corePolygonStyle == null)
                ? null
                : new KmlPolygonStyle(corePolygonStyle);
        }

        internal CoreKMLPolygonStyle CorePolygonStyle => _coreReference;

        /// <summary>
        /// Gets or sets whether the polygon is filled with color
        /// </summary>
        /// <remarks>
        /// Very similar to visibility, this property allows you to hold all the property definitions
        /// but effectively turn on/off the styleing for the polygon. This means that the fill won't be
        /// visible even though the style has specifed what the fill color is, etc.
        /// </remarks>
        /// <since>200.2</since>
        public bool IsFilled
        {
            get => _coreReference.IsFilled;
            set
            {
                // The setter compares before writing so that assigning the current value raises no
                // PropertyChanged event.
                if (_coreReference.IsFilled != value)
                {
                    _coreReference.IsFilled = value;
                    OnPropertyChanged(nameof(IsFilled));
                }
            }
        }

        /// <summary>
        /// Gets or sets whether the polygon border is outlined.
        /// </summary>
        /// <remarks>
        /// Very similar to visibility, this property allows you to hold all the property definitions
        /// but effectively turn on/off the styleing for the polygon. This means that the outline won't be
        /// visible even though the style has specifed what the outline color is, etc.
        /// </remarks>
        /// <since>200.2</since>
        public bool IsOutlined
        {
            get => _coreReference.IsOutlined;
            set
            {
                // Same rule as IsFilled: the core value is written first and the notification is
                // raised only on a real change, so listeners that read the property see the new
                // value.
                if (_coreReference.IsOutlined != value)
                {
                    _coreReference.IsOutlined = value;
                    OnPropertyChanged(nameof(IsOutlined));
                }
            }
        }
    }
}
