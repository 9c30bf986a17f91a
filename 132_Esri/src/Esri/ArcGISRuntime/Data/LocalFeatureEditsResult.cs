#nullable enable

using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Data
{
    /// <summary>
    /// The result of an operation on one or more LocalFeatureTables.
    /// </summary>
    public sealed class LocalFeatureEditsResult : IEnumerable<LocalFeatureEdit>
    {
        /// <summary>
        /// The native result that this wrapper reads from. It is set once in the constructor and is
        /// never replaced.
        /// </summary>
        private readonly CoreLocalFeatureEditsResult _coreReference;

        private LocalFeatureEditEnumerator? _localFeatureEditEnumerator;

        #region public

        #region IEnumerable

        /// <summary>
        /// Gets an enumerator over the <see cref="LocalFeatureEditsResult"/>.
        /// <br/>Each item in the enumerator is represented as a <see cref="LocalFeatureEdit"/>.
        /// </summary>
        /// <remarks>
        /// <note type="important">If an enumerator is already in use, its state is reset when the method is called again. 
        /// Ensure that you aren't modifying the queried collection within a for-loop while using an enumerator. 
        /// Doing so may cause unexpected behavior during enumeration.</note>
        /// </remarks>
        public IEnumerator<LocalFeatureEdit> GetEnumerator()
        {
            // reset enumerator, to allow re-use of same query result.
            bool resetRequired = false;
            if (_localFeatureEditEnumerator != null)
            {
                // The previous enumerator is invalidated before a new one replaces it, so a caller
                // still holding it cannot keep reading from the same result while a fresh pass
                // starts.
                _localFeatureEditEnumerator.Invalidate();
                resetRequired = true;
            }

            // Every call takes a new native iterator, so the same edits result can be enumerated
            // more than once. The field keeps only the newest enumerator.
            _localFeatureEditEnumerator = LocalFeatureEditEnumerator.CreateFromCore(_coreReference.Iterator());
            
            // Reset is only needed on a repeat call. The first enumerator is handed back as
            // created.
            if (resetRequired)
            {
                // run reset to get it ready.
                _localFeatureEditEnumerator.Reset();
            }

            return _localFeatureEditEnumerator;
        }

        /// <inheritdoc cref="IEnumerable.GetEnumerator"/>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        #endregion IEnumerable

        #endregion public

        #region internal

        /// <summary>
        /// Returns a <see cref="LocalFeatureEditsResult"/> from a <see cref="CoreLocalFeatureEditsResult"/>.
        /// </summary>
        [return: NotNullIfNotNull("coreLocalFeatureEditsResult")]
        internal static LocalFeatureEditsResult? CreateFromCore(CoreLocalFeatureEditsResult coreLocalFeatureEditsResult) =>
            coreLocalFeatureEditsResult == null ? null :
            new LocalFeatureEditsResult(coreLocalFeatureEditsResult);

        /// <summary>
        /// Gets the core LocalFeatureEditsResult object
        /// </summary>
        internal CoreLocalFeatureEditsResult CoreLocalFeatureEditsResult => _coreReference;

        #endregion internal

        #region private

        /// <summary>
        /// Creates a new instance of a <see cref="LocalFeatureEditsResult"/>.
        /// </summary>
        private LocalFeatureEditsResult(CoreLocalFeatureEditsResult coreLocalFeatureEditsResult)
        {
            // The core reference is stored as given. CreateFromCore handles a null input before
            // this constructor runs.
            _coreReference = coreLocalFeatureEditsResult;
        }

        #endregion private
    }
}
