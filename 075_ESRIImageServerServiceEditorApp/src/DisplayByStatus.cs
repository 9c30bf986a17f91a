/*
 * Filters the footprint layer of the context image service to one StatusID value chosen in a
 * general dialog. OnClick collects the distinct StatusID values through
 * General.GetUniqueValuesByField and builds a small XML definition whose Field element offers them
 * as a list, with the first as the default. It shows that definition with
 * General.ShowGeneralDialog and sets the footprint layer's definition expression to StatusID =
 * <number>. The active view is then redrawn so only the matching footprints are drawn.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Utility.CATIDs;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using ESRI.ArcGIS.Carto;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;
using System.Collections;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Guid("AB1C6D1A-8400-3E51-AA69-54A178CD2370")]
    [CLSCompliant(false)]
    public class DisplayByStatus : BaseCommand
    {
        #region COM Registration Function(s)

        /// <summary>
        /// Registers the class in the ArcMap commands component category; UnReg removes it again.
        /// </summary>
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

        #endregion

        public override bool Enabled
        {
            get
            {
                // The command is offered only while General.CurrentServiceEditMode reports true.
                return General.CurrentServiceEditMode();
            }
        }
        public DisplayByStatus()
        {

            // The resource table has to be loaded before the caption, category, message, tooltip
            // and name are read from it.
            General.LoadResourceTable();

            // define the base class members
            m_caption = General.ResourceTable.GetValue("DisplayByStatus.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("DisplayByStatus.message");
            m_toolTip = General.ResourceTable.GetValue("DisplayByStatus.tooltip");
            m_name = General.ResourceTable.GetValue("DisplayByStatus.name");

            string[] names = GetType().Assembly.GetManifestResourceNames();
            if (names.GetLength(0) > 0)
            {
            }

        }
        public override void OnCreate(object hook)
        {
            General.ArcApp = (IApplication)hook;
        }

        public override void OnClick()
        {

            try
            {

                ImageService pImageService;
                pImageService = (ImageService)General.GetApplication().ContextISDefLayer.ImageService;
                // A null image service ends the command before any dialog opens.
                if (pImageService == null) return;

                Hashtable ht = new Hashtable();
                

                string strValue = "";
                string defList, defVal;

                defVal = "";
                // The unique values come back in strValue by reference as entries that are each
                // followed by a semicolon; a null string ends the command.
                ht = General.GetUniqueValuesByField((ILayer)NewLateBinding.LateGet(pImageService.ServiceLayer, null, "FootprintLayer", new object[0], null, null, null), "StatusID", ref strValue);
                if (strValue == null) return;

                // The list spliced into Field_LIST_ here keeps its trailing separator until it is
                // overwritten with the trimmed list below.
                defList = "<SelectByRasterType>\n" +
                    " <Field Field_DESCRIPTION_ = \" Status \"" +
                    " Field_VALIDATIONRULE_ = \"_LIST_NS_\"" +
                    " Field_LIST_=\"" + strValue + "\"/>\n" +
                    "</SelectByRasterType>";


                if (strValue.Trim() != "")
                {
                    // Dropping the trailing separator and taking the first entry gives the
                    // default: "1;2;" becomes "1;2" with the default "1".
                    strValue = strValue.Substring(0, strValue.Length - 1);
                    string[] astrValues = strValue.Split(';');
                    defVal = ((string)astrValues.GetValue(0));
                }



                // set the default method = "Create a new selection"
                string defaultMethod;
                // The selection count on the footprint layer picks the method label, which is
                // written only where the definition has a Method element.
                IFeatureSelection pFSel = (IFeatureSelection)NewLateBinding.LateGet(pImageService.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null);
                ISelectionSet pSelSet = pFSel.SelectionSet;
                if (pSelSet.Count == 0)
                {
                    defaultMethod = "Create a new selection";
                }
                else
                {
                    defaultMethod = "Add to current selection";
                }

                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.XmlResolver = null;
                xmlDoc.LoadXml(defList);
                

                if (xmlDoc.SelectSingleNode("//Method") != null)
                { xmlDoc.SelectSingleNode("//Method").InnerText = defaultMethod; }

                // The Field element and its list attribute are not checked, because the definition
                // built above always contains them.
                xmlDoc.SelectSingleNode("//Field").InnerText = defVal;
                
                xmlDoc.SelectSingleNode("//Field/@Field_LIST_").InnerText = strValue;

                //display the dialog
                string xmlDefStr;
                // The dialog returns the edited definition as XML; a null or empty result ends the
                // command without touching the layer.
                xmlDefStr = General.ShowGeneralDialog("Display By RasterType", xmlDoc.OuterXml, "");
                if (xmlDefStr == null) return;
                if (xmlDefStr == "") return;

                xmlDoc.LoadXml(xmlDefStr);

                IFeatureLayer pFeatLayer;
                IFeatureSelection pFeatSel;
                IFeatureLayerDefinition pFeatLayDef;

                ISDefLayer pLayer;

                // The context layer is read again here, and the command stops if there is none.
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    pLayer = General.GetApplication().ContextISDefLayer;
                }
                else
                { return; }

                pFeatLayer = (IFeatureLayer)pLayer.FootprintLayer;
                pFeatSel = (IFeatureSelection)pFeatLayer;
                pFeatLayDef = (IFeatureLayerDefinition)pFeatLayer;
                

                if (xmlDoc.SelectSingleNode("//Field") != null)
                {
                    // Conversion.Val reads the leading number of the chosen text, so the
                    // expression is numeric and unquoted: "2" gives StatusID = 2, and text with no
                    // leading number gives StatusID = 0.
                    pFeatLayDef.DefinitionExpression = "StatusID = " + Conversion.Val(xmlDoc.SelectSingleNode("//Field").InnerText) + ""; 
                }
                

                IMxDocument pMxdoc;
                pMxdoc = (IMxDocument)General.GetAppRef().Document;
                // Redrawing the active view shows the new filter.
                if (pMxdoc != null) { pMxdoc.ActiveView.Refresh(); } 
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box with the class name and are not passed on to
                // the host.
                Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString(), MsgBoxStyle.OkOnly, null);

            }
        }
    }
}
