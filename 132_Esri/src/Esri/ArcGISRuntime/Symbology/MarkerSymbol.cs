using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// An abstract base class representing a type of <see cref="Symbol"/> that can be used to symbolize a point feature or
    /// point geometry.
    /// </summary>
    /// <since>100.0</since>
    public abstract class MarkerSymbol : Symbol
    {
        /// <summary>
        /// The cast holds because the constructor only accepts a CoreMarkerSymbol.
        /// </summary>
        internal CoreMarkerSymbol CoreMarkerSymbol => (CoreMarkerSymbol)CoreSymbol;

        internal MarkerSymbol(CoreMarkerSymbol coreSymbol) : base(coreSymbol)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("coreSymbol")]
        internal static new MarkerSymbol? CreateFromCore(CoreMarkerSymbol? coreSymbol)
        {
            // Yields null when the input is null or the core symbol is not a marker symbol.
            return Symbol.CreateFromCore(coreSymbol) as MarkerSymbol;
        }

        /// <summary>
        /// Angle of rotation in degrees.
        /// </summary>
        /// <since>100.0</since>
        public double Angle
        {
            get => CoreMarkerSymbol.Angle;
            set
            {
                // The native angle is a float; the double is narrowed here, as with the offsets
                // below.
                CoreMarkerSymbol.Angle = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Whether the symbol angle is relative to the screen or the map
        /// </summary>
        /// <since>200.0</since>
        public SymbolAngleAlignment AngleAlignment
        {
            get => (SymbolAngleAlignment)CoreMarkerSymbol.AngleAlignment;
            set
            {
                CoreMarkerSymbol.AngleAlignment = (CoreSymbolAngleAlignment)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// X-offset for leader to point to the actual symbol location, in points.
        /// </summary>
        /// <since>200.0</since>
        public double LeaderOffsetX
        {
            get => CoreMarkerSymbol.LeaderOffsetX;
            set
            {
                // Narrowed to float for the native leader offset, so fractional precision beyond
                // float is lost.
                CoreMarkerSymbol.LeaderOffsetX = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Y-offset for leader to point to the actual symbol location, in points.
        /// </summary>
        /// <since>200.0</since>
        public double LeaderOffsetY
        {
            get => CoreMarkerSymbol.LeaderOffsetY;
            set
            {
                CoreMarkerSymbol.LeaderOffsetY = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Returns the offset from the location to the drawn symbol in the x direction.
        /// </summary>
        /// <since>100.0</since>
        public double OffsetX
        {
            get => CoreMarkerSymbol.OffsetX;
            set
            {
                CoreMarkerSymbol.OffsetX = (float)value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Returns the offset from the location to the drawn symbol in the y direction.
        /// </summary>
        /// <since>100.0</since>
        public double OffsetY
        {
            get => CoreMarkerSymbol.OffsetY;
            set
            {
                CoreMarkerSymbol.OffsetY = (float)value;
                OnPropertyChanged();
            }
        }
    }
}
