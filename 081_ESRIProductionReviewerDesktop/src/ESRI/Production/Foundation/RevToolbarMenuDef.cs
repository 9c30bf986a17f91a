/*
 * Defines a COM-registered menu for the ArcGIS desktop framework that lists six existing commands
 * by their program IDs. The framework reads Caption, Name and ItemCount, then calls GetItemInfo
 * for each position to fill in that item. The COM register and unregister hooks add the class to,
 * or remove it from, the MxCommandBars category.
 */
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.Production.Reviewer.Desktop;
using System;
using System.Runtime.InteropServices;

namespace ESRI.Production.Foundation
{
    /// <summary>
    /// This fixed GUID is the class identity that COM registration writes to the registry, so
    /// changing it makes the framework see a different menu.
    /// </summary>
    [Guid("F1DBC2E0-DCC6-4856-BA21-F535D19DED87")]
	  [ClassInterface(ClassInterfaceType.None)]
	  public class RevToolbarMenuDef : ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IRootLevelMenu
	  {
		
		  #region Constructor
		  public RevToolbarMenuDef() { }
		  #endregion
        

        #region COM Registration Function(s)
        [ComRegisterFunction()]
        private static void Reg( string regKey ) 
        {
            MxCommandBars.Register( regKey );
        }

        [ComUnregisterFunction()]
        private static void Unreg( string regKey ) 
        {
            MxCommandBars.Unregister( regKey );
        }
        #endregion

        public string Caption
        {
            get { return ReviewerDesktopDotNet.RevToolbarMenuCaption; }
        }
        public void GetItemInfo(int pos, IItemDef itemDef)
        {
           try
           {
                // Each position from 0 to 5 sets only the command ID and the group flag. Any other
                // position leaves itemDef unchanged, so these cases must stay in step with
                // ItemCount.
                switch (pos)
                {
                    case 0: //Create Index grid wizard
                        {

                            itemDef.ID = "ESRI.Production.Reviewer.Desktop.CreateGridWizardCommand";
                            itemDef.Group = false;
                            break;
                        }
                    case 1: //Import check table
                        {
                            itemDef.ID = "pltsReviewerDesktopCOM.RevTableImportCmd";
                            itemDef.Group = false;
                            break;
                        }
                    case 2: // Feature count
                        {
                            itemDef.ID = "ReviewerDesktopCOM.RevFeatureCount";
                            itemDef.Group = false;
                            break;
                        }
                    case 3: //Select named feature
                        {
                            itemDef.ID = "ReviewerDesktopCOM.RevSelNamedFeat";
                            // Setting Group to true makes this item start a new group, so the menu
                            // shows a separator above the select-named-feature command.
                            itemDef.Group = true;
                            break;
                        }
                    case 4: //Compare versions
                        {
                            itemDef.ID = "pltsReviewerDesktopCOM.VersionDifferenc";
                            itemDef.Group = false;
                            break;
                        }
                    case 5: //Baseline Error Tool
                        {
                            itemDef.ID = "ESRI.Production.Reviewer.Desktop.PAAT.PAATToolbarCMD";
                            itemDef.Group = false;
                            break;
                        }
                }
            }
            catch (Exception ex)
            {
                // Any failure while setting the item goes to the shared handler with this label
                // instead of reaching the framework.
                ESRI.Production.Engine.ExceptionHandler.HandleException("Reviewer toolbar Menu Def", ex);
            }
        }

        public int ItemCount
        {
            // The framework asks for positions 0 through ItemCount - 1, so this value must equal
            // the number of cases in GetItemInfo.
            get { return 6; }
        }

        public string Name
        {
            get { return "Production_ReviewerToolbarMenu"; }
        }
	  }
}
