using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Utils
{
    /// <summary>
    /// When storing many static objects it is not recommended to use a Dictionary since those objects cannot be garbage collected.
    /// This cache internally uses weak references.
    /// </summary>
    /// <typeparam name="T">Class reference type.</typeparam>
    internal class WeakReferencedCache<T> where T : class
    {
        /// <summary>
        /// Dead entries are never pruned; keys stay after their targets are collected.
        /// </summary>
        private readonly Dictionary<string, WeakReference> _cache = new Dictionary<string, WeakReference>();

        public T Find(string key)
        {
            WeakReference strongRef;
            if (!_cache.TryGetValue(key, out strongRef))
                return default(T);
            // Returns null when the key is missing or the target has been collected.
            return strongRef.Target as T;
        }

        public void Add(string key, T value)
        {
            _cache[key] = new WeakReference(value);
        }
    }
}
