// Stands in for the control suite's toolbars manager (Infragistics.Win.UltraWinToolbars.UltraToolbarsManager): it
// holds the tools by key, shows the popup menu tool a drop-down button names, and raises ToolClick when a tool
// shown from it is clicked.
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Owns the tools and passes itself to their collection, so added tools report clicks back as
    /// ToolClick. Show opens the popup menu tool named by a drop-down button's PopupItemKey,
    /// ignoring other owners and unknown keys; Close shuts it.
    /// </summary>
    public class UltraToolbarsManager : UltraComponentControlManagerBase, ISupportInitialize, IPopupItemProvider
    {
        private ToolsCollection m_oTools;
        private PopupMenuTool m_oOpenPopup;

        public UltraToolbarsManager()
        {
            m_oTools = new ToolsCollection(this);
        }

        public UltraToolbarsManager(IContainer container)
            : this()
        {
            if (container != null)
                container.Add(this);
        }

        public event ToolClickEventHandler ToolClick;

        public ToolsCollection Tools
        {
            get { return m_oTools; }
        }

        public int DesignerFlags { get; set; }

        public ContainerControl DockWithinContainer { get; set; }

        public int ShowFullMenusDelay { get; set; }

        internal void OnToolClick(ToolBase tool)
        {
            if (ToolClick != null)
                ToolClick(this, new ToolClickEventArgs(tool));
        }

        public void Show(Control owner)
        {
            UltraDropDownButton button = owner as UltraDropDownButton;
            if (button == null || string.IsNullOrEmpty(button.PopupItemKey) || !m_oTools.Exists(button.PopupItemKey))
                return;
            m_oOpenPopup = m_oTools[button.PopupItemKey] as PopupMenuTool;
            if (m_oOpenPopup != null)
                m_oOpenPopup.Show(owner);
        }

        public void Close()
        {
            if (m_oOpenPopup != null)
                m_oOpenPopup.Close();
            m_oOpenPopup = null;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
