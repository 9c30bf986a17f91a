/*
 * Describes a root-level menu of six command entries, each given by a command id string, for the
 * host's command bar framework. The host reads ItemCount and then calls GetItemInfo for each
 * position. Reg and Unreg add and remove the class from the command bar registration while COM
 * registration runs.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.DataSourcesGDB;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.SystemUI;

using ESRI.ArcGIS.ADF.CATIDs;

namespace ESRI.Reviewer.Desktop
{
  [ClassInterface(ClassInterfaceType.None)]
  [Guid("F1DBC2E0-DCC6-4856-BA21-F535D19DED87")]
  public class RevToolbarMenuDef : IMenuDef, IRootLevelMenu
  {
    #region IMenuDef Members

    #region constructors
    public RevToolbarMenuDef()
    {
    }
    #endregion


    [ComRegisterFunction]
    private static void Reg(string regKey)
    {   
        MxCommandBars.Register(regKey);
    }

    [ComUnregisterFunction()]
    private static void Unreg(string regKey) 
    {
        MxCommandBars.Unregister(regKey);
    }

    public string Caption
    {
      get
      {
        // The caption text comes from the localized resource class.
        return ESRI.Reviewer.Desktop.ReviewerDesktopDotNet.RevToolbarMenuCaption;
      }
    }

    /// <summary>
    /// Positions 0 to 5 match ItemCount, and any other position leaves itemDef untouched. Only
    /// position 3 sets Group to true, which starts a new group at that entry.
    /// </summary>
    public void GetItemInfo(int pos, IItemDef itemDef)
    {
      try
      {
        switch (pos)
        {
          case 0:
            itemDef.ID = "ESRI.Reviewer.Desktop.CreateGridWizardCommand";
            itemDef.Group = false;
            break;
          case 1:
            itemDef.ID = "pltsReviewerDesktopCOM.RevTableImportCmd";
            itemDef.Group = false;
            break;
          case 2:
            itemDef.ID = "ReviewerDesktopCOM.RevFeatureCount";
            itemDef.Group = false;
            break;
          case 3:
            itemDef.ID = "ReviewerDesktopCOM.RevSelNamedFeat";
            itemDef.Group = true;
            break;
          case 4:
            itemDef.ID = "pltsReviewerDesktopCOM.VersionDifferenc";
            itemDef.Group = false;
            break;
          case 5:
            itemDef.ID = "ESRI.Reviewer.Desktop.PAAT.PAATToolbarCMD";
            itemDef.Group = false;
            break;

          default:
            break;
        }
      }
      catch (System.Exception ex)
      {
      }
    }

    public int ItemCount
    {
      // Must stay equal to the number of positions handled in GetItemInfo.
      get { return 6; }
    }

    public string Name
    {
      get { return "Production_ReviewerToolbarMenu"; }
    }

    #endregion
  }
}
