/*
 * Wraps a native point collection as an IList<MapPoint>. Each member checks its arguments in
 * managed code, then forwards the call to the native collection. Points going out are wrapped with
 * MapPoint.CreateFromCore, and points coming in are unwrapped to their CorePoint. Count reads the
 * native size on every call, so the indexer, CopyTo and enumeration work from the contents as they
 * stand at that moment.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Geometry
{
    /// <summary>
    /// The live list of a builder's points: every read and edit goes to the native point collection,
    /// so the builder sees each change and no managed copy is kept.
    /// </summary>
    internal sealed class RuntimePointCollection : IList<MapPoint>
    {
        private readonly CoreMutablePointCollection _coreReference;

        internal RuntimePointCollection(CoreMutablePointCollection corePoints)
        {
            _coreReference = corePoints ?? throw new ArgumentNullException(nameof(corePoints));
        }

        public MapPoint this[int index]
        {
            get
            {
                CheckIndex(index, Count);
                return MapPoint.CreateFromCore(_coreReference.GetPoint(index))!;
            }
            set
            {
                CheckIndex(index, Count);
                // Core(value) rejects a null point before the native set runs.
                _coreReference.SetPoint(index, Core(value));
            }
        }

        /// <summary>
        /// The native size is narrowed to int and read anew on each use.
        /// </summary>
        public int Count => (int)_coreReference.Size;

        public bool IsReadOnly => false;

        public void Add(MapPoint item) => _coreReference.AddPoint(Core(item));

        public void Clear() => _coreReference.RemoveAll();

        public bool Contains(MapPoint item) => IndexOf(item) >= 0;

        public void CopyTo(MapPoint[] array, int arrayIndex)
        {
            if (array == null)
            {
                throw new ArgumentNullException(nameof(array));
            }

            for (int i = 0; i < Count; i++)
            {
                array[arrayIndex + i] = this[i];
            }
        }

        public IEnumerator<MapPoint> GetEnumerator()
        {
            for (int i = 0; i < Count; i++)
            {
                yield return this[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();

        /// <summary>
        /// A null point gives -1 without a native lookup, so Contains and Remove treat it as
        /// absent.
        /// </summary>
        public int IndexOf(MapPoint item) => item == null ? -1 : (int)_coreReference.IndexOf(item.CorePoint);

        public void Insert(int index, MapPoint item)
        {
            // An index equal to Count is allowed and appends the point. With 4 points, indices 0
            // to 4 pass.
            CheckIndex(index, Count + 1);
            _coreReference.InsertPoint(index, Core(item));
        }

        public bool Remove(MapPoint item)
        {
            int index = IndexOf(item);
            if (index < 0)
            {
                return false;
            }

            _coreReference.RemovePoint(index);
            return true;
        }

        public void RemoveAt(int index)
        {
            CheckIndex(index, Count);
            _coreReference.RemovePoint(index);
        }

        /// <summary>
        /// Throws ArgumentNullException naming point for the indexer setter, Add and Insert.
        /// </summary>
        private static CorePoint Core(MapPoint point) => (point ?? throw new ArgumentNullException(nameof(point))).CorePoint;

        private static void CheckIndex(int index, int limit)
        {
            if (index < 0 || index >= limit)
            {
                throw new ArgumentOutOfRangeException(nameof(index));
            }
        }
    }
}
