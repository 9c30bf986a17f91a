using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Symbol drawing using a simple fill area defined by a fill style, transparency, border, 
    /// and color all passed as parameters.
    /// </summary>
    /// <remarks>
    /// A simple fill symbol is comprised of an outline and fill style. You can define the outline symbol as well as the color and opacity of the fill.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "To fix would result in a breaking change.")]
    public class SimpleFillSymbol : FillSymbol
    {
        /// <summary>
        /// The underlying core object.
        /// </summary>
        internal new CoreSimpleFillSymbol CoreSimpleFillSymbol => (CoreSimpleFillSymbol)CoreSymbol;

        #region constructor

        /// <summary>
        /// Private constructor.
        /// </summary>
        /// <param name="coreSymbol">Native Symbology resource instance</param>
        private SimpleFillSymbol(CoreSimpleFillSymbol coreSymbol)
                        : base(coreSymbol)
        {
        }

        /// <summary>
        /// A null core yields null; otherwise the core keeps one wrapper as owner, so repeated
        /// wraps give the same instance.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbol")]
        internal static SimpleFillSymbol CreateFromCore(CoreSimpleFillSymbol coreSymbol) => coreSymbol?.CreateInstanceOwner((c) => new SimpleFillSymbol((CoreSimpleFillSymbol)c));

        /// <summary>
        /// Constructor that sets up default values for the symbol.
        /// </summary>
        public SimpleFillSymbol()
            : this(new CoreSimpleFillSymbol()
            {
                Color = new CoreRGBColor(211, 211, 211, 204),
                Outline = new CoreSimpleLineSymbol(CoreSimpleLineSymbolStyle.Solid, new CoreRGBColor(0, 0, 0, 255), 1.0f),
            })
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="style">Symbol style.</param>
        /// <param name="color">Symbol color.</param>
        /// <param name="outline">Symbol outline.</param>
        public SimpleFillSymbol(SimpleFillSymbolStyle style, Color color, LineSymbol outline)
                : this(new CoreSimpleFillSymbol((CoreSimpleFillSymbolStyle)style, color.FromColorToCore(), outline?.CoreLineSymbol))
        {
        }

        #endregion constructor

        /// <summary>
        /// Creates a MultilayerPolygonSymbol with the same properties as this symbol.
        /// </summary>
        /// <returns>Wrapped MultilayerPolygonSymbol</returns>
        public MultilayerPolygonSymbol ToMultilayerSymbol() => MultilayerPolygonSymbol.CreateFromCore(CoreSimpleFillSymbol.ToMultilayerSymbol());

        /// <summary>
        /// Gets or sets the symbol's fill style.
        /// </summary>
        /// <value>The default value is SimpleFillSymbolStyle.Solid.</value>
        public SimpleFillSymbolStyle Style
        {
            get
            {
                return (SimpleFillSymbolStyle)CoreSimpleFillSymbol.Style;
            }

            set
            {
                // The public and core style enums are cast by numeric value, so their members must
                // stay aligned.
                CoreSimpleFillSymbol.Style = (CoreSimpleFillSymbolStyle)value;
                OnPropertyChanged("Style");
            }
        }
    }
}
