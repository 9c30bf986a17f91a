using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// An abstract base class representing a type of <see cref="Symbol"/> that can be used to visualize a polyline feature or
    /// polyline geometry.
    /// </summary>
    /// <since>100.0</since>
    public abstract class LineSymbol : Symbol
    {
        /// <summary>
        /// The cast holds because the constructor only accepts a CoreLineSymbol.
        /// </summary>
        internal CoreLineSymbol CoreLineSymbol => (CoreLineSymbol)CoreSymbol;

        /// <summary>
        /// Constructs a line symbol from a core object.
        /// </summary>
        /// <param name="coreSymbol">A native line symbol object.</param>
        /// <since>100.0</since>
        internal LineSymbol(CoreLineSymbol coreSymbol) : base(coreSymbol)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSymbol")]
        internal static new LineSymbol? CreateFromCore(CoreLineSymbol? coreSymbol)
        {
            // Returns null both for null input and for a core symbol that is not a line symbol.
            return Symbol.CreateFromCore(coreSymbol) as LineSymbol;
        }

        /// <summary>
        /// Line color.
        /// </summary>
        /// <since>100.0</since>
        public Color Color
        {
            get => GraphicUtils.FromCoreToColor(CoreLineSymbol.Color);
            set
            {
                CoreLineSymbol.Color = GraphicUtils.FromColorToCore(value);
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Width of the line in points.
        /// </summary>
        /// <since>100.0</since>
        public double Width
        {
            get => CoreLineSymbol.Width;
            set
            {
                // The native width is a float, so the double is narrowed and may lose precision on
                // a later read.
                CoreLineSymbol.Width = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Whether anti-aliasing should be applied to the line.
        /// </summary>
        /// <since>200.0</since>
        public bool AntiAlias
        {
            get => CoreLineSymbol.AntiAlias;
            set
            {
                CoreLineSymbol.AntiAlias = value;
                OnPropertyChanged();
            }
        }
    }
}
