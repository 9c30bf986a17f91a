/*
 * Exposes a core utility associations form element as a FormElement with lazily built, cached
 * filter and filter-result lists and a live IsEditable value. The constructor registers this
 * object as the core's IsEditable change callback, so changes in the core surface as
 * PropertyChanged notifications. FetchAssociationsFilterResultsAsync awaits the core fetch, then
 * drops the cached results list so the next read of AssociationsFilterResults rebuilds it from the
 * core, and announces the change.
 */
#nullable enable

using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using Esri.ArcGISRuntime.Internal;
using Esri.ArcGISRuntime.UtilityNetworks;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Mapping.FeatureForms
{
    /// <summary>A form element that describes the utility network associations of a feature.</summary>
    /// <exclude />
    public sealed class UtilityAssociationsFormElement : FormElement, ICoreCallback_UtilityAssociationsFormElement_IsEditableChanged
    {
        private readonly CoreUtilityAssociationsFormElement _coreReference;
        /// <summary>
        /// Stays null until AssociationFilters is first read, then holds the converted list for
        /// later reads.
        /// </summary>
        private IReadOnlyList<UtilityAssociationsFilter>? _lazyAssociationFilters;
        /// <summary>
        /// Cleared after each fetch so a list built from earlier results is not returned again.
        /// </summary>
        private IReadOnlyList<UtilityAssociationsFilterResult>? _lazyAssociationsFilterResults;

        #region Constructors

        [return: NotNullIfNotNull(nameof(utilAssociationElement))]
        internal static UtilityAssociationsFormElement? CreateFromCore(CoreUtilityAssociationsFormElement? utilAssociationElement, SynchronizationContext context)
        {
            return utilAssociationElement?.CreateInstanceOwner(
                (c) =>
                {
                    return new UtilityAssociationsFormElement((CoreUtilityAssociationsFormElement)c, context);
                });
        }

        internal UtilityAssociationsFormElement(CoreUtilityAssociationsFormElement utilAssociationElement, SynchronizationContext context) : base(utilAssociationElement, context)
        {
            _coreReference = utilAssociationElement;
            // Registering in the constructor means IsEditableChanged can fire as soon as
            // construction finishes.
            utilAssociationElement.SetIsEditableChangedCallback(this);
        }

        #endregion Constructors

        #region Properties

        /// <summary>Returns a list of utility association filters.</summary>
        public IReadOnlyList<UtilityAssociationsFilter> AssociationFilters
        {
            get
            {
                // GetNonNull, guarded by the base class's _thisLock, builds the list from the
                // core's filters on first read and returns the cached list afterwards.
                return RuntimeLazy.GetNonNull(ref _lazyAssociationFilters, _thisLock, _coreReference, c => c.AssociationFilters.AsReadOnlyListUtilityAssociationsFilters());
            }
        }

        /// <summary>Returns a list of association filter results.</summary>
        public IReadOnlyList<UtilityAssociationsFilterResult> AssociationsFilterResults
        {
            get
            {
                return RuntimeLazy.GetNonNull(ref _lazyAssociationsFilterResults, _thisLock, _coreReference, c => c.AssociationsFilterResults.AsReadOnlyListUtilityAssociationsFilterResults());
            }
        }

        /// <summary>Returns <c>True</c> if the element is editable.</summary>
        public bool IsEditable
        {
            get
            {
                // Not cached, so it always returns the current core value that the change callback
                // reports.
                return _coreReference.IsEditable;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Asynchronously refreshes the association filter results.
        /// </summary>
        public async Task FetchAssociationsFilterResultsAsync()
        {
            await _coreReference.FetchAssociationsFilterResultsAsync()
                .AsTask();
            // Clearing happens after the await, because a read made during the fetch would
            // otherwise cache the old results again.
            RuntimeLazy.Clear(out _lazyAssociationsFilterResults, out _, _thisLock);
            // Raised after clearing so listeners that reread the property get the rebuilt list.
            RaisePropertyChanged(nameof(AssociationsFilterResults));
        }

        #endregion Methods

        void ICoreCallback_UtilityAssociationsFormElement_IsEditableChanged.IsEditableChanged(bool isEditable)
        {
            // The passed value is ignored; listeners get the value by reading the getter, which
            // asks the core.
            RaisePropertyChanged(nameof(IsEditable));
        }
    }
}
