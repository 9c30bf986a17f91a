using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.RealTime
{
    #region DynamicEntityQueryResult class
    /// <summary>
    /// The DynamicEntityQueryResult class contains the results from querying a track layer.
    /// </summary>
    public sealed class DynamicEntityQueryResult : IEnumerable<DynamicEntity>
    {
        private readonly CoreDynamicEntityQueryResult _coreReference;
        /// <summary>
        /// The most recently handed-out enumerator, kept so that the next call can invalidate it.
        /// </summary>
        private DynamicEntityEnumerator? _entityEnumerator;

        internal CoreDynamicEntityQueryResult CoreDynamicEntityQueryResult { get { return _coreReference; } }

        private DynamicEntityQueryResult(CoreDynamicEntityQueryResult queryResult)
        {
            _coreReference = queryResult;
        }

        [return: NotNullIfNotNull(nameof(queryResult))]
        internal static DynamicEntityQueryResult? CreateFromCore(CoreDynamicEntityQueryResult? queryResult)
        {
            return queryResult == null ? null : new DynamicEntityQueryResult(queryResult);
        }

        /// <summary>
        /// Gets an enumerator for retrieving DynamicEntity.
        /// </summary>
        /// <returns>Enumerator of DynamicEntity objects.</returns>
        /// <remarks>
        /// Only one enumerator instance is allowed to be active at a time. Instantiating a new enumerator
        /// instance will automatically invalidate the existing active instance.
        /// </remarks>
        public IEnumerator<DynamicEntity> GetEnumerator()
        {
            // Set whenever an earlier enumerator existed, even one the caller already disposed, so
            // the new one is always reset in that case.
            bool wasValid = false;
            if (_entityEnumerator != null)
            {
                // Invalidating disposes the old core iterator first. Any further use of the old
                // enumerator throws InvalidOperationException.
                _entityEnumerator.Invalidate();
                wasValid = true;
            }
            // Each call wraps a fresh core iterator from the result.
            _entityEnumerator = DynamicEntityEnumerator.CreateFromCore(_coreReference.Iterator());
            // Enumerators are typically created while in a foreach loop, which is a deterministic environment.
            // But other times the developer may create an enumerator and not immediately use it, and something
            // else can move the DynamicEntityQueryResult's core iterator forward. An enumerator should always
            // start behaving as if it starts from the beginning of the response. CoreIterator's own position/index
            // tracking doesn't automatically adjust for other interactions, so Reset it here if this enumerator
            // is replacing a previous one. If the developer is using multithreading, this doesn't prevent the
            // behavior from being confusing and nondeterministic, but we can at least make single-threaded uses
            // behave as expected.
            if (wasValid)
                _entityEnumerator.Reset();
            return _entityEnumerator;
        }

        /// <summary>
        /// The non-generic path goes through the same method, so it also invalidates the previous
        /// enumerator.
        /// </summary>
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
    #endregion DynamicEntityQueryResult class
}
