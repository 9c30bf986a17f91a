/*
 * Holds an ordered list of legend entries under one heading; callers add or remove entries, then
 * read them by index or with foreach. Entries sit in an untyped ArrayList, and Add accepts only
 * TocSymbol, so the indexer's cast back holds.
 */
using System;
using System.Collections;

namespace ESRI.ArcGIS.ADF.Web
{
    /// <summary>
    /// A headed group of legend entries shown under a TocLayer.
    /// </summary>
    [Serializable]
    public class TocSymbolGroup : IEnumerable
    {
        /// <summary>
        /// Starts as an empty string rather than null, though the heading constructor or setter can
        /// still store null.
        /// </summary>
        private String m_heading = String.Empty;
        private ArrayList m_symbols = new ArrayList();

        public TocSymbolGroup()
        {
        }

        public TocSymbolGroup(String heading)
        {
            m_heading = heading;
        }

        /// <summary>
        /// The heading shown above the entries; unique within its TocLayer.
        /// </summary>
        public String Heading
        {
            get { return m_heading; }
            set { m_heading = value; }
        }

        public int Count
        {
            get { return m_symbols.Count; }
        }

        public TocSymbol this[int index]
        {
            get { return (TocSymbol)m_symbols[index]; }
        }

        public void Add(TocSymbol symbol)
        {
            m_symbols.Add(symbol);
        }

        public void Remove(TocSymbol symbol)
        {
            // Removes only the first equal entry and does nothing when it is absent.
            m_symbols.Remove(symbol);
        }

        public void Clear()
        {
            m_symbols.Clear();
        }

        public IEnumerator GetEnumerator()
        {
            // Adding or removing entries while enumerating makes the enumerator throw
            // InvalidOperationException.
            return m_symbols.GetEnumerator();
        }
    }
}
