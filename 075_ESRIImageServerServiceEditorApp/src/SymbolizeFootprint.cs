/*
 * Defines three ArcMap commands that recolor the footprint layer of the image service definition
 * layer currently in context, plus a root-level menu that lists them. The framework first
 * constructs each command, and the constructor reads its display strings from
 * General.ResourceTable. It then calls OnCreate with the application hook, which goes into the
 * shared static General.ArcApp. Enabled follows General.CurrentServiceEditMode. On click, a
 * command fetches ContextISDefLayer, loads a named symbology document through Symbology and
 * applies it to the footprint layer. The three commands differ only in the document name, and one
 * also checks for a missing footprint layer.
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
    /// Applies the "StatusIDValueMap" symbology document to the context footprint layer; the fixed
    /// GUID keeps the COM identity stable across re-registration.
    /// </summary>
    [Guid("B7634550-DD62-3A7C-B98D-4ABEFBEECF56")]
    public class SymbolizeFootprintByStatus : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Run on COM registration; adds the class to the ArcMap commands component category so
        /// ArcMap can list it as a command.
        /// </summary>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        /// <summary>
        /// Reverses Reg, removing the class from the ArcMap commands category.
        /// </summary>
        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);
        }
        #endregion

        /// <summary>
        /// Polled by the framework to decide whether the button can be clicked; the command is
        /// greyed out whenever CurrentServiceEditMode returns false.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }

        public SymbolizeFootprintByStatus()
        {
            // Must run before the GetValue lookups below. Every command constructor in this file
            // does the same, so none of them depends on another having been created first.
            General.LoadResourceTable();
            // Display strings come from keys prefixed with the class name; the category key is
            // shared by all the commands, so they group together in ArcMap.
            this.m_caption = General.ResourceTable.GetValue("SymbolizeFootprintByStatus.Caption");
            this.m_category = General.ResourceTable.GetValue("CommandCatagory");
            this.m_message = General.ResourceTable.GetValue("SymbolizeFootprintByStatus.message");
            this.m_toolTip = General.ResourceTable.GetValue("SymbolizeFootprintByStatus.tooltip");
            this.m_name = General.ResourceTable.GetValue("SymbolizeFootprintByStatus.name");

            string[] names = this.GetType().Assembly.GetManifestResourceNames(); 
            if (names.GetLength(0) > 0)
            {
            } 
        }


        public override void OnCreate(object hook)
        {
            // The hook is the ArcMap application; each command's OnCreate reassigns the same
            // static field.
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                ISDefLayer cls;
                // With no definition layer in context, the click ends without any message.
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    cls = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                ESRI.ArcGIS.Carto.ILayer footprintLayer;
                // Passed straight to ApplySymbology below without a null check.
                footprintLayer = cls.FootprintLayer;
                Symbology symbo = new Symbology();
                // If LoadSymbologyDocument returns false, the layer keeps its current symbology
                // and no message is shown.
                if (symbo.LoadSymbologyDocument("StatusIDValueMap"))
                {
                    symbo.ApplySymbology(footprintLayer);
                }
            }
            catch(Exception ex)
            {
                // Every exception from the lookup, load or apply steps ends up here. The
                // "ResetSymbology.FailureMessage" format string receives the generic reason as {0}
                // and the exception text as {1}, and is shown as a warning with only an OK button.
                string reason = General.ResourceTable.GetValue("General.SymbologyFailureReason");
                string strMessage = General.ResourceTable.GetValue("ResetSymbology.FailureMessage");
                string strCaption = General.ResourceTable.GetValue("ResetSymbology.FailureCaption");
                System.Windows.Forms.MessageBox.Show(string.Format(strMessage, reason, ex.Message), strCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
            }
        }

    }

    /// <summary>
    /// Same flow as SymbolizeFootprintByStatus, but it loads the "RasterTypeValueMap" symbology
    /// document instead.
    /// </summary>
    [Guid("49A607FF-22D1-3EEF-B81A-4A15A5B1C3D5")]
    public class SymbolizeFootprintByType : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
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

        public override bool Enabled
        {
            get
            {
                // Enabled only while CurrentServiceEditMode returns true, like the other commands.
                return General.CurrentServiceEditMode();
            }
        }

        public SymbolizeFootprintByType()
        {
            // Loads the resource table before reading the type command's own caption, message,
            // tooltip and name keys.
            General.LoadResourceTable();
            this.m_caption = General.ResourceTable.GetValue("SymbolizeFootprintByType.Caption");
            this.m_category = General.ResourceTable.GetValue("CommandCatagory");
            this.m_message = General.ResourceTable.GetValue("SymbolizeFootprintByType.message");
            this.m_toolTip = General.ResourceTable.GetValue("SymbolizeFootprintByType.toolTip");
            this.m_name = General.ResourceTable.GetValue("SymbolizeFootprintByType.name");

            string[] names = this.GetType().Assembly.GetManifestResourceNames(); 
            if (names.GetLength(0) > 0)
            {
            } 
        }


        public override void OnCreate(object hook)
        {
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                ISDefLayer cls;
                // Without a definition layer in context, nothing happens.
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    cls = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                ESRI.ArcGIS.Carto.ILayer footprintLayer;
                footprintLayer = cls.FootprintLayer;
                Symbology symbo = new Symbology();
                // The document name is the only step that differs from the status command.
                if (symbo.LoadSymbologyDocument("RasterTypeValueMap"))
                {
                    symbo.ApplySymbology(footprintLayer);
                }
            }
            catch(Exception ex)
            {
                string reason = General.ResourceTable.GetValue("General.SymbologyFailureReason");
                string strMessage = General.ResourceTable.GetValue("ResetSymbology.FailureMessage");
                string strCaption = General.ResourceTable.GetValue("ResetSymbology.FailureCaption");
                System.Windows.Forms.MessageBox.Show(string.Format(strMessage, reason, ex.Message), strCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
            }
        }

    }

    /// <summary>
    /// Loads the "RasterIDValueMap" document. Unlike the other two footprint commands, it also
    /// stops when the definition layer has no footprint layer.
    /// </summary>
    [Guid("670BB309-FA08-3722-8949-D04E60690698")]
    public class SymbolizeFootprintByRandom : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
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

        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }

        public SymbolizeFootprintByRandom()
        {
            General.LoadResourceTable();
            this.m_caption = General.ResourceTable.GetValue("SymbolizeFootprintByRandom.Caption");
            this.m_category = General.ResourceTable.GetValue("CommandCatagory");
            this.m_message = General.ResourceTable.GetValue("SymbolizeFootprintByRandom.message");
            this.m_toolTip = General.ResourceTable.GetValue("SymbolizeFootprintByRandom.toolTip");
            this.m_name = General.ResourceTable.GetValue("SymbolizeFootprintByRandom.name");

            string[] names = this.GetType().Assembly.GetManifestResourceNames(); 
            if (names.GetLength(0) > 0)
            {
            } 
        }


        public override void OnCreate(object hook)
        {
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                ISDefLayer cls;
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    cls = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                ESRI.ArcGIS.Carto.ILayer footprintLayer;
                footprintLayer = cls.FootprintLayer;
                // A definition layer without a footprint layer ends the click quietly, before any
                // Symbology object is built.
                if (footprintLayer == null)
                {
                    return;
                }
                Symbology symbo = new Symbology();
                if (symbo.LoadSymbologyDocument("RasterIDValueMap"))
                {
                    symbo.ApplySymbology(footprintLayer);
                }
            }
            catch(Exception ex)
            {
                // Same warning text and formatting as the other commands: the reason goes in {0}
                // and the exception message in {1}.
                string reason = General.ResourceTable.GetValue("General.SymbologyFailureReason");
                string strMessage = General.ResourceTable.GetValue("ResetSymbology.FailureMessage");
                string strCaption = General.ResourceTable.GetValue("ResetSymbology.FailureCaption");
                System.Windows.Forms.MessageBox.Show(string.Format(strMessage, reason, ex.Message), strCaption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning); 
            }
        }

    }

    /// <summary>
    /// Root-level menu grouping the footprint commands. ArcMap reads Caption, Name and ItemCount,
    /// then calls GetItemInfo once for each position from 0 to ItemCount - 1.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("385477A1-2DC2-3599-8276-2B7BC72B525C")]
    public class SymbolizeFootprintMenu : ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IRootLevelMenu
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
                // Reads the table without calling LoadResourceTable itself, so the table must
                // already be loaded, for example by a command constructor.
                return General.ResourceTable.GetValue("SymbolizeFootprintMenu.Caption");
            }
        }

        public void GetItemInfo(int pos, ESRI.ArcGIS.SystemUI.IItemDef itemDef)
        {
            // Maps a position to a ProgID; for example, pos 2 yields the status command. Items 0–3
            // use this namespace's qualified class names, and item 4 uses the "ImageServiceTool"
            // prefix. Each ID must match the ProgID its command is registered under. Any other
            // position leaves itemDef unchanged.
            switch (pos)
            {
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SymbolizeFootprintByPixelSize";
                    break;
                case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SymbolizeFootprintByType";
                    break;
                case 2:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SymbolizeFootprintByStatus";
                    break;
                case 3:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SymbolizeFootprintByRandom";
                    break;
                case 4:
                    itemDef.ID = "ImageServiceTool.ResetSymbolizeFootprint";
                    break;
                default:
                    break;
            }
        }

        public int ItemCount
        {
            // Must equal the number of cases in GetItemInfo. A larger value would reach the
            // default branch and produce items with no ID.
            get { return 5; }
        }

        public string Name
        {
            // Fixed internal name that is not read from the resource table, unlike Caption.
            get { return "SymbolizeFootprintMenu"; }
        }

    }
}
