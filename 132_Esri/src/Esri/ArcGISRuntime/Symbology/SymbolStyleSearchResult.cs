using System.Linq;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Symbology
{
    /// <summary>
    /// Holds the definition of a symbol contained in a <see cref="SymbolStyle"/>.
    /// </summary>
    /// <remarks>
    /// <para>This type holds metadata about the symbol, its category, name, tags, class, and also contains a key used
    /// to look up the symbol in the <see cref="SymbolStyle"/> this object was found in.</para>
    /// <para>To get the actual <see cref="Symbol"/> object, use the <see cref="GetSymbolAsync"/> method.</para>
    /// </remarks>
    public class SymbolStyleSearchResult
    {
        /// <summary>
        /// Metadata properties read straight from this core object; only Tags is cached.
        /// </summary>
        private readonly RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchResult _coreReference;
        /// <summary>
        /// Built once under _thisLock and then reused, so every read of Tags returns the same list
        /// instance.
        /// </summary>
        private global::System.Collections.Generic.IReadOnlyList<string>? _tags;
        internal RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchResult CoreSymbolStyleSearchResult => _coreReference;
        // LOCK ORDER 0
        private readonly object _thisLock = new object();
        /// <summary>
        /// Private so that wrappers come from CreateFromCore, which keeps a null core result as
        /// null.
        /// </summary>
        private SymbolStyleSearchResult(RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchResult coreResult)
        {
            _coreReference = coreResult;
        }

        /// <summary>
        /// The attribute tells the nullability analysis that a non-null argument always gives a
        /// non-null result.
        /// </summary>
        [return: System.Diagnostics.CodeAnalysis.NotNullIfNotNull(nameof(coreResult))]
        internal static SymbolStyleSearchResult? CreateFromCore(RuntimeCoreNet.GeneratedWrappers.CoreSymbolStyleSearchResult? coreResult)
        {
            // A null core result maps to null, not to an empty wrapper.
            if (coreResult is null) { return null; }
            // Every call makes a new wrapper, so two results for the same core object are not
            // reference-equal.
            return new SymbolStyleSearchResult(coreResult);
        }

        /// <summary>
        /// Gets the symbol category.
        /// </summary>
        /// <remarks>
        /// Gets a string representing the symbol category, or an empty string if not specified.
        /// </remarks>
        public string Category => _coreReference.Category;

        /// <summary>
        /// Gets a string representing the symbol key used to look up the symbol from the originating symbol style.
        /// </summary>
        public string Key => _coreReference.Key;

        /// <summary>
        /// Gets a string representing the symbol name, or an empty string if none was specified.
        /// </summary>
        public string Name => _coreReference.Name;

        /// <summary>
        /// Gets a string representing the symbol class, or an empty string if none was specified.
        /// </summary>
        public string SymbolClass => _coreReference.SymbolClass;

        /// <summary>
        /// Gets a collection of strings containing tags for the symbol, or an empty collection if no tags were specified.
        /// </summary>
        public global::System.Collections.Generic.IReadOnlyList<string> Tags => RuntimeLazy.GetNonNull<global::System.Collections.Generic.IReadOnlyList<string>, CoreSymbolStyleSearchResult>(ref _tags, _thisLock, _coreReference,
            coreReference => CoreArrayExtensions.AsReadOnlyListString(coreReference.Tags));

        /// <summary>
        /// Gets the symbol that matches this symbol style search result.
        /// </summary>
        /// <remarks>Returns the <see cref="Symbol"/> corresponding to this search result.</remarks>
        /// <returns>Task that, when successful, will contain the result symbol.</returns>
        public global::System.Threading.Tasks.Task<Esri.ArcGISRuntime.Symbology.Symbol> GetSymbolAsync()
        {
            // The core call is asynchronous, and the task it returns is converted into a Task
            // typed as Symbol; the symbol is not cached, so each call issues a new lookup.
            return CoreSymbolStyleSearchResult.GetSymbolAsync().AsTask<Esri.ArcGISRuntime.Symbology.Symbol>();
        }
    }
}
