using System;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;

namespace ESRI.ImageServer.ServiceEditorApp
{

	/// <summary>
	/// Summary description for Optimize.
	/// </summary>
	[Guid("1B460FC2-9531-30E5-93A2-ADF13508B065")]
	[CLSCompliant(false)]
	public class Optimize : IMenuDef, IRootLevelMenu
	{
        string IMenuDef.Caption { get { return get_Caption(); } }
        int IMenuDef.ItemCount { get { return get_ItemCount(); } }
        string IMenuDef.Name { get { return get_Name(); } }

		public Optimize()
		{
		}
		[ComRegisterFunction()]
		public static void Reg(string regKey) 
		{
			ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
		}

        #region Private Methods

        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion Private Methods

        #region Overridden Class Methods

        // Called to ask for the caption to be shown in the menu
		public string get_Caption() 
        {
            return General.ResourceTable.GetValue("Optimize.Caption");
		}

		// Called to have ArcGIS ask for the count of items in the menu. 
		public int get_ItemCount() 
        {
			// The count must match the three cases in GetItemInfo.
			return 3;
		}

		// Called to have the name of the root menu item
		public string get_Name() 
        {
            // A null name is returned, so the menu has no name for lookup.
            string system_default_name = null;
            return system_default_name;
		}
		// Called to have the individual items for the menu 
		public void GetItemInfo(int pos, IItemDef itemDef) 
        {
			switch (pos) 
            {
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DerivedTilesMenu";
                    break;

				case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.ServiceOverviews";
					break;

                case 2:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DerivedRasters";
                    break;
			}
		}

		#endregion
	}
}
