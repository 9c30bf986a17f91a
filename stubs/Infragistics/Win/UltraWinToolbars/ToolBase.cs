// Stands in for the control suite's toolbar tool (Infragistics.Win.UltraWinToolbars.ToolBase): a keyed tool shown
// as a menu item; clicking it raises the manager's ToolClick.
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public abstract class ToolBase
    {
        private SharedProps m_oSharedProps = new SharedProps();

        protected ToolBase(string key)
        {
            Key = key;
        }

        public string Key { get; private set; }

        public SharedProps SharedProps
        {
            get { return m_oSharedProps; }
        }

        internal UltraToolbarsManager Manager { get; set; }

        internal virtual ToolStripItem CreateItem()
        {
            ToolStripMenuItem item = new ToolStripMenuItem(SharedProps.Caption ?? Key);
            item.Click += delegate
            {
                if (Manager != null)
                    Manager.OnToolClick(this);
            };
            return item;
        }
    }
}
