/*
 * Maps core instance ids to weak references to their wrapper objects, so a wrapper can be found
 * again by id without the table keeping it alive. All access goes through one lock. Entries whose
 * target has been collected are dropped when GetInstance meets them or when CleanTable sweeps the
 * table.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RuntimeCoreNet.GeneratedWrappers;

namespace Esri.ArcGISRuntime.Internal;

internal class ReferenceLookupTable<T> where T : class, ICoreInstanceId
{
    private readonly object _lockObj = new object();
    private readonly Dictionary<long, WeakReference<T>> _referenceTable = new Dictionary<long, WeakReference<T>>();

    public void RegisterInstance(T reference)
    {
        lock (_lockObj)
        {
            // Registering an id that is already present replaces the old entry.
            _referenceTable[reference.InstanceId] = new WeakReference<T>(reference);
        }
    }

    public void UnregisterInstance(long instanceId)
    {
        lock (_lockObj)
        {
            _referenceTable.Remove(instanceId);
        }
    }

    public T GetInstance(long instanceId)
    {
        lock (_lockObj)
        {
            if (_referenceTable.TryGetValue(instanceId, out var weakRef))
            {
                if (weakRef.TryGetTarget(out var instance))
                {
                    return instance;
                }
                else
                {
                    // The dead entry is removed on the spot, and the caller gets null as if the id
                    // had never been registered.
                    _referenceTable.Remove(instanceId);
                }
            }

            return default;
        }
    }

    public void CleanTable()
    {
        lock (_lockObj)
        {
            // The keys are copied first because removing from the dictionary while enumerating its
            // key collection would throw.
            var keys = _referenceTable.Keys.ToArray();
            foreach (var key in keys)
            {
                if (!_referenceTable[key].TryGetTarget(out _))
                {
                    _referenceTable.Remove(key);
                }
            }
        }
    }
}
