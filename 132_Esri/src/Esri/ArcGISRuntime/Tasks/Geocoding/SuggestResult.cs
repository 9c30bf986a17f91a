using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Tasks.Geocoding
{
    /// <summary>
    /// Represents a single suggest result returned from the <see cref="LocatorTask.SuggestAsync(string, SuggestParameters)"/> method.
    /// </summary>
    public sealed class SuggestResult
    {
        private readonly CoreSuggestResult _coreReference;

        /// <summary>
        /// Passed back to the core when a suggestion is geocoded, so a SuggestResult must come from
        /// a core result and cannot be built by callers.
        /// </summary>
        internal CoreSuggestResult CoreSuggestResult => _coreReference;

        private SuggestResult(CoreSuggestResult coreResult)
        {
            _coreReference = coreResult;
        }

        [return: NotNullIfNotNull(nameof(coreResult))]
        internal static SuggestResult? CreateFromCore(CoreSuggestResult? coreResult)
        {
            if (coreResult is null) return null;

            return new SuggestResult(coreResult);
        }

        /// <summary>
        /// Gets a text representation of what the suggestion represents, such as a school, a business name, an address, and so on.
        /// </summary>
        public string Label => CoreSuggestResult.Label;

        /// <summary>
        /// Gets a value representing whether this suggestion repesents a collection (for example, a school name).
        /// </summary>
        public bool IsCollection => CoreSuggestResult.IsCollection;
    }
}
