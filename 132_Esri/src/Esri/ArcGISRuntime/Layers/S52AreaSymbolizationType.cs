namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Numbering starts at 1, so default(S52AreaSymbolizationType) is zero and matches no named
    /// member.
    /// </summary>
    public enum S52AreaSymbolizationType
    {
        /// <summary>
        /// Area features are drawn with just their outline.
        /// </summary>
        Plain = 1,

        /// <summary>
        /// Area features are drawn with complex color and pattern symbology.
        /// </summary>
        Symbolized
    }
}
