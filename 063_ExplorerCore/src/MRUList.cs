/*
 * Keeps up to ten map paths, most recent first, and passes each addition on to the application
 * menu's jump list when one was given.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Desktop.Framework;

namespace ExplorerCore
{
    /// <summary>
    /// The recently used maps, newest first, shown in the application menu's jump list.
    /// </summary>
    internal class MRUList
    {
        private const int MaxItems = 10;
        private readonly JumpList _jumpList;
        private readonly List<string> _items = new List<string>();

        public MRUList(JumpList jumpList)
        {
            _jumpList = jumpList;
        }

        public IList<string> Items
        {
            get { return _items.AsReadOnly(); }
        }

        public void Add(string path)
        {
            // Dropping a case-insensitive duplicate first means reopening a map moves it to the
            // front instead of listing it twice; past ten entries, the oldest is cut.
            _items.RemoveAll(p => String.Equals(p, path, StringComparison.OrdinalIgnoreCase));
            _items.Insert(0, path);
            if (_items.Count > MaxItems)
                _items.RemoveAt(_items.Count - 1);
            if (_jumpList != null)
                _jumpList.Add(path);
        }

        public void Remove(string path)
        {
            // Only the local list changes; the jump list is left as it is.
            _items.RemoveAll(p => String.Equals(p, path, StringComparison.OrdinalIgnoreCase));
        }
    }
}
