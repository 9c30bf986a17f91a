/*
 * Enumerates local feature edits by walking a native iterator, wrapping each element as a
 * LocalFeatureEdit as MoveNext advances. A three-state position tracks before-first, on-an-item
 * and past-end, and Current is only readable on an item. Once invalidated or disposed, every
 * member that validates throws; Invalidate makes later use report that only one enumerator may be
 * active at a time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal
{
    internal sealed class LocalFeatureEditEnumerator : IEnumerator<LocalFeatureEdit>
    {
        private readonly CoreIterator _coreReference;
        private LocalFeatureEdit? _localFeatureEdit;
        private bool _isInvalid;
        private CurrentPosition _currentPosition;

        private LocalFeatureEditEnumerator(CoreIterator coreIterator)
        {
            _coreReference = coreIterator;
            _currentPosition = CurrentPosition.Front;
        }

        /// <summary>
        /// Returns a new enumerator positioned before the first edit.
        /// </summary>
        [return: NotNullIfNotNull("coreIterator")]
        internal static LocalFeatureEditEnumerator? CreateFromCore(CoreIterator? coreIterator)
        {
            return new LocalFeatureEditEnumerator(coreIterator!);
        }

        internal void Invalidate()
        {
            // The flag is set before disposing so later calls report the one-active-enumerator
            // error rather than ObjectDisposedException, since Validate checks it first.
            _isInvalid = true;
            Dispose();
        }

        public LocalFeatureEdit Current
        {
            get
            {
                Validate();
                // Before the first MoveNext, after Reset, or after the end is reached, Current
                // throws rather than returning a stale or null edit.
                if (_currentPosition != CurrentPosition.Middle)
                {
                    throw new InvalidOperationException("Current is undefined without MoveNext() returning true.");
                }

                return _localFeatureEdit!;
            }
        }

        public void Dispose()
        {
            _currentPosition = CurrentPosition.End;
            _localFeatureEdit = null;
            // Checking IsDisposed lets Dispose run more than once, for example after Invalidate.
            if (!_coreReference.IsDisposed)
            {
                _coreReference.Dispose();
            }
        }

        object? IEnumerator.Current => Current;

		/// <summary>
		/// Advances the enumerator to the next element of the <see cref="LocalFeatureEditList"/>.
		/// </summary>
		/// <returns>
        /// <see langword="true"/> if the enumerator was successfully advanced to the next element;
        /// <see langword="false"/> if the enumerator has passed the end of the collection.
		/// </returns>
		public bool MoveNext()
        {
            Validate();
            
            if (_coreReference.HasNext())
            {
                // The element is disposed once the edit has been built from its value.
                using (CoreElement coreElement = _coreReference.Next())
                {
                    CoreLocalFeatureEdit coreLocalFeatureEdit = coreElement.GetValueAsLocalFeatureEdit();
                    _localFeatureEdit = LocalFeatureEdit.CreateFromCore(coreLocalFeatureEdit);
                    _currentPosition = CurrentPosition.Middle;
                    return true;
                }
            }

            // When no item remains, the edit is cleared so Current throws.
            _currentPosition = CurrentPosition.End;
            _localFeatureEdit = null;
            return false;
        }

		/// <summary>
		/// Sets the enumerator to its initial position, which is before the first element of the collection.
		/// </summary>
		public void Reset()
        {
            Validate();

            _currentPosition = CurrentPosition.Front;
            _localFeatureEdit = null;
            // Rewinds the native iterator as well, so the next MoveNext starts again from the
            // first edit.
            _coreReference.Reset();
        }

        private void Validate()
        {
            if (_isInvalid)
            {
                throw new InvalidOperationException("Only one LocalFeatureEditEnumerator instance is allowed to be active at a time.");
            }
            if (_coreReference.IsDisposed)
            {
                throw new ObjectDisposedException(nameof(LocalFeatureEditEnumerator));
            }
        }

        private enum CurrentPosition
        {
            Front = 0,
            Middle = 1,
            End = 2,
        }
    }
}
