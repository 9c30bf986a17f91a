// Written from its callers: a multipart builder's parts (MultipartBuilder.Parts), which the sketch editor edits in place.
using System;
using System.Collections;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The live list of a builder's parts: every read and edit goes to the native part collection,
    /// so the builder sees each change and no managed copy is kept.
    /// </summary>
    internal sealed class RuntimePartCollection : IList<MutablePart>
    {
        /// <summary>
        /// Every member reads and writes through this native collection, and nothing is cached.
        /// Count and each index are therefore looked up afresh on every call.
        /// </summary>
        private readonly CoreMutablePartCollection _coreReference;

        internal RuntimePartCollection(CoreMutablePartCollection coreParts)
        {
            // Null is rejected once here so that no other member needs to check the reference.
            _coreReference = coreParts ?? throw new ArgumentNullException(nameof(coreParts));
        }

        /// <summary>
        /// Gets the spatial reference of the parts.
        /// </summary>
        public SpatialReference? SpatialReference => SpatialReference.CreateFromCore(_coreReference.SpatialReference);

        public MutablePart this[int index]
        {
            get
            {
                // The index is checked against the current Count before any native call. An
                // out-of-range index raises ArgumentOutOfRangeException, as IList requires.
                CheckIndex(index, Count);
                // The result of CreateFromCore is taken as non-null here.
                return MutablePart.CreateFromCore(_coreReference.GetPart(index))!;
            }
            set
            {
                CheckIndex(index, Count);
                // Core(value) throws ArgumentNullException for a null part before the native set
                // runs.
                _coreReference.SetPart(index, Core(value));
            }
        }

        /// <summary>
        /// The native Size is narrowed to int.
        /// </summary>
        public int Count => (int)_coreReference.Size;

        public bool IsReadOnly => false;

        public void Add(MutablePart item) => _coreReference.AddPart(Core(item));

        public void Clear() => _coreReference.RemoveAll();

        /// <summary>
        /// A null item makes IndexOf return -1 without a native call, so Contains(null) is false.
        /// </summary>
        public bool Contains(MutablePart item) => IndexOf(item) >= 0;

        public void CopyTo(MutablePart[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException(nameof(array));
            }

            // Count is read on each pass and arrayIndex is added to every position. With
            // arrayIndex 2 and three parts, elements 2, 3 and 4 of the array are written.
            for (int i = 0; i < Count; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        public IEnumerator<MutablePart> GetEnumerator()
        {
            // Count and the part are re-read on every step, so an edit during enumeration is seen
            // by the loop rather than raising InvalidOperationException.
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        public int IndexOf(MutablePart item) => item == null ? -1 : (int)_coreReference.IndexOf(item.CoreMutablePart);

        public void Insert(int index, MutablePart item)
        {
            // The limit is Count + 1, so an index equal to Count passes and appends the part. With
            // 3 parts, indices 0 to 3 are accepted.
            CheckIndex(index, Count + 1);
            _coreReference.InsertPart(index, Core(item));
        }

        public bool Remove(MutablePart item)
        {
            // A null or absent item returns false and removes nothing.
            int index = IndexOf(item);
            if (index < 0)
            {
                return false;
            }

            _coreReference.RemovePart(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            CheckIndex(index, Count);
            _coreReference.RemovePart(index);
        }

        /// <summary>
        /// Shared by the indexer setter, Add and Insert, so each of them throws
        /// ArgumentNullException naming item for a null part.
        /// </summary>
        private static CoreMutablePart Core(MutablePart item) => (item ?? throw new ArgumentNullException(nameof(item))).CoreMutablePart;

        private static void CheckIndex(int index, int count)
        {
            // The limit is exclusive: for reads and edits it is Count, and for Insert it is Count
            // + 1.
            if (index < 0 || index >= count)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }
}
