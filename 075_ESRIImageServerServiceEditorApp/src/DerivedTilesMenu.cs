/*
 * Describes a top-level menu whose caption and name are looked up in the shared resource table,
 * and which holds a single entry pointing to a command by its string ID. The static register and
 * unregister functions add the class to, or remove it from, the MxCommands category when the
 * assembly is registered with COM.
 */
using System;

using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Framework;

using ESRI.ImageServer.GeneralUtility;
using System.Runtime.InteropServices;

namespace ESRI.ImageServer.ServiceEditorApp
{
  [System.CLSCompliant(false), Guid("EC34D101-7C49-3A41-BA45-49EDC70C3186")]
  public class DerivedTilesMenu : IMenuDef, IRootLevelMenu
  {
    #region IMenuDef Members

    public string Caption
    {
      get { return General.ResourceTable.GetValue("DerivedTilesMenu.Caption"); }
    }

    /// <summary>
    /// Only position 0 sets an ID; any other position leaves itemDef untouched.
    /// </summary>
    public void GetItemInfo(int pos, IItemDef itemDef)
    {
      switch (pos)
      {
        case 0:
          itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.DerivedTilesItems";
          break;
      }
    }

    public int ItemCount
    {
      // Must stay equal to the number of cases handled in GetItemInfo.
      get { return 1; /* The number of items in the menu. */}
    }

    public string Name
    {
      get { return General.ResourceTable.GetValue("DerivedTilesMenu.Name"); }
    }

    #endregion

    /// <summary>
    /// Called during COM registration with this class's registry key.
    /// </summary>
    [ComRegisterFunction()]
    public static void Reg(string regKey)
    {
      ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
    }

    [ComUnregisterFunction()]
    public static void UnReg(string regKey)
    {
      ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
    }
  }
}
