using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents an ordered collection of symbols
    /// </summary>
    public class SymbolCollection: ObservableCollection<Symbol>
    {
        /// <summary>
        /// New collection of Symbols
        /// </summary>
        public SymbolCollection()
        {

        }

        /// <summary>
        /// Creates a new Symbol collection populated with elements from symbols.
        /// </summary>
        /// <param name="symbols">Symbols to add</param>
        public SymbolCollection(IEnumerable<Symbol> symbols):
            base(symbols)
        {

        }
    }
}
