// Stands in for the workflow manager UI's token picker (not served): a list of token texts; picking one inserts it
// into the target text box at the caret.
using System;
using System.Windows.Forms;
using ESRI.ArcGIS.JTX;

namespace ESRI.ArcGIS.JTXUI
{
    public class TokenBuilderPopup : UserControl
    {
        private readonly TextBox m_target;
        private readonly ListBox m_list = new ListBox();

        public TokenBuilderPopup(IJTXDatabase database, TextBox target)
        {
            m_target = target;
            m_list.Dock = DockStyle.Fill;
            m_list.DoubleClick += (s, e) => InsertToken(m_list.SelectedItem as string);
            Controls.Add(m_list);
        }

        public ListBox.ObjectCollection Tokens { get { return m_list.Items; } }

        public void InsertToken(string token)
        {
            if (m_target == null || string.IsNullOrEmpty(token))
                return;
            int at = m_target.SelectionStart;
            m_target.Text = m_target.Text.Insert(at, token);
            m_target.SelectionStart = at + token.Length;
            if (Parent is Form form)
                form.Close();
        }
    }
}
