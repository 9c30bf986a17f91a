// Stands in for the control suite's popup menu tool (Infragistics.Win.UltraWinToolbars.PopupMenuTool): a tool
// holding other tools; as a popup provider it shows them as a context menu below the owner control.
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinToolbars
{
    public class PopupMenuTool : ToolBase, IPopupItemProvider
    {
        private ToolsCollection m_oTools;
        private ContextMenuStrip m_oMenu;

        public PopupMenuTool(string key)
            : base(key)
        {
            m_oTools = new ToolsCollection(null);
        }

        public ToolsCollection Tools
        {
            get { return m_oTools; }
        }

        public void Show(Control owner)
        {
            Close();
            m_oMenu = new ContextMenuStrip();
            foreach (ToolBase tool in m_oTools)
            {
                if (tool.Manager == null)
                    tool.Manager = Manager;
                m_oMenu.Items.Add(tool.CreateItem());
            }
            m_oMenu.Show(owner, 0, owner.Height);
        }

        public void Close()
        {
            if (m_oMenu != null)
            {
                m_oMenu.Close();
                m_oMenu.Dispose();
                m_oMenu = null;
            }
        }
    }
}
