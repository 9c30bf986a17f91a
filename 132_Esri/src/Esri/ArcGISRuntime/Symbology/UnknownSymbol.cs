/*
 * Wraps a core symbol of a kind with no dedicated class, so it can still be handled as a Symbol.
 * CreateFromCore returns null for null input.
 */
namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A symbol of a type unsupported by ArcGIS Runtime.
    /// </summary>
    internal sealed class UnknownSymbol : Symbol
    {
        private UnknownSymbol(RuntimeCoreNet.GeneratedWrappers.CoreSymbol coreSymbol) : base(coreSymbol)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreSymbol))]
        internal static UnknownSymbol? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSymbol? coreSymbol)
        {
            return coreSymbol?.CreateInstanceOwner(c => new UnknownSymbol(c));
        }
    }
}
