using Esri.ArcGISRuntime.Symbology;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents a collection of <see cref="SymbolStyleSearchResult"/>.</summary>
    internal sealed class SymbolStyleSearchResultList : RuntimeCollection<SymbolStyleSearchResult>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SymbolStyleSearchResultList"/> class.
        /// </summary>
        /// <param name="results">The core array that holds the search results.</param>
        internal SymbolStyleSearchResultList(CoreArray results) : base(results)
        {
        }

        /// <summary> Creates an element from a symbol style search result. </summary>
        /// <param name="element">The symbol style search result.</param>
        /// <returns>An element.</returns>
        private protected override CoreElement CreateElementFromInstance(SymbolStyleSearchResult element)
        {
            // The element wraps the result's core object, and this list derives from the plain
            // collection base, which has no change notifications.
            return CoreElement.FromSymbolStyleSearchResult(element.CoreSymbolStyleSearchResult);
        }

        /// <summary> Creates an instance of a symbol style search result from an element. </summary>
        /// <param name="coreElement">The element.</param>
        /// <returns>A symbol style search result.</returns>
        private protected override SymbolStyleSearchResult CreateInstanceFromElement(CoreElement coreElement)
        {
            // Results are created on demand from each element, and no synchronization context is
            // involved.
            return SymbolStyleSearchResult.CreateFromCore(coreElement.GetValueAsSymbolStyleSearchResult());
        }
    }
}
