using System;
using System.Collections;
using System.Collections.Generic;
using Esri.ArcGISRuntime.Data;
using RuntimeCoreNet.GeneratedWrappers;
using System.Diagnostics.CodeAnalysis;

namespace Esri.ArcGISRuntime.Internal
{
    /// <summary>Represents an iterator for StatisticsRecord Objects, synchronously enumerates each
    /// StatisticsRecord in the results of a query.</summary>
    internal sealed class StatisticRecordEnumerator : IEnumerator<StatisticRecord>
    {
        /// <summary>
        /// Dispose releases this iterator, and every member then fails in Validate.
        /// </summary>
        private readonly CoreIterator _coreReference;
        private StatisticRecord _statisticRecord;
        private enum CurrentPosition
        {
            Front,
            Middle,
            End
        }
        /// <summary>
        /// Set only by Invalidate, and it stays set, so an enumerator that has been replaced can
        /// never be used again.
        /// </summary>
        private bool _isInvalid;
        /// <summary>
        /// Front means before the first record, Middle means on a record, End means past the last
        /// record or disposed. Current is valid only in Middle.
        /// </summary>
        private CurrentPosition _currentPosition;

        /// <summary> Initializes a new instance of the <see cref="StatisticRecordEnumerator"/> class. </summary>
        /// <param name="coreIterator">The iterator to use as a source.</param>
        private StatisticRecordEnumerator(CoreIterator coreIterator)
        {
            _coreReference = coreIterator;
            _currentPosition = CurrentPosition.Front;
        }

        /// <summary>Creates a new named <see cref="StatisticRecordEnumerator"/> using the provided <paramref name="coreIterator"/>.</summary>
        /// <param name="coreIterator">The iterator to create from.</param>
        /// <remarks>
        /// <para>Native objects are removed from memory when they are no longer 'reachable', and use the IDisposable interface for notification of this event. The C#
        /// memory management system will automatically remove any material reachable in the C# heap, but does not track or manage material on the native heap. This
        /// means the developer has the responsibility to call Dispose on objects they have created when they are done with them, to remove the corresponding
        /// native objects from memory.
        /// If the object is given to the native runtime on a method that changes the ownership, a common occurance when updating native collections or creating an
        /// object with a pointer to another object, then Dispose can be ignored.
        /// </para>
        /// </remarks>
        /// <returns>A new named <see cref="StatisticRecordEnumerator" /> that can be cast as a <see cref="StatisticRecordEnumerator"/>, and
        /// will be null if coreIterator is null.</returns>
        [return: NotNullIfNotNull("coreIterator")]
        internal static StatisticRecordEnumerator CreateFromCore(CoreIterator coreIterator)
        {
            // A null iterator gives a null enumerator, as the NotNullIfNotNull attribute declares.
            if (coreIterator == null) { return null; }
            return new StatisticRecordEnumerator(coreIterator);
        }

        /// <summary> Forces the enumerator into an invalid state so it can be removed from the queue of valid enumerators. </summary>
        internal void Invalidate()
        {
            // The flag is set before Dispose so that later calls report the one-active-enumerator
            // error rather than ObjectDisposedException.
            _isInvalid = true;
            Dispose();
        }

        /// <summary>Gets the element in the collection at the current position of the enumerator.</summary>
        public StatisticRecord Current
        {
            get
            {
                Validate();
                // Reading Current before the first MoveNext, after the end, or after Reset throws
                // instead of returning null.
                if (_currentPosition != CurrentPosition.Middle)
                {
                    throw new InvalidOperationException();
                }
                return _statisticRecord;
            }
        }

        /// <summary>Performs application-defined tasks associated with freeing, releasing, or resetting unmanaged resources.</summary>
        public void Dispose()
        {
            _currentPosition = CurrentPosition.End;
            _statisticRecord = null;
            // The check lets Dispose run more than once, for example after Invalidate, without
            // disposing the native iterator twice.
            if (!_coreReference.IsDisposed) { _coreReference.Dispose(); }
        }

        /// <summary>Gets the element in the collection at the current position of the enumerator.</summary>
        object IEnumerator.Current { get { return Current; } } // Because the Current Property is also used in IEnumerator, this implementation is needed.

        /// <summary>Advances the enumerator to the next element of the collection.</summary>
        /// <returns>True if the enumerator was successfully advanced to the next element, or false if the enumerator has passed the end of the collection.</returns>
        public bool MoveNext()
        {
            Validate();
            if (!_coreReference.HasNext())
            {
                // When iteration runs out, the record is cleared and Current then throws until
                // Reset is called.
                _currentPosition = CurrentPosition.End;
                _statisticRecord = null;
                return false;
            }
            // The element is disposed at the end of the block, so the record has to be taken out
            // of it before the block closes.
            using (var element = _coreReference.Next()) // runs the next method on the core reference and returns the element.
            {
                CoreStatisticRecord coreStatisticRecord = element.GetValueAsStatisticRecord();

                _statisticRecord = StatisticRecord.CreateFromCore(coreStatisticRecord);
                _currentPosition = CurrentPosition.Middle;
                return true;
            }
        }

        /// <summary>Sets the enumerator to its initial position, which is before the first element in the collection.</summary>
        public void Reset()
        {
            Validate();
            _currentPosition = CurrentPosition.Front; // resets the enumerator the starting position
            _statisticRecord = null; // this sets the current to null, reflected in the Current property accessor.
            // The managed state is reset before the native iterator, so Current throws even if the
            // native reset fails.
            _coreReference.Reset();
        }

        /// <summary>
        /// The invalid check comes first, so an invalidated enumerator reports the
        /// one-active-enumerator rule even though its iterator is already disposed.
        /// </summary>
        private void Validate()
        {
            if (_isInvalid)
            {
                throw new InvalidOperationException("Only one StatisticRecordEnumerator instance is allowed to be active at a time.");
            }
            if (_coreReference.IsDisposed)
            {
                throw new ObjectDisposedException(GetType().Name);
            }
        }
    }
}
