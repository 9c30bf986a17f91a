namespace Esri.ArcGISRuntime.Layers
{
    /// <summary>
    /// Used to specify which symbol dictionary should be used. ArcGIS Runtime SDK .NET defaults to Mil2525c.
    /// </summary>
    public enum SymbolDictionaryType
    {
        /// <summary>
        /// US military symbol standard.
        /// </summary>
        Mil2525c = 0,

        /// <summary>
        /// NATO military symbol standard.
        /// </summary>
        App6B
    }
}
