// Stands in for the control suite's keyed collections of list bar groups and items: entries by position and by key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinListBar
{
    /// <summary>
    /// Entries with the same key are all kept here, and this[string] then finds the first of them;
    /// the control suite's keyed collections refuse a key that is already present.
    /// </summary>
    public class KeyedList<T> : IEnumerable
    {
        private readonly List<T> m_lstEntries = new List<T>();
        private readonly System.Func<T, string> m_fnKey;
        private readonly System.Func<string, T> m_fnCreate;
        private readonly System.Action m_fnChanged;

        internal KeyedList(System.Func<T, string> fnKey, System.Func<string, T> fnCreate, System.Action fnChanged)
        {
            m_fnKey = fnKey;
            m_fnCreate = fnCreate;
            m_fnChanged = fnChanged;
        }

        public int Count
        {
            get { return m_lstEntries.Count; }
        }

        public T this[int index]
        {
            get { return m_lstEntries[index]; }
        }

        public T this[string key]
        {
            get
            {
                int i = m_lstEntries.FindIndex(e => m_fnKey(e) == key);
                if (i < 0)
                    throw new KeyNotFoundException(key);
                return m_lstEntries[i];
            }
        }

        public bool Exists(string key)
        {
            return m_lstEntries.Exists(e => m_fnKey(e) == key);
        }

        public T Add(string key)
        {
            return Add(m_fnCreate(key));
        }

        public T Add(T entry)
        {
            m_lstEntries.Add(entry);
            m_fnChanged();
            return entry;
        }

        public void Clear()
        {
            m_lstEntries.Clear();
            m_fnChanged();
        }

        public IEnumerator GetEnumerator()
        {
            return m_lstEntries.GetEnumerator();
        }
    }
}
