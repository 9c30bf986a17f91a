using System;
using System.Collections.Generic;
using System.Linq;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Represents a symbol composed of multiple symbols.
    /// </summary>
    /// <remarks>
    /// <para>
    /// This symbol type lets you combine multiple symbols. Combining symbols allows you to create more complex symbology than can be achieved with
    /// available unidimensional symbols. You can combine any number and type of symbols in a given <see cref="CompositeSymbol"/>. The order in which
    /// the symbols are arranged determines how they will be stacked when drawn.
    /// </para>
    /// </remarks>
    /// <seealso cref="MarkerSymbol"/>
    /// <seealso cref="MultilayerPointSymbol"/>
    /// <seealso cref="MultilayerPolylineSymbol"/>
    /// <seealso cref="MultilayerPolygonSymbol"/>
    public sealed class CompositeSymbol : Symbol
    {
        /// <summary>
        /// Created on first read and then reused, so callers always see the same list instance,
        /// which is a live view of the core symbols.
        /// </summary>
        private Internal.SymbolCollection? _lazySymbols;

        internal CoreCompositeSymbol CoreCompositeSymbol => (CoreCompositeSymbol)CoreSymbol;

        /// <summary>
        /// Lock object used only for the lazy creation of the Symbols collection.
        /// </summary>
        private readonly object _thisLock = new object();

        private CompositeSymbol(CoreCompositeSymbol symbol) : base(symbol)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(symbol))]
        internal static new CompositeSymbol? CreateFromCore(CoreCompositeSymbol? symbol)
        {
            // CreateInstanceOwner keeps one managed owner per core symbol, so wrapping the same
            // core composite again yields a consistent instance.
            return symbol?.CreateInstanceOwner(c => new CompositeSymbol((CoreCompositeSymbol)c));
        }

        /// <summary>
        /// Creates an instance of <see cref="CompositeSymbol"/>.
        /// </summary>
        public CompositeSymbol() : this(new CoreCompositeSymbol())
        {
        }

        /// <summary>
        /// Creates an instance of <see cref="CompositeSymbol"/> using a collection of symbols.
        /// </summary>
        /// <param name="symbols">The <see cref="Symbol"/> objects to create the composite with.</param>
        public CompositeSymbol(IEnumerable<Symbol> symbols) : this(new CoreCompositeSymbol((symbols ?? Enumerable.Empty<Symbol>()).AsCoreVector(CoreElementType.Symbol, (e, sym) => e.SetValueFromSymbol(sym.CoreSymbol)) ?? throw new ArgumentNullException(nameof(symbols))))
        {
        }

        /// <summary>
        /// Gets the collection of symbols that make up the composite symbol.
        /// </summary>
        public IList<Symbol> Symbols => RuntimeLazy.GetNonNull(ref _lazySymbols, _thisLock, CoreCompositeSymbol, c => new Internal.SymbolCollection(c.Symbols));
    }
}
