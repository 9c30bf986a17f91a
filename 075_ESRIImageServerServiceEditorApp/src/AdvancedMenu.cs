/*
 * Defines a root-level ArcMap menu that lists nine service editor commands by their command IDs.
 * The framework reads ItemCount, then calls GetItemInfo for each position from 0 to 8 to fill in
 * that entry, and reads Caption from the shared resource table. The COM registration hooks add the
 * class to the ArcMap command category or remove it.
 */
using Microsoft.VisualBasic;
using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Utility.CATIDs;

namespace ESRI.ImageServer.ServiceEditorApp
{

#region "Class AdvancedMenu"

	[Guid("E2A09AA1-4550-3E14-A239-FD9AD5C78152")]
	[CLSCompliant(false)]
	public class AdvancedMenu : IMenuDef, IRootLevelMenu
	{

		
		
		[ComRegisterFunction()]
		public static void Reg(string regKey)
		{
			MxCommands.Register(regKey);
		}
		
		[ComUnregisterFunction()]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
		
		public string Caption
		{
			get
			{
				return General.ResourceTable.GetValue("AdvancedMenu.Caption");
			}
		}
		
		 
		/// <summary>
		/// Each position maps to a fixed command ID. Setting Group to true starts a new separator
		/// group at that item, so separators appear before AddRaster, Rebuild and SaveServiceAs. A
		/// position outside 0 to 8 leaves itemDef unchanged.
		/// </summary>
		public void GetItemInfo(int pos, IItemDef itemDef)
		{
			switch (pos) {
				case 0:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.NewService";
					break;
				case 1:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.AddRaster";
					itemDef.Group = true;
					break;
				case 2:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RemoveRaster";
					break;
				case 3:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.RPDefEditor";
					break;
				case 4:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SynchronizeRPDef";
					break;
				case 5:
					itemDef.Group = true;
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.Rebuild";
					break;
				case 6:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.Optimize";
					break;
				case 7:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.CompileService";
					break;
				case 8:
					itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SaveServiceAs";
					itemDef.Group = true;
					break;
			}
		}
		
		
		public int ItemCount
		{
			get
			{
				// This must equal the highest case in GetItemInfo plus one. Raising it without
				// adding a case produces entries with no ID.
				return 9;
			}
		}

		public string Name
		{
			get
			{
				return "AdvancedMenu";
			}
		}
	}
	
#endregion
}
