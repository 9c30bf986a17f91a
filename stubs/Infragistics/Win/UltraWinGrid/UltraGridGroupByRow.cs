// Stands in for the control suite's group-by row (Infragistics.Win.UltraWinGrid.UltraGridGroupByRow): the column
// rows are grouped by, the value the group shares and how the group row looks. The stand-in grid draws no group
// rows, so none is made by the grid itself; a group row made by its caller holds the rows put under it (Rows).
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinGrid
{
    public class UltraGridGroupByRow : UltraGridRow
    {
        private Appearance m_oAppearance = new Appearance();
        private readonly List<UltraGridRow> m_oRows = new List<UltraGridRow>();

        public UltraGridGroupByRow(UltraGridColumn column, object value)
        {
            Column = column;
            Value = value;
        }

        public UltraGridColumn Column { get; private set; }

        public object Value { get; private set; }

        /// <summary>
        /// The text the group row shows; by default the column's caption and the shared value.
        /// </summary>
        public string Description
        {
            get { return m_strDescription ?? (Column == null ? "" : Column.Header.Caption + ": ") + Value; }
            set { m_strDescription = value; }
        }

        private string m_strDescription;

        public override object Tag { get; set; }

        public override bool Expanded { get; set; }

        public override bool IsDataRow
        {
            get { return false; }
        }

        public override bool IsGroupByRow
        {
            get { return true; }
        }

        /// <summary>
        /// The rows under the group (data rows or nested groups).
        /// </summary>
        public RowsCollection Rows
        {
            get { return new RowsCollection(null, m_oRows); }
        }

        /// <summary>
        /// Puts a row under the group.
        /// </summary>
        public void Add(UltraGridRow row)
        {
            row.m_oParent = this;
            m_oRows.Add(row);
        }

        /// <summary>
        /// The group row this one lies in; null for a group at the top level.
        /// </summary>
        public new UltraGridGroupByRow ParentRow
        {
            get { return m_oParent as UltraGridGroupByRow; }
            set { m_oParent = value; }
        }

        public override Appearance Appearance
        {
            get { return m_oAppearance; }
            set { m_oAppearance = value; }
        }
    }
}
