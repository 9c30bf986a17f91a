/*
 * Keeps, for each native interface pointer, a list of weak references to the managed wrappers
 * built around it, so a lookup by pointer can return an existing wrapper instead of building a
 * second one. Wrappers enter through AddNonUnique, either directly or through the typed Add
 * methods, and are found through Find and Get, which the typed Get methods call. Remove drops
 * wrappers without touching native reference counts. The two release methods call
 * NativeCom.Release once for each list entry they drop, so each registered entry stands for one
 * native reference. Nothing here locks, and Dictionary is not safe for concurrent use, so all
 * calls must come from one thread.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace ESRI.ArcGISExplorer.Internal
{
    /// <summary>
    /// Per-thread map from native object pointers to the managed wrappers made for them. Wrappers
    /// are held weakly: one no longer reachable from managed code can have its native reference
    /// released (ReleaseUnreachableComReferences); at thread end all are (ReleaseAllComReferences).
    /// </summary>
    internal sealed unsafe partial class SingleThreadWrapperMap
    {
        /// <summary>
        /// Builds a wrapper of type T around a native pointer. Get calls it only when no live
        /// wrapper of that type is registered. Passing null means the type cannot be built here,
        /// and Get then throws.
        /// </summary>
        private delegate T Make<T>(IUnknown* pUnk);

        /// <summary>
        /// Keyed by the pointer value. One key can hold several wrappers. Remove and
        /// ReleaseUnreachableComReferences delete a key once its list is empty, so a missing key
        /// and an empty list look the same to every lookup.
        /// </summary>
        private readonly Dictionary<IntPtr, List<WeakReference>> _map = new Dictionary<IntPtr, List<WeakReference>>();

        /// <summary>
        /// Silently ignores a null pointer or a null wrapper. It does not check for duplicates, so
        /// adding the same wrapper twice stores two entries, and the release methods later call
        /// Release once for each of them.
        /// </summary>
        public void AddNonUnique(IUnknown* pUnk, IDisposableWrapper wrapper)
        {
            if (pUnk == null || wrapper == null)
                return;
            List<WeakReference> list;
            // The first wrapper registered for a pointer creates that pointer's list.
            if (!_map.TryGetValue((IntPtr)pUnk, out list))
            {
                list = new List<WeakReference>();
                _map.Add((IntPtr)pUnk, list);
            }
            // A weak reference lets the wrapper be collected while it is still listed; the entry
            // stays until a release method or Remove purges it.
            list.Add(new WeakReference(wrapper));
        }

        /// <summary>
        /// Matches by object identity (ReferenceEquals), not Equals, and looks only in the list for
        /// the given pointer.
        /// </summary>
        public bool Contains(IUnknown* pUnk, IDisposableWrapper wrapper)
        {
            List<WeakReference> list;
            if (pUnk == null || !_map.TryGetValue((IntPtr)pUnk, out list))
                return false;
            foreach (WeakReference reference in list)
            {
                if (ReferenceEquals(reference.Target, wrapper))
                    return true;
            }
            return false;
        }

        public void Remove(IUnknown* pUnk, IDisposableWrapper wrapper)
        {
            List<WeakReference> list;
            if (pUnk == null || !_map.TryGetValue((IntPtr)pUnk, out list))
                return;
            // Removes every entry for this wrapper, so duplicates go too. In the same pass it
            // removes any entry whose wrapper has been collected. This method calls no
            // NativeCom.Release.
            list.RemoveAll(r => ReferenceEquals(r.Target, wrapper) || !r.IsAlive);
            // An emptied list is dropped so its key no longer appears in the map.
            if (list.Count == 0)
                _map.Remove((IntPtr)pUnk);
        }

        /// <summary>
        /// Scans every pointer's list in dictionary order, which is not defined, so when several
        /// wrappers satisfy the finder, which one is returned can vary. Collected entries are
        /// skipped before the finder sees them. Returns null when nothing matches.
        /// </summary>
        public IDisposableWrapper FindFirstWhere(Finder finder, object parameter)
        {
            foreach (List<WeakReference> list in _map.Values)
            {
                foreach (WeakReference reference in list)
                {
                    IDisposableWrapper wrapper = reference.Target as IDisposableWrapper;
                    if (wrapper != null && finder(wrapper, parameter))
                        return wrapper;
                }
            }
            return null;
        }

        /// <summary>
        /// Drops the entries whose wrappers have been collected, giving back their native references.
        /// </summary>
        public void ReleaseUnreachableComReferences()
        {
            // Keys are collected first and removed after the loop, because removing from a
            // Dictionary while enumerating it throws InvalidOperationException. Calling RemoveAll
            // on a value list is allowed during the loop because the dictionary itself does not
            // change.
            List<IntPtr> emptied = new List<IntPtr>();
            foreach (KeyValuePair<IntPtr, List<WeakReference>> entry in _map)
            {
                // RemoveAll returns how many entries it dropped, and Release is called that many
                // times. For example, with three wrappers listed for one pointer and two of them
                // collected, dead is 2, Release runs twice, one entry remains and the key stays.
                int dead = entry.Value.RemoveAll(r => !r.IsAlive);
                for (int i = 0; i < dead; i++)
                    NativeCom.Release((void*)entry.Key);
                if (entry.Value.Count == 0)
                    emptied.Add(entry.Key);
            }
            foreach (IntPtr key in emptied)
                _map.Remove(key);
        }

        /// <summary>
        /// Tells every wrapper its native object is gone and gives back all native references.
        /// </summary>
        public void ReleaseAllComReferences()
        {
            foreach (KeyValuePair<IntPtr, List<WeakReference>> entry in _map)
            {
                foreach (WeakReference reference in entry.Value)
                {
                    // OnReleased reaches only wrappers that are still alive, but Release runs for
                    // every entry. For example, with two entries and one of them collected,
                    // OnReleased is called once and Release twice.
                    IDisposableWrapper wrapper = reference.Target as IDisposableWrapper;
                    if (wrapper != null)
                        wrapper.OnReleased();
                    NativeCom.Release((void*)entry.Key);
                }
            }
            // Cleared after the loop for the same enumeration reason.
            _map.Clear();
        }

        /// <summary>
        /// Writes one line per entry, including collected entries that have not been purged yet.
        /// Each line holds the pointer in uppercase hex after "0x", then the wrapper's descriptor
        /// or "(collected)"; a key of 4096 prints as "0x1000 ".
        /// </summary>
        public string DumpMap()
        {
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<IntPtr, List<WeakReference>> entry in _map)
            {
                foreach (WeakReference reference in entry.Value)
                {
                    IDisposableWrapper wrapper = reference.Target as IDisposableWrapper;
                    sb.AppendLine("0x" + entry.Key.ToString("X") + " " + (wrapper != null ? wrapper.GetDescriptor() : "(collected)"));
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns the first live entry that is a T. The as cast gives null for an entry of another
        /// type, so that entry is skipped. Returns null for a null or unknown pointer.
        /// </summary>
        private T Find<T>(IUnknown* pUnk) where T : class
        {
            List<WeakReference> list;
            if (pUnk == null || !_map.TryGetValue((IntPtr)pUnk, out list))
                return null;
            foreach (WeakReference reference in list)
            {
                T wrapper = reference.Target as T;
                if (wrapper != null)
                    return wrapper;
            }
            return null;
        }

        /// <summary>
        /// A null pointer yields null without calling make. A registered wrapper wins over building
        /// a new one. A wrapper built by make is not added to the map here.
        /// </summary>
        private T Get<T>(IUnknown* pUnk, Make<T> make) where T : class
        {
            if (pUnk == null)
                return null;
            T wrapper = Find<T>(pUnk);
            if (wrapper != null)
                return wrapper;
            if (make == null)
            {
                // Which wrapper class fits is read from the native object.
                throw NativeHalf.NotAvailable();
            }
            return make(pUnk);
        }

        /// <summary>
        /// Each typed Add only narrows the wrapper's type and forwards to AddNonUnique, so the null
        /// and duplicate rules there apply.
        /// </summary>
        public void AddCoordinateSystem(IUnknown* pUnk, ESRI.ArcGISExplorer.Geometry.CoordinateSystem wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddGeographicTransformation(IUnknown* pUnk, ESRI.ArcGISExplorer.Geometry.GeographicTransformation wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddGeometry(IUnknown* pUnk, ESRI.ArcGISExplorer.Geometry.Geometry wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddArcSdeConnectionProperties(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddVersionInfo(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.VersionInfo wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddRow(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Row wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddDomain(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Domain wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddCursor(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Cursor wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddIndex(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Index wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddColumn(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Column wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddColumnCollection(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.ColumnCollection wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddDataFileData(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.DataFileData wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddGpDataFile(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.GPDataFile wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddGpRasterData(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.GPRasterData wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddGpRecordSet(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.GPRecordSet wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        public void AddRecordSet(IUnknown* pUnk, ESRI.ArcGISExplorer.Data.Internal.RecordSet wrapper)
        {
            AddNonUnique(pUnk, wrapper);
        }

        /// <summary>
        /// Typed Get with a factory: on a miss it builds the wrapper through the type's constructor
        /// that takes the pointer.
        /// </summary>
        public ESRI.ArcGISExplorer.Geometry.CoordinateSystem GetCoordinateSystem(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.CoordinateSystem>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.CoordinateSystem(p));
        }

        public ESRI.ArcGISExplorer.Geometry.Envelope GetEnvelope(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Envelope>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.Envelope(p));
        }

        public ESRI.ArcGISExplorer.Geometry.Point GetPoint(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Point>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.Point(p));
        }

        public ESRI.ArcGISExplorer.Geometry.Polyline GetPolyline(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Polyline>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.Polyline(p));
        }

        public ESRI.ArcGISExplorer.Geometry.Polygon GetPolygon(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Polygon>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.Polygon(p));
        }

        public ESRI.ArcGISExplorer.Geometry.Multipatch GetMultipatch(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Multipatch>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.Multipatch(p));
        }

        public ESRI.ArcGISExplorer.Geometry.GeographicTransformation GetGeographicTransformation(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.GeographicTransformation>(pUnk, p => new ESRI.ArcGISExplorer.Geometry.GeographicTransformation(p));
        }

        public ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties GetArcSdeConnectionProperties(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties>(pUnk, p => new ESRI.ArcGISExplorer.Data.ArcSDEConnectionProperties(p));
        }

        public ESRI.ArcGISExplorer.Data.VersionInfo GetVersionInfo(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.VersionInfo>(pUnk, p => new ESRI.ArcGISExplorer.Data.VersionInfo(p));
        }

        public ESRI.ArcGISExplorer.Data.Row GetRow(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.Row>(pUnk, p => new ESRI.ArcGISExplorer.Data.Row(p));
        }

        public ESRI.ArcGISExplorer.Data.Cursor GetCursor(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.Cursor>(pUnk, p => new ESRI.ArcGISExplorer.Data.Cursor(p));
        }

        public ESRI.ArcGISExplorer.Data.ColumnCollection GetColumnCollection(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.ColumnCollection>(pUnk, p => new ESRI.ArcGISExplorer.Data.ColumnCollection(p));
        }

        public ESRI.ArcGISExplorer.Data.DataFileData GetDataFileData(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.DataFileData>(pUnk, p => new ESRI.ArcGISExplorer.Data.DataFileData(p));
        }

        public ESRI.ArcGISExplorer.Data.GPDataFile GetGpDataFile(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.GPDataFile>(pUnk, p => new ESRI.ArcGISExplorer.Data.GPDataFile(p));
        }

        public ESRI.ArcGISExplorer.Data.GPRasterData GetGpRasterData(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.GPRasterData>(pUnk, p => new ESRI.ArcGISExplorer.Data.GPRasterData(p));
        }

        public ESRI.ArcGISExplorer.Data.GPRecordSet GetGpRecordSet(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.GPRecordSet>(pUnk, p => new ESRI.ArcGISExplorer.Data.GPRecordSet(p));
        }

        /// <summary>
        /// From here on no factory is passed. These methods return only an already registered
        /// wrapper and throw on a miss, though a null pointer still returns null.
        /// </summary>
        public ESRI.ArcGISExplorer.Geometry.Multipoint GetMultipoint(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Multipoint>(pUnk, null);
        }

        public ESRI.ArcGISExplorer.Geometry.Geometry GetGeometry(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Geometry.Geometry>(pUnk, null);
        }

        public ESRI.ArcGISExplorer.Data.Index GetIndex(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.Index>(pUnk, null);
        }

        public ESRI.ArcGISExplorer.Data.Column GetColumn(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.Column>(pUnk, null);
        }

        public ESRI.ArcGISExplorer.Data.RangeDomain GetRangeDomain(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.RangeDomain>(pUnk, null);
        }

        public ESRI.ArcGISExplorer.Data.CodedValueDomain GetCodedValueDomain(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.CodedValueDomain>(pUnk, null);
        }

        public ESRI.ArcGISExplorer.Data.Internal.RecordSet GetRecordSet(IUnknown* pUnk)
        {
            return Get<ESRI.ArcGISExplorer.Data.Internal.RecordSet>(pUnk, null);
        }
    }
}
