using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ESRI.ArcGIS.Mobile.Client.Dialogs
{
    /// <summary>
    /// Full-screen dialog that lists the items of a bound data source (a list, dictionary or
    /// table) and returns the chosen one. DisplayMember names the shown text, ValueMember the
    /// returned value.
    /// </summary>
    public class ListViewDialog : Dialog
    {
        private readonly ListBox m_listBox;
        private readonly bool m_acceptOnSelect;
        private object m_pendingValue;
        private bool m_selectFirst;

        public ListViewDialog()
            : this(false)
        {
        }

        /// <param name="acceptOnSelect">if set to <c>true</c> tapping an item closes the dialog with OK.</param>
        public ListViewDialog(bool acceptOnSelect)
            : base()
        {
            m_acceptOnSelect = acceptOnSelect;
            m_listBox = new ListBox();
            m_listBox.Dock = DockStyle.Fill;
            m_listBox.IntegralHeight = false;
            m_listBox.Click += new EventHandler(ListBoxClick);
            Controls.Add(m_listBox);
            m_listBox.BringToFront();
        }

        public string Title
        {
            get { return TitleBar.Text; }
            set { TitleBar.Text = value; }
        }

        public object DataSource
        {
            get { return m_listBox.DataSource; }
            set { m_listBox.DataSource = value; }
        }

        public string DisplayMember
        {
            get { return m_listBox.DisplayMember; }
            set { m_listBox.DisplayMember = value; }
        }

        public string ValueMember
        {
            get { return m_listBox.ValueMember; }
            set { m_listBox.ValueMember = value; }
        }

        public object SelectedValue
        {
            get { return m_listBox.SelectedIndex < 0 ? m_pendingValue : m_listBox.SelectedValue; }
            set
            {
                m_pendingValue = value;
                ApplySelection();
            }
        }

        public object SelectedItem
        {
            get { return m_listBox.SelectedItem; }
            set { m_listBox.SelectedItem = value; }
        }

        public int SelectedIndex
        {
            get { return m_listBox.SelectedIndex; }
            set { m_listBox.SelectedIndex = value; }
        }

        public string SelectedText
        {
            get { return m_listBox.SelectedIndex < 0 ? string.Empty : m_listBox.GetItemText(m_listBox.SelectedItem); }
        }

        public void SelectFirstItem()
        {
            m_selectFirst = true;
            m_pendingValue = null;
            ApplySelection();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            ApplySelection();
        }

        private void ApplySelection()
        {
            if (m_listBox.Items.Count == 0)
                return;
            if (m_pendingValue != null)
            {
                if (string.IsNullOrEmpty(m_listBox.ValueMember))
                    m_listBox.SelectedItem = m_pendingValue;
                else
                    m_listBox.SelectedValue = m_pendingValue;
            }
            else if (m_selectFirst)
            {
                m_listBox.SelectedIndex = 0;
            }
        }

        private void ListBoxClick(object sender, EventArgs e)
        {
            if (m_acceptOnSelect && m_listBox.SelectedIndex >= 0)
                DialogResult = DialogResult.OK;
        }
    }
}
