using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections.Generic;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// A composite symbol which dynamically updates its component symbols based on the distance between the camera and the symbol's owning feature or graphic.
    /// </summary>
    /// <remarks>
    /// The composite symbol class provides a way to incorporate symbols having various distance ranges into a single composite symbol. For example, to implement a scale dependent representation for a scene symbol you can use a <see cref="DistanceCompositeSceneSymbol"/>.
    /// Each component symbol includes properties that specify the minimum and maximum distances at which those symbols should be displayed.
    /// </remarks>
    /// <since>200.5.0</since>
    public sealed class DistanceCompositeSceneSymbol : SceneSymbol
    {
        // Backing fields for observable collections
        private DistanceSymbolRangeCollection _ranges;

        /// <summary>
        /// The cast holds because every constructor passes a CoreDistanceCompositeSceneSymbol to
        /// the base, so CoreSymbol is always of that type here.
        /// </summary>
        internal CoreDistanceCompositeSceneSymbol CoreDistanceCompositeSceneSymbol => (CoreDistanceCompositeSceneSymbol)CoreSymbol;

        /// <summary>
        /// Guards the one-time creation of the ranges wrapper so concurrent first reads of Ranges
        /// share one collection.
        /// </summary>
        private readonly object _thisLock = new object();

        internal DistanceCompositeSceneSymbol(CoreDistanceCompositeSceneSymbol symbol) : base(symbol)
        {
        }

        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull("symbol")]
        internal static DistanceCompositeSceneSymbol? CreateFromCore(CoreDistanceCompositeSceneSymbol? symbol)
        {
            // CreateInstanceOwner is given a factory rather than an instance, so one native symbol
            // can map back to a single managed wrapper; a null core symbol yields null.
            return symbol?.CreateInstanceOwner(c => new DistanceCompositeSceneSymbol((CoreDistanceCompositeSceneSymbol)c));
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <since>200.5.0</since>
        public DistanceCompositeSceneSymbol() : this(new CoreDistanceCompositeSceneSymbol())
        {
        }

        /// <summary>
        /// A list of range-symbol pairs describing the range in distances and the corresponding symbol.
        /// </summary>
        /// <since>200.5.0</since>
        public IList<DistanceSymbolRange> Ranges => RuntimeLazy.GetNonNull(ref _ranges, _thisLock, CoreDistanceCompositeSceneSymbol, c => new DistanceSymbolRangeCollection(c.Ranges));
    }
}
