using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// The GUID is the COM class identity that registration records; changing it registers the menu
    /// as a new command.
    /// </summary>
    [Guid("A3612836-2640-3FB9-96FC-FC29286EE4DD")]
    [CLSCompliant(false)]
	public class RasterProcessMenu : IMenuDef, IRootLevelMenu
	{
		public RasterProcessMenu()
		{
		}


		#region COM Registration Function(s)
        /// <summary>
        /// Registers the specified reg key.
        /// </summary>
        /// <param name="regKey">The reg key.</param>
		[ComRegisterFunction()]
		static public void Reg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

        /// <summary>
        /// Uns the reg.
        /// </summary>
        /// <param name="regKey">The reg key.</param>
        [ComUnregisterFunction()]
		static public void UnReg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
		}
		#endregion

		#region Overridden Class Methods
        /// <summary>
        /// The caption
        /// </summary>
		public string Caption
		{
			get
			{
				return General.ResourceTable.GetValue("RasterProcessMenu.Caption");
			}
		}

		/// <summary>
		/// The item info
		/// </summary>
		/// <param name="pos">The position of the item.</param>
        /// <param name="itemDef">The item def.</param>
		public void GetItemInfo (int pos, IItemDef itemDef)
		{
			switch (pos)
			{
					// There are 2 items in the menu
				case 0: // first menu item
					// Each pos maps to a command by its ProgID string, so renaming that class or
					// its namespace breaks the menu item.
					itemDef.ID="ESRI.ImageServer.ServiceEditorApp.RasterProcessMenuItems";
					break;
				case 1: // second menu item
					itemDef.ID="ESRI.ImageServer.ServiceEditorApp.GenerateRPDefs";
					// Group starts a separator before the second item.
					itemDef.Group=true;
					break;
			}
		}


		/// <summary>
		/// The item count
		/// </summary>
		public int ItemCount
		{
			get
			{
				// Must match the cases in GetItemInfo; a larger count leaves an item whose ID is
				// never set.
				return 2;
			}
		}

		/// <summary>
		/// The name
		/// </summary>
		public string Name
		{
			get
			{
				return General.ResourceTable.GetValue("RasterProcessMenu.Name");
			}
		}

        #endregion
    }
}
