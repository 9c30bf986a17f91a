// Stands in for the control suite's list view column (Infragistics.Win.UltraWinListView.UltraListViewColumnBase):
// the key, header text and width of one column of the details view.
using System;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinListView
{
    public abstract class UltraListViewColumnBase : KeyedSubObjectBase
    {
        private string m_strKey;
        private string m_strText;
        private int m_intWidth = 100;

        internal UltraListView Owner { get; set; }

        public override string Key
        {
            get { return m_strKey; }
            set { m_strKey = value; Changed(); }
        }

        /// <summary>
        /// The header text; the key when none is set.
        /// </summary>
        public string Text
        {
            get { return m_strText ?? m_strKey ?? string.Empty; }
            set { m_strText = value; Changed(); }
        }

        public int Width
        {
            get { return m_intWidth; }
            set { m_intWidth = value; Changed(); }
        }

        public DefaultableBoolean AllowMoving { get; set; } = DefaultableBoolean.Default;

        public DefaultableBoolean AllowSizing { get; set; } = DefaultableBoolean.Default;

        public Type DataType { get; set; } = typeof(string);

        private void Changed()
        {
            if (Owner != null)
                Owner.SyncColumns();
        }
    }
}
