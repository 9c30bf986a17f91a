// Stands in for the control suite's tools collection (Infragistics.Win.UltraWinToolbars.ToolsCollection): tools
// by position and by key.
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Holds tools in order and finds them by exact key; the key indexer throws
    /// KeyNotFoundException when nothing matches. Adding a tool gives it the collection's manager,
    /// if there is one.
    /// </summary>
    public class ToolsCollection : IEnumerable
    {
        private List<ToolBase> m_lstTools = new List<ToolBase>();
        private UltraToolbarsManager m_oManager;

        internal ToolsCollection(UltraToolbarsManager manager)
        {
            m_oManager = manager;
        }

        public int Count
        {
            get { return m_lstTools.Count; }
        }

        public ToolBase this[int index]
        {
            get { return m_lstTools[index]; }
        }

        public ToolBase this[string key]
        {
            get
            {
                ToolBase tool = m_lstTools.Find(t => t.Key == key);
                if (tool == null)
                    throw new KeyNotFoundException(key);
                return tool;
            }
        }

        public bool Exists(string key)
        {
            return m_lstTools.Exists(t => t.Key == key);
        }

        public void Add(ToolBase tool)
        {
            if (m_oManager != null)
                tool.Manager = m_oManager;
            m_lstTools.Add(tool);
        }

        public void AddRange(ToolBase[] tools)
        {
            foreach (ToolBase tool in tools)
                Add(tool);
        }

        public IEnumerator GetEnumerator()
        {
            return m_lstTools.GetEnumerator();
        }
    }
}
