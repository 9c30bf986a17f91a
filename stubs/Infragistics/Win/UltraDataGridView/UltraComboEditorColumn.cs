// Stands in for the control suite's combo column of a WinForms DataGridView
// (Infragistics.Win.UltraDataGridView.UltraComboEditorColumn): a DataGridViewComboBoxColumn filled from its ValueList,
// which also records the entry chosen, and whose Editor passes on the keys typed while a cell of it is edited.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraDataGridView
{
    /// <summary>
    /// Each time the column joins another grid, it moves its EditingControlShowing handler there.
    /// For an editing control shown in its own cells, it forwards key presses to Editor and copies
    /// the chosen index into ValueList.SelectedItem. The handlers are removed first, so a reused
    /// control never gets them twice.
    /// </summary>
    public class UltraComboEditorColumn : DataGridViewComboBoxColumn
    {
        private ValueList m_valueList;
        private readonly EditorWithCombo m_editor = new EditorWithCombo();
        private DataGridView m_grid;

        public UltraComboEditorColumn()
        {
        }

        public UltraComboEditorColumn(IContainer container)
        {
        }

        public object DefaultNewRowValue { get; set; }

        public new EmbeddableElementDisplayStyle DisplayStyle { get; set; }

        public EditorWithCombo Editor
        {
            get { return m_editor; }
        }

        public ValueList ValueList
        {
            get { return m_valueList; }
            set
            {
                m_valueList = value;
                Items.Clear();
                if (value == null)
                    return;
                foreach (ValueListItem item in value.ValueListItems)
                    Items.Add(item.ToString());
            }
        }

        protected override void OnDataGridViewChanged()
        {
            base.OnDataGridViewChanged();
            if (m_grid != null)
                m_grid.EditingControlShowing -= Grid_EditingControlShowing;
            m_grid = DataGridView;
            if (m_grid != null)
                m_grid.EditingControlShowing += Grid_EditingControlShowing;
        }

        private void Grid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress -= EditingControl_KeyPress;
            ComboBox combo = e.Control as ComboBox;
            if (combo != null)
                combo.SelectedIndexChanged -= EditingControl_SelectedIndexChanged;
            if (m_grid.CurrentCell == null || m_grid.CurrentCell.OwningColumn != this)
                return;
            e.Control.KeyPress += EditingControl_KeyPress;
            if (combo != null)
                combo.SelectedIndexChanged += EditingControl_SelectedIndexChanged;
        }

        private void EditingControl_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            if (m_valueList != null && combo.SelectedIndex >= 0 && combo.SelectedIndex < m_valueList.ValueListItems.Count)
                m_valueList.SelectedItem = m_valueList.ValueListItems[combo.SelectedIndex];
        }

        private void EditingControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            m_editor.RaiseKeyPress(sender, e);
        }

        public override object Clone()
        {
            UltraComboEditorColumn column = (UltraComboEditorColumn)base.Clone();
            column.DefaultNewRowValue = DefaultNewRowValue;
            column.DisplayStyle = DisplayStyle;
            column.ValueList = m_valueList;
            return column;
        }
    }
}
