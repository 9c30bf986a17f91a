/*
 * Defines an ArcMap command that recolors the seamline layer of the image service definition layer
 * in context, and a root-level menu that offers it with a reset command. The command's constructor
 * reads display strings from General.ResourceTable, and OnCreate stores the hook in the shared
 * General.ArcApp. Enabled follows General.CurrentServiceEditMode, and OnClick loads the
 * "RasterIDValueMap" symbology document and applies it. The menu supplies ProgIDs by position
 * only.
 */
using System;
using Microsoft.VisualBasic;
using ESRI.ArcGIS.Utility;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.SystemUI;
using ESRI.ImageServer.ServiceEditor;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// Applies "RasterIDValueMap" symbology to the seamline layer; the fixed GUID keeps its COM
    /// identity stable.
    /// </summary>
    [Guid("0B38FD12-2848-3E1C-A42F-12D4B7415A64")]
    public class SymbolizeSeamLineByRandom : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Run on COM registration; adds the class to the ArcMap commands component category.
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
        #endregion

        public override bool Enabled
        {
            get
            {
                // Greyed out whenever CurrentServiceEditMode returns false.
                return General.CurrentServiceEditMode();
            }
        }

        public SymbolizeSeamLineByRandom()
        {
            // Must run before the resource lookups that follow.
            General.LoadResourceTable();
            this.m_caption = General.ResourceTable.GetValue("SymbolizeSeamLineByRandom.Caption");
            this.m_category = General.ResourceTable.GetValue("CommandCatagory");
            this.m_message = General.ResourceTable.GetValue("SymbolizeSeamLineByRandom.message");
            this.m_toolTip = General.ResourceTable.GetValue("SymbolizeSeamLineByRandom.toolTip");
            this.m_name = General.ResourceTable.GetValue("SymbolizeSeamLineByRandom.name");

            string[] names = this.GetType().Assembly.GetManifestResourceNames(); 
            if (names.GetLength(0) > 0)
            {
            } 
        }


        public override void OnCreate(object hook)
        {
            // Reassigns the static application field shared with the footprint commands.
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                ISDefLayer cls;
                // With no definition layer in context, the click ends silently.
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    cls = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                ESRI.ArcGIS.Carto.ILayer seamlineLayer;
                seamlineLayer = cls.SeamlineLayer;
                // A definition layer without a seamline layer ends the click before a Symbology
                // object is built.
                if (seamlineLayer == null)
                {
                    return;
                }
                Symbology symbo = new Symbology();
                // Same document as SymbolizeFootprintByRandom; if loading returns false, the
                // seamline layer is left as it is.
                if (symbo.LoadSymbologyDocument("RasterIDValueMap"))
                {
                    symbo.ApplySymbology(seamlineLayer);
                }
            }
            catch(Exception ex)
            {
                // Any failure shows the shared warning, with the reason as {0} and the exception
                // text as {1}.
                string reason = General.ResourceTable.GetValue("General.SymbologyFailureReason");
                string strMessage = General.ResourceTable.GetValue("ResetSymbology.FailureMessage");
                string strCaption = General.ResourceTable.GetValue("ResetSymbology.FailureCaption");
                System.Windows.Forms.MessageBox.Show(string.Format(strMessage, reason, ex.Message), strCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
            }
        }

    }

    /// <summary>
    /// Root-level menu with two items; ArcMap calls GetItemInfo for positions 0 and 1.
    /// </summary>
    [Guid("6B382777-E3FD-36C3-8645-521A97342D43")]
    [CLSCompliant(false)]
    public class SymbolizeSeamlineMenu : ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IRootLevelMenu
    {
        #region COM Registration Function(s)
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
        #endregion

        public string Caption
        {
            get
            {
                return General.ResourceTable.GetValue("SymbolizeSeamlineMenu.Caption");
            }
        }

        public void GetItemInfo(int pos, ESRI.ArcGIS.SystemUI.IItemDef itemDef)
        {
            // Position 0 is the random seamline command and position 1 is the reset command; other
            // positions leave itemDef unchanged.
            switch (pos)
            {
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SymbolizeSeamLineByRandom";
                    break;
                case 1:
                    // This must match the ProgID the reset command is registered under.
                    itemDef.ID = "ImageServiceTool.ResetSymbolizeSeamline";
                    break;
                default:
                    break;
            }
        }

        public int ItemCount
        {
            // Must match the two cases handled in GetItemInfo.
            get { return 2; }
        }

        public string Name
        {
            get { return "SymbolizeSeamlineMenu"; }
        }

    }

}
