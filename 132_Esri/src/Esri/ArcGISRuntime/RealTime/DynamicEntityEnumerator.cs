using Esri.ArcGISRuntime.Internal;
using RuntimeCoreNet.GeneratedWrappers;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.RealTime
{
    #region DynamicEntityEnumerator
    /// <summary>
    /// The DynamicEntityEnumerator class
    /// </summary>
    internal sealed class DynamicEntityEnumerator : IEnumerator<DynamicEntity>
    {
        /// <summary>
        /// Front is before the first MoveNext, Middle follows a successful MoveNext, and End
        /// follows a failed MoveNext or Dispose. Current can only be read in Middle.
        /// </summary>
        private enum CurrentPosition
        {
            Front,
            Middle,
            End
        }

        private readonly CoreIterator _coreReference;
        private DynamicEntity? _entity;
        private bool _isInvalid;
        private CurrentPosition _currentPosition;

        private DynamicEntityEnumerator(CoreIterator coreIterator)
        {
            _coreReference = coreIterator;
            // We use this to track whether or not the CoreIterator is positioned at the
            // front of a sequence, in the middle, or at the end. We manage this ourselves
            // because CoreIterator's own Index property is not enough information to track
            // things properly.
            _currentPosition = CurrentPosition.Front;
        }

        [return: NotNullIfNotNull(nameof(coreIterator))]
        internal static DynamicEntityEnumerator? CreateFromCore(CoreIterator? coreIterator)
        {
            return coreIterator == null ? null : new DynamicEntityEnumerator(coreIterator);
        }

        /// <summary>
        /// Called by DynamicEntityQueryResult when a newer enumerator replaces this one.
        /// </summary>
        internal void Invalidate()
        {
            // The flag is set before Dispose. Validate checks it first, so later calls throw the
            // one-active-enumerator error rather than ObjectDisposedException.
            _isInvalid = true;
            Dispose();
        }

#nullable disable
        /// <summary>
        /// Gets the element in the collection at the current position of the enumerator.
        /// </summary>
        public DynamicEntity Current
        {
            get
            {
                Validate();
                // Reading Current before the first MoveNext or after the end throws, as
                // IEnumerator requires.
                if (_currentPosition != CurrentPosition.Middle)
                    throw new InvalidOperationException();
                return _entity;
            }
        }

        /// <summary>
        /// Releases all resources used by the DynamicEntityEnumerator
        /// </summary>
        public void Dispose()
        {
            // Dispose skips Validate and checks IsDisposed, so it can run after Invalidate or a
            // previous Dispose without throwing.
            _currentPosition = CurrentPosition.End;
            _entity = null;
            if (!_coreReference.IsDisposed)
                _coreReference.Dispose();
        }

        object System.Collections.IEnumerator.Current
        {
            get { return Current; }
        }
#nullable restore

        /// <summary>
        /// Advances the enumerator to the next element of the collection.
        /// </summary>
        /// <returns>true if the enumerator was successfully advanced to the next element; false if the enumerator has passed the end of the collection.</returns>
        public bool MoveNext()
        {
            Validate();
            // This Iterator has a quirk where calling NextValue after reaching its end continues to
            // report that a next value exists. We track the position ourselves.
            if (_coreReference.HasNext())
            {
                _entity = DynamicEntity.CreateFromCore(_coreReference.NextDynamicEntity());
                _currentPosition = CurrentPosition.Middle;
            }
            else
            {
                // Once End is reached, Current throws until Reset moves back to Front.
                _currentPosition = CurrentPosition.End;
                _entity = null;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the enumerator to its initial position, which is before the first element in the collection.
        /// </summary>
        /// <remarks>
        /// Attempting to use an enumerator created for one sequence after going back to the start of another
        /// can cause the enumerator to return stale objects. Always start a new foreach loop and obtain a
        /// new enumerator when you are going back to the start of a sequence.
        /// </remarks>
        public void Reset()
        {
            Validate();
            // Local state is cleared along with the core iterator, so Current throws until
            // MoveNext succeeds again.
            _currentPosition = CurrentPosition.Front;
            _entity = null;
            _coreReference.Reset();
        }

        private void Validate()
        {
            // The invalidation check comes first so a replaced enumerator reports why it stopped
            // working.
            if (_isInvalid)
                throw new InvalidOperationException("Only one DynamicEntityEnumerator instance is allowed to be active at a time.");
            if (_coreReference.IsDisposed)
                throw new ObjectDisposedException(nameof(DynamicEntityEnumerator));
        }
    }
    #endregion DynamicEntityEnumerator
}
