using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading.Tasks;

namespace Esri.ArcGISRuntime.Mapping.Popups
{
    /// <summary>
    /// Provides information about the utility associations for a feature, such as
    /// its connectivity with other features.
    /// </summary>
    /// <remarks>
    /// <para>
    /// A utility associations popup needs to have the
    /// utility associations defined, as one or more <see cref="UtilityAssociationsFilter"/>.
    /// This can be done at construction, or by setting the <see cref="AssociationFilters"/> property.
    /// </para>
    /// <para>
    /// Each utility associations popup can contain:
    /// <ul>
    /// <li>the <see cref="Title"/></li>
    /// <li>the <see cref="Description"/></li>
    /// <li>the <see cref="DisplayCount"/></li>
    /// <li>one or more association filters</li>
    /// </ul>
    /// </para>
    /// Note: These are better explained in the documentation and with sample
    /// files. Please see the correlating documentation for more information.
    /// </remarks>
    /// <since>200.7.0</since>
    public sealed class UtilityAssociationsPopupElement : PopupElement
    {
        /// <summary> A reference to the 'CoreUtilityAssociationsPopupElement'</summary>
        internal CoreUtilityAssociationsPopupElement CoreUtilityAssociationsPopupElement => (CoreUtilityAssociationsPopupElement)CorePopupElement;

        private UtilityAssociationsPopupElement(CoreUtilityAssociationsPopupElement element) : base(element)
        {
        }

        /// <summary>
        /// The parameter is not marked nullable, yet null is still checked. The attribute lets
        /// callers see that only a null input gives a null result.
        /// </summary>
        [return: NotNullIfNotNull("element")]
        internal static UtilityAssociationsPopupElement? CreateFromCore(CoreUtilityAssociationsPopupElement element) => element == null ? null : new(element);

        /// <summary>
        /// Creates an instance of a <see cref="UtilityAssociationsPopupElement"/>
        /// with the specified utility associations filters.
        /// </summary>
        /// <param name="associationFilters">The utility associations to be displayed.</param>
        public UtilityAssociationsPopupElement(IEnumerable<UtilityAssociationsFilter> associationFilters)
            : this(CreateFromUtilityAssociationFilters(associationFilters))
        {
        }

        /// <summary>
        /// This is a static helper because the filters must be validated and converted before the
        /// base constructor runs.
        /// </summary>
        private static CoreUtilityAssociationsPopupElement CreateFromUtilityAssociationFilters(IEnumerable<UtilityAssociationsFilter> associationFilters)
        {
            // Fails early with the caller's parameter name rather than inside the array
            // conversion.
            ArgumentNullException.ThrowIfNull(associationFilters);

            using CoreArray a = associationFilters.AsCoreArrayAssociationsFilters();
            // The using declaration disposes the temporary native array when this method returns,
            // after the native element has been constructed from it.
            return new CoreUtilityAssociationsPopupElement(a);
        }


        /// <summary>
        /// Gets the list of association filters used in the element evaluation.
        /// </summary>
        /// <remarks>
        /// Each <see cref="UtilityAssociationsFilter"/> defines a set of utility associations
        /// to be computed, and optionally filtered.
        /// </remarks>
        public IReadOnlyList<UtilityAssociationsFilter> AssociationFilters =>
            _lazyAssociationFilters = RuntimeLazy.GetNonNull(ref _lazyAssociationFilters, _thisLock, CoreUtilityAssociationsPopupElement, c => c.AssociationFilters.AsReadOnlyListUtilityAssociationsFilters());
        /// <summary>
        /// The filters are read once and cached under the shared lock. Nothing in this class clears
        /// this cache.
        /// </summary>
        private IReadOnlyList<UtilityAssociationsFilter>? _lazyAssociationFilters;

        /// <summary>
        /// Gets the list of association filter results used in the element evaluation.
        /// </summary>
        /// <remarks>
        /// Each <see cref="UtilityAssociationsFilter" /> is evaluated from its property <see cref="UtilityAssociationsFilter.FilterResults" />.
        /// </remarks>
        public IReadOnlyList<UtilityAssociationsFilterResult> AssociationsFilterResults =>
            _lazyAssociationsFilterResults = RuntimeLazy.GetNonNull(ref _lazyAssociationsFilterResults, _thisLock, CoreUtilityAssociationsPopupElement, c => c.AssociationsFilterResults.AsReadOnlyListUtilityAssociationsFilterResults());
        /// <summary>
        /// This cache is built like the filters list, but FetchAssociationsFilterResultsAsync
        /// clears it so results are re-read after each fetch.
        /// </summary>
        private IReadOnlyList<UtilityAssociationsFilterResult>? _lazyAssociationsFilterResults;

        /// <summary>
        /// Gets or sets a description that appears at the top of the element.
        /// </summary>
        public string? Description
        {
            get => CoreUtilityAssociationsPopupElement.Description;
            // Unlike the popup media setters, null is passed through here unchanged.
            set => CoreUtilityAssociationsPopupElement.Description = value;
        }

        /// <summary>
        /// Gets or sets the maximum number of feature attributes to display.
        /// </summary>
        public int DisplayCount
        {
            get => CoreUtilityAssociationsPopupElement.DisplayCount;
            // No range check is made here; any int is handed to the native element.
            set => CoreUtilityAssociationsPopupElement.DisplayCount = value;
        }

        /// <summary>
        /// Gets or sets a title that appears at the top of the element.
        /// If this is omitted, the associations title from the popup definition will be used.
        /// </summary>
        public string? Title 
        {
            get => CoreUtilityAssociationsPopupElement.Title;
            // Null is passed through unchanged.
            set => CoreUtilityAssociationsPopupElement.Title = value;
        }

        /// <summary>
        /// Evaluates the utility associations in the popup.
        /// </summary>
        /// <returns>Task representing the async operation started by this method.</returns>
        public async Task FetchAssociationsFilterResultsAsync()
        {
            // ConfigureAwait(false) means the rest of this method may run on a thread-pool thread.
            // It needs only the lock, not the caller's context. If the fetch throws, the cache
            // below is left as it was.
            await CoreUtilityAssociationsPopupElement.FetchAssociationsFilterResultsAsync().AsTask().ConfigureAwait(false);
            lock (_thisLock)
            {
                // The cache is cleared after the fetch completes, not before. A read made while
                // fetching still returns the previous list, and the first read afterwards rebuilds
                // it from the native element.
                _lazyAssociationsFilterResults = null; // Invalidate to force re-fetch of the results on next access.
            }
        }
    }
}
