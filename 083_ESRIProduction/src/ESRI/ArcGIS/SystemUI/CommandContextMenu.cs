/*
 * Context menu with ArcGIS-style rendering that turns ArcGIS commands into menu items.
 * SetApplication must be called before adding commands, since each item is created against that
 * application. AddToolBar adds a toolbar definition's items in order and inserts a separator
 * before each one flagged as starting a group. Disposing the menu disposes all its items.
 */
using System;
using System.Windows.Forms;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Controls;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;

namespace ESRI.ArcGIS.SystemUI
{
    /// <summary>
    /// Summary description for CommandContextMenu.
    /// </summary>
    [ComVisible(false)]
    public class CommandContextMenu : ContextMenuStrip
    {
        protected IApplication m_ipApp = null;

        public CommandContextMenu()
        {
            this.Renderer = new ArcGISContextMenuRenderer();
        }

        public CommandContextMenu(System.ComponentModel.IContainer container) : base(container) 
        {
            this.Renderer = new ArcGISContextMenuRenderer();
        }

        public void SetApplication(IApplication ipApp)
        {
            m_ipApp = ipApp;
        }

        public void AddToolBar(ESRI.ArcGIS.SystemUI.IToolBarDef ipToolBar)
        {
            int i = 0;
            for (i = 0; i < ipToolBar.ItemCount; i++)
            {
                IItemDef ipItemInfo = new ItemDefClass();
                ipToolBar.GetItemInfo(i, ipItemInfo);
                IItemDefAdmin ipItemInfoAdmin = ipItemInfo as IItemDefAdmin;
                // Each command is created from the item's CLSID; the object is passed on as null
                // if it is not an ICommand.
                AddCommand(GetCommandFromInfo(ipItemInfoAdmin), ipItemInfoAdmin.IsGroup());
            }
        }

        private ICommand GetCommandFromInfo(IItemDefAdmin ipItemInfoAdmin)
        {
            object pCmd = RegistryHelper.CreateObjectFromCLSID(ipItemInfoAdmin.GetCLSID());
            return pCmd as ICommand;
        }

        /// <summary>
        /// Adds the command to the context menu.
        /// </summary>
        /// <param name="ipCommand">The command to add to the context menu.</param>
        public virtual void AddCommand(ICommand ipCommand)
        {
            // Throws when no application has been set, because each item needs the application to
            // create its command.
            if (null == m_ipApp)
                throw new Exception("Unable to add command because no application is set.");

            CommandMenuItem item = new CommandMenuItem();
            item.SetCommand(ipCommand, m_ipApp);
            this.Items.Add(item);
        }

        /// <summary>
        /// Adds the command to the context menu.
        /// </summary>
        /// <param name="ipCommand">The command to add to the context menu.</param>
        /// <param name="blnBeginsGroup">If <i>true</i> the item will begin a group in the menu.</param>
        public virtual void AddCommand(ICommand ipCommand, bool blnBeginsGroup)
        {
            // The separator is added before the command, so it sits at the start of the new group.
            if (blnBeginsGroup)
                AddLine();

            AddCommand(ipCommand);
        }

        public void AddLine()
        {
            this.Items.Add(new ToolStripSeparator());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing each item lets command menu items release their commands.
                for (int i = 0; i < this.Items.Count; i++)
                    this.Items[i].Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
