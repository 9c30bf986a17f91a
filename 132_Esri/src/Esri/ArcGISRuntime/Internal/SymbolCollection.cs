using RuntimeCoreNet.GeneratedWrappers;
using Esri.ArcGISRuntime.Symbology;
using System.Threading;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary> Represents a collection of symbols. </summary>
    internal sealed class SymbolCollection : RuntimeObservableCollection<Symbol>
    {
        /// <summary>Initializes a new instance of the <see cref="SymbolCollection"/> class.</summary>
        /// <param name="options">The list of symbols to add to start the collection off with.</param>
        internal SymbolCollection(CoreVector options) : base(options, null, false)
        {
            /* Intentionally blank */
        }

        /// <summary> Creates an element from a <see cref="Symbol"/>. </summary>
        /// <param name="element"> The <see cref="Symbol"/> to create the element from. </param>
        /// <returns>The <see cref="CoreElement"/> that holds the <see cref="Symbol"/>.</returns>
        private protected override CoreElement CreateElementFromInstance(Symbol element)
        {
            // The element wraps the symbol's own core object, so a symbol placed in this
            // collection is the native symbol itself and not a copy.
            return CoreElement.FromSymbol(element.CoreSymbol);
        }

        /// <summary> Creates an instance from an element. </summary>
        /// <param name="coreElement"> The element to derive the instance from. </param>
        /// <param name="context"> The synchronization context for the collection.</param>
        /// <returns>The <see cref="Symbol"/> created by the given element.</returns>
        private protected override Symbol CreateInstanceFromElementSync(CoreElement coreElement, SynchronizationContext context)
        {
            // Symbol.CreateFromCore receives the core symbol from the element, and no context is
            // passed to it.
            return Symbol.CreateFromCore(coreElement.GetValueAsSymbol());
        }
    }
}
