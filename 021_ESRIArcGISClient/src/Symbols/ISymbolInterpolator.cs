namespace ESRI.ArcGIS.Client.Symbols
{
    /// <summary>
    /// Provides functionality to interpolate a symbol. Interpolation is performed by using the
    /// dictionary values against the scale ranges specified in this instance.
    /// </summary>
    public interface ISymbolInterpolator
    {
        /// <summary>
        /// Provides an interpolated Symbol value given the range info.
        /// </summary>
        /// <param name="symbol">The original symbol on the graphic that is being interpolated.</param>
        /// <param name="graphic">The current graphic being rendered.</param>
        /// <param name="startValue">The start value from the raw feature.</param>
        /// <param name="endValue">The final value from the raw feature.</param>
        /// <param name="objectValue">The current value.</param>
        /// <returns>An interpolated symbol.</returns>
        Symbol GetInterpolatedSymbol(Symbol symbol, Graphic graphic, double startValue, double endValue, double objectValue);
    }
}
