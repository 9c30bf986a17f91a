namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol layer of a type unsupported by ArcGIS Runtime.
    /// </summary>
    internal sealed class UnknownSymbolLayer : SymbolLayer
    {
        private UnknownSymbolLayer(RuntimeCoreNet.GeneratedWrappers.CoreSymbolLayer symbolLayer): base(symbolLayer)
        {
        }

        /// <summary>
        /// This factory does not accept null and creates a new wrapper on every call, with no
        /// instance-owner registration.
        /// </summary>
        internal static SymbolLayer CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSymbolLayer symbolLayer)
        {
            return new UnknownSymbolLayer(symbolLayer);
        }
    }
}
