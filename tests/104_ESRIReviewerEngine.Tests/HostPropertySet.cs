/*
 * Supplies named values to the expression dialog and parser, kept in insertion order so index
 * lookups follow the order the properties were added. Only the value-list members work; every row,
 * domain, alias and field member throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.Engine;

namespace ESRI.Reviewer.Engine.Tests
{
    /// <summary>
    /// The host's side of an expression: named values handed to the dialog and the parser, in order.
    /// </summary>
    internal class HostPropertySet : IExpressionPropertySet
    {
        private readonly List<IExpressionPropertyValue> m_oValues = new List<IExpressionPropertyValue>();

        public void AddProperty(IExpressionPropertyValue Value) { m_oValues.Add(Value); }
        /// <summary>
        /// Duplicates are not checked, so a second value with the same name is appended after the
        /// first.
        /// </summary>
        public void AddPropertyByValue(string Name, object Value, string Description) { m_oValues.Add(new HostPropertyValue { Name = Name, Value = Value, Description = Description }); }
        /// <summary>
        /// Names match case-insensitively; the first match wins, and null comes back when none
        /// matches.
        /// </summary>
        public IExpressionPropertyValue GetValue(string Name) { return m_oValues.Find(v => string.Equals(v.Name, Name, StringComparison.OrdinalIgnoreCase)); }
        /// <summary>
        /// An index outside 0 to Count-1 throws ArgumentOutOfRangeException from the list.
        /// </summary>
        public IExpressionPropertyValue GetValueByIndex(int idx) { return m_oValues[idx]; }
        public void Clear() { m_oValues.Clear(); }
        public int Count { get { return m_oValues.Count; } }

        public void InitializeRow(IRow row) { throw new NotSupportedException(); }
        public void ReplaceRow(IRow row) { throw new NotSupportedException(); }
        public IDomain GetDomainByName(string Name) { throw new NotSupportedException(); }
        public IDomain GetDomainByIndex(int idx) { throw new NotSupportedException(); }
        public void SetFieldAlias(string fieldName, string aliasName) { throw new NotSupportedException(); }
        public void InitializeJoinedRow(IRow row, IPLTSJoinedRowDomains pDomains) { throw new NotSupportedException(); }
        public void AddJoinedRow(IRow row) { throw new NotSupportedException(); }
        public IDomain GetJoinedDomainByName(string Name) { throw new NotSupportedException(); }
        public IDomain GetJoinedDomainByIndex(int idx) { throw new NotSupportedException(); }
        public void InitializeFields(IFields fields) { throw new NotSupportedException(); }
    }

    /// <summary>
    /// Plain holder for one named value and its description.
    /// </summary>
    internal class HostPropertyValue : IExpressionPropertyValue
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
    }
}
