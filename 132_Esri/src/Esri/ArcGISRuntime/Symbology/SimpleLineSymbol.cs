using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Symbol drawing using a simple line with a given style, color, and width all defined by parameters passed to the symbol.
    /// </summary>
    /// <remarks>
    /// Simple line symbols are defined by style, color, and width, all of which are passed as properties to the class.
    /// Markers such as arrows can be placed along the line for directional lines.
    /// </remarks>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1063:ImplementIDisposableCorrectly", Justification = "To fix would result in a breaking change.")]
    public class SimpleLineSymbol : LineSymbol
    {
        /// <summary>
        /// The underlying core object.
        /// </summary>
        internal new CoreSimpleLineSymbol CoreSimpleLineSymbol => (CoreSimpleLineSymbol)CoreSymbol;

        #region constructor

        /// <summary>
        /// Private constructor.
        /// </summary>
        /// <param name="coreSymbol">Native Symbology resource instance</param>
        private SimpleLineSymbol(CoreSimpleLineSymbol coreSymbol) 
                        : base(coreSymbol)
        {
        }

        /// <summary>
        /// A null core yields null; otherwise the core keeps one wrapper as owner, so repeated
        /// wraps give the same instance.
        /// </summary>
        [return: NotNullIfNotNull("coreSymbol")]
        internal static SimpleLineSymbol CreateFromCore(CoreSimpleLineSymbol coreSymbol) => coreSymbol?.CreateInstanceOwner((c) => new SimpleLineSymbol((CoreSimpleLineSymbol)c));

        /// <summary>
        /// Constructor that sets up default values for the symbol.
        /// </summary>
        public SimpleLineSymbol()
            : this(new CoreSimpleLineSymbol()
            {
                Color = new CoreRGBColor(211, 211, 211, 255),
                Width = 1.0f,
            })
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="style">Symbol style.</param>
        /// <param name="color">Symbol color.</param>
        /// <param name="width">Symbol width.</param>
        public SimpleLineSymbol(SimpleLineSymbolStyle style, Color color, double width)
                : this(new CoreSimpleLineSymbol((CoreSimpleLineSymbolStyle)style, color.FromColorToCore(), (float)width))
        {
        }

        #endregion constructor

        /// <summary>
        /// Creates a MultilayerPolylineSymbol with the same properties as this symbol.
        /// </summary>
        /// <returns>Wrapped MultilayerPolylineSymbol</returns>
        public MultilayerPolylineSymbol ToMultilayerSymbol() => MultilayerPolylineSymbol.CreateFromCore(CoreSimpleLineSymbol.ToMultilayerSymbol());

        /// <summary>
        /// Gets or sets the symbol style.
        /// </summary>
        /// <value>The default value is SimpleLineSymbolStyle.Solid.</value>
        public SimpleLineSymbolStyle Style
        {
            get
            {
                return (SimpleLineSymbolStyle)CoreSimpleLineSymbol.Style;
            }

            set
            {
                CoreSimpleLineSymbol.Style = (CoreSimpleLineSymbolStyle)value;
                OnPropertyChanged("Style");
            }
        }

        /// <summary>
        /// Gets or sets the symbol's marker placement style.
        /// </summary>
        /// <value>The default value is SimpleLineSymbolMarkerPlacement.None.</value>
        public SimpleLineSymbolMarkerPlacement MarkerPlacement
        {
            get
            {
                return (SimpleLineSymbolMarkerPlacement)CoreSimpleLineSymbol.MarkerPlacement;
            }

            set
            {
                // Unlike Style, this setter raises no PropertyChanged, so bindings do not see the
                // change.
                CoreSimpleLineSymbol.MarkerPlacement = (CoreSimpleLineSymbolMarkerPlacement)value;
            }
        }

        /// <summary>
        /// Gets or sets the symbol's marker style.
        /// </summary>
        /// <value>The default value is SimpleLineSymbolMarkerStyle.None.</value>
        public SimpleLineSymbolMarkerStyle MarkerStyle
        {
            get
            {
                return (SimpleLineSymbolMarkerStyle)CoreSimpleLineSymbol.MarkerStyle;
            }

            set
            {
                // As with MarkerPlacement, no PropertyChanged is raised here.
                CoreSimpleLineSymbol.MarkerStyle = (CoreSimpleLineSymbolMarkerStyle)value;
            }
        }
    }
}
