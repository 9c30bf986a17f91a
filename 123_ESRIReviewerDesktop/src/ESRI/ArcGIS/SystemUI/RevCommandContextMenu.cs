/*
 * Builds a Windows Forms context menu whose entries run ArcGIS commands. SetApplication must be
 * called first, because AddCommand throws when no application is set, and each added item passes
 * that application to its command's OnCreate. AddToolBar reads each item definition of a toolbar
 * definition, creates the command object from its CLSID and adds it, putting a separator before
 * any item that begins a group. On dispose, every item in the menu is disposed before the base
 * menu.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.SystemUI
{
	[ComVisible(false)]
	public class RevCommandContextMenu : ContextMenuStrip
	{
		/// <summary>
		/// Set only through SetApplication and stays null until then.
		/// </summary>
		protected IApplication m_ipApp = null;

		public RevCommandContextMenu()
		{
			this.Renderer = new RevArcGISContextMenuRenderer();
		}
		public RevCommandContextMenu(System.ComponentModel.IContainer container)
			: base(container)
		{
			this.Renderer = new RevArcGISContextMenuRenderer();
		}

		#region Public Methods
        public void SetApplication(IApplication ipApp)
        {
            m_ipApp = ipApp;
        }
        
        public void AddToolBar(IToolBarDef ipToolBar)
        {
            int i = 0;
            for (i = 0; i < ipToolBar.ItemCount; i++)
            {
                // A new definition object is created for each index so that GetItemInfo fills a
                // clean instance for item i.
                IItemDef itemDef = new ESRI.ArcGIS.SystemUI.ItemDefClass();
                ipToolBar.GetItemInfo(i, itemDef);
                
                ESRI.ArcGIS.SystemUI.IItemDefAdmin itemInfoAdmin = itemDef as ESRI.ArcGIS.SystemUI.IItemDefAdmin;
                // IsGroup decides the separator: for a toolbar whose items report false, true,
                // false, the menu becomes command, separator, command, command.
                this.AddCommand(GetCommandFromInfo(itemInfoAdmin), itemInfoAdmin.IsGroup());
            }
        }

        private ICommand GetCommandFromInfo(ESRI.ArcGIS.SystemUI.IItemDefAdmin ipItemInfoAdmin)
        {
            // The 'as' cast gives null when the created object does not implement ICommand.
            return ESRI.Reviewer.Engine.RegistryHelper.CreateObjectFromCLSID(ipItemInfoAdmin.GetCLSID()) as ICommand;
        }
		
		public virtual void AddCommand(ICommand ipCommand)
		{
            if (m_ipApp == null)
                throw new Exception("Unable to add command because no application is set.");
			RevCommandMenuItem menuItem = new RevCommandMenuItem();
            menuItem.SetCommand(ipCommand, m_ipApp);
			this.Items.Add(menuItem);
		}

        public virtual void AddCommand(ICommand ipCommand, bool blnBeginsGroup)
        {
            // The separator is added before the command, so the group begins with this item.
            if (blnBeginsGroup)
                AddLine();

            this.AddCommand(ipCommand);
        }

        public void AddLine()
        {
            this.Items.Add(new ToolStripSeparator());
        }
		#endregion

        #region overriden methods from Base class

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The items are disposed only on the disposing path, and before base.Dispose runs.
                for (int i = 0; i < this.Items.Count; i++)
                {
                    this.Items[i].Dispose();
                }
            }

            base.Dispose(disposing);
        }
        #endregion

		#region Designer Generated Code
		private void InitializeComponent()
		{
		}
		#endregion
	}
}
