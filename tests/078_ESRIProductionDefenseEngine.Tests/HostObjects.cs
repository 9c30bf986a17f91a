/*
 * Gives the engine the two host objects a geoprocessing tool would pass it, without a host. The
 * string array wraps a List. The message object records warnings and errors in two public lists
 * that tests assert on. Every other message member throws NotSupportedException, so an engine call
 * a test didn't plan for fails loudly rather than silently.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Production.Defense.Engine.Tests
{
    /// <summary>
    /// The product list a geoprocessing tool hands the engine.
    /// </summary>
    internal class HostStringArray : IStringArray
    {
        /// <summary>
        /// Copied from the params array, so changing the caller's array afterwards has no effect.
        /// Calling with no arguments gives an empty list.
        /// </summary>
        private readonly List<string> m_oItems;
        public HostStringArray(params string[] items) { m_oItems = new List<string>(items); }
        public int Count { get { return m_oItems.Count; } }
        /// <summary>
        /// An index outside 0..Count-1 throws from List.
        /// </summary>
        public string get_Element(int Index) { return m_oItems[Index]; }
        public void set_Element(int Index, string Element) { m_oItems[Index] = Element; }
        public void Add(string Element) { m_oItems.Add(Element); }
        public void Insert(int Index, string Element) { m_oItems.Insert(Index, Element); }
        public void Remove(int Index) { m_oItems.RemoveAt(Index); }
        public void RemoveAll() { m_oItems.Clear(); }
    }

    /// <summary>
    /// The message list a geoprocessing tool hands the engine: keeps what the engine posts.
    /// </summary>
    internal class HostMessages : IGPMessages
    {
        public readonly List<string> Warnings = new List<string>();
        public readonly List<string> Errors = new List<string>();
        public void AddWarning(string Message) { Warnings.Add(Message); }
        /// <summary>
        /// The error code is dropped; only the text is kept for comparison.
        /// </summary>
        public void AddError(int ErrorCode, string Message) { Errors.Add(Message); }
        public void Clear() { throw new NotSupportedException(); }
        public void Add(IGPMessage msg) { throw new NotSupportedException(); }
        public void AddAbort(string Message) { throw new NotSupportedException(); }
        public void AddMessage(string Message) { throw new NotSupportedException(); }
        public void AddMessages(IGPMessages Messages) { throw new NotSupportedException(); }
        public void InitializeMessages(int nMessages) { throw new NotSupportedException(); }
        public void Replace(int Index, IGPMessage msg) { throw new NotSupportedException(); }
        public void ReplaceError(int Index, int ErrorCode, string Message) { throw new NotSupportedException(); }
        public void ReplaceWarning(int Index, string Message) { throw new NotSupportedException(); }
        public void ReplaceAbort(int Index, string Message) { throw new NotSupportedException(); }
        public void ReplaceMessage(int Index, string Message) { throw new NotSupportedException(); }
        public IGPMessage GetMessage(int Index) { throw new NotSupportedException(); }
        /// <summary>
        /// Counts both kept lists, so it matches what the engine posted through the two supported
        /// methods.
        /// </summary>
        public int Count { get { return Warnings.Count + Errors.Count; } }
        public esriGPMessageSeverity MaxSeverity { get { throw new NotSupportedException(); } }
    }
}
