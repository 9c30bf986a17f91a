/*
 * Lets the user pick a pixel size from those present in the footprint layer, then filters that
 * layer by the query the pixel-size form returns. OnClick gathers the unique pixel sizes through
 * General.GetUniQuePixelSize and puts in front of them the size that General.GetCalculatedPSAndAoi
 * computes from the service's spatial reference and the map document. It writes that list, a
 * default value and a default range query into the ServiceEditor.xadef file in the application
 * folder. Then it shows the SelectByPixelSize form, parses the XML from PixelSizeOptions and
 * applies its Query element with the local decimal separator turned into a point. OnClick_Old
 * takes the query directly from a text box in FrmDisplayByPixelSize instead.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Utility.CATIDs;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ImageServer.GeneralUtility;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ImageServer.ServiceEditorUI;
using System.Collections;
using ESRI.ArcGIS.Geodatabase;
using System.Xml;
using System.IO;

namespace ESRI.ImageServer.ServiceEditorApp
{
    [Guid("F2FD9457-4D79-3D1E-BED1-BF22839AECF3")]
    [CLSCompliant(false)]
    public class DisplayByPixelSize : BaseCommand
    {
        public Status Status;

        #region COM Registration Function(s)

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
                 return General.CurrentServiceEditMode();
            }
        }
        public DisplayByPixelSize()
        {
            Status = new Status();

            General.LoadResourceTable();

            // define the base class members
            m_caption = General.ResourceTable.GetValue("DisplayByPixelSize.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("DisplayByPixelSize.message");
            m_toolTip = General.ResourceTable.GetValue("DisplayByPixelSize.tooltip");
            m_name = General.ResourceTable.GetValue("DisplayByPixelSize.name");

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
                Status.Clear(GetType().ToString() + ".OnClick");

                // The definition file is looked up in the application's special folder; if it is
                // missing, the command returns without doing anything.
                string strXadefPath = Path.Combine(SystemUtility.GetSpecialFolderPath(SystemUtility.SpecialFolderPath.Application), "ServiceEditor.xadef");
                if (!File.Exists(strXadefPath)) return;

                XmlDocument pDocument = new XmlDocument();
                // With XmlResolver set to null, the loads below do not resolve external entities
                // or DTDs.
                pDocument.XmlResolver = null;

                if (General.GetApplication().ContextISDefLayer == null) return;
                if (General.GetApplication().ContextISDefLayer.ImageService == null) return;

                ImageService pImageService;
                pImageService = (ImageService)General.GetApplication().ContextISDefLayer.ImageService;
                if (pImageService == null) return;

                ISDefLayer pLayer;
                ILayer pFPLayer;
                Hashtable htPixelSize;

                String strField;
                String strFieldValuesList;
                
                Double dPixelSize = 0;
                Double dAOI;

                IMxDocument pMxdoc;

                pMxdoc = (IMxDocument)General.GetAppRef().Document;

                htPixelSize = new Hashtable();
                strFieldValuesList = "";

                // The footprint layer is read from the service layer object by late binding,
                // because that object's type is not bound at compile time here.
                pFPLayer = (ILayer)NewLateBinding.LateGet(pImageService.ServiceLayer, null, "FootprintLayer", new object[0], null, null, null);

                // GetUniQuePixelSize fills strFieldValuesList by reference. The code below treats
                // the list as values that are each followed by a semicolon, and a null list ends
                // the command.
                htPixelSize = General.GetUniQuePixelSize(pFPLayer, ref strFieldValuesList);

                if (strFieldValuesList == null) return;

                // GetCalculatedPSAndAoi sets dPixelSize by reference. A nonzero result is rounded
                // to two places and put at the front of the list, so it becomes the default:
                // 1.2345 with the list "2;5;" gives "1.23;2;5;".
                General.GetCalculatedPSAndAoi(pImageService.GetServiceSrs(), pMxdoc, ref dPixelSize);
                if (dPixelSize != 0)
                { strFieldValuesList = (System.Math.Round(Conversion.Val(dPixelSize), 2)).ToString() + ";" + strFieldValuesList; }


                string strDefaultShownPixelValue;
                strDefaultShownPixelValue = "";
                if (strFieldValuesList.Trim() != "")
                {
                    // The trailing separator is dropped before the split, and the first entry
                    // becomes the default: "1.23;2;5;" gives the list "1.23;2;5" and the default
                    // "1.23". An empty list leaves the default empty.
                    strFieldValuesList = strFieldValuesList.Substring(0, strFieldValuesList.Length - 1);
                    string[] astrValues = strFieldValuesList.Split(';');
                    strDefaultShownPixelValue = ((string)astrValues.GetValue(0));
                }


                IFeatureSelection pFSel = (IFeatureSelection)NewLateBinding.LateGet(pImageService.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null);
                ISelectionSet pSelSet = pFSel.SelectionSet;
                string defaultMethod;
                if (pSelSet.Count == 0)
                {
                    defaultMethod = "Create a new selection";
                }
                else
                {
                    defaultMethod = "Add to current selection";
                }
                

                // Each attribute or element below is written only if it already exists in the
                // loaded file, so a definition that lacks a node keeps its other settings.
                pDocument.Load(strXadefPath);
                
                // The pixel size field is switched to list validation with an empty type, and its
                // choices become the list built above.
                if (pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_VALIDATIONRULE_") != null)
                {pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_VALIDATIONRULE_").InnerText = "_List_";}
                
                if (pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_TYPE_") != null)
                {pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_TYPE_").InnerText = ""; }

                if (pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_LIST_") != null)
                { pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_LIST_").InnerText = strFieldValuesList; } 

                // The method is fixed to "Create a new display", both as the chosen value and as
                // the only choice offered.
                if (pDocument.SelectSingleNode("//SelectByPixelSize/Method") != null)
                { pDocument.SelectSingleNode("//SelectByPixelSize/Method").InnerText = "Create a new display"; }
                if (pDocument.SelectSingleNode("//SelectByPixelSize/Method/@Method_LIST_") != null)
                { pDocument.SelectSingleNode("//SelectByPixelSize/Method/@Method_LIST_").InnerText = "Create a new display"; }

                // The value shown in the field is the default taken from the head of the list.
                if (pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize") != null)
                { pDocument.SelectSingleNode("//SelectByPixelSize/SelectPixelSize").InnerText = strDefaultShownPixelValue; }

                if (pDocument.SelectSingleNode("//SelectByPixelSize/Query") != null)
                {
                    // The default query spans 5 percent either side of the default value: for 2,
                    // LoPS >= 1.9 And LoPS <= 2.1. The list values are written in the local number
                    // format, so the default is read back in it too.
                    double dDefaultPixelSize = ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(strDefaultShownPixelValue, 0);
                    // dPixelSize and dAOI are reused here as the lower and upper bounds of the
                    // range, and both are formatted in the current culture.
                    dPixelSize = (dDefaultPixelSize - dDefaultPixelSize * 5 / 100);
                    dAOI = (dDefaultPixelSize + dDefaultPixelSize * 5 / 100);
                    strField = "LoPS >= " + dPixelSize.ToString() + " And LoPS <= " + dAOI.ToString();
                    pDocument.SelectSingleNode("//SelectByPixelSize/Query").InnerText = strField;
                }
                // The edited definition is written back over the same file, so the new list,
                // default and query stay in it after the command ends.
                pDocument.Save(strXadefPath);

                ESRI.ImageServer.ServiceEditorUI.SelectByPixelSize pSelPixelSize = new ESRI.ImageServer.ServiceEditorUI.SelectByPixelSize();
                pSelPixelSize.Caption = "Display By Pixel Size";
                pSelPixelSize.Show();

                string xmlDefStr;
                xmlDefStr = pSelPixelSize.PixelSizeOptions;
                // A null or empty result from the form ends the command and leaves the layer as it
                // was.
                if (string.IsNullOrEmpty(xmlDefStr)) return;

                
                // The returned XML replaces the definition held in pDocument, and its Query
                // element supplies the filter.
                pDocument.LoadXml(xmlDefStr);

                IFeatureLayer pFeatLayer1;
                IFeatureSelection pFeatSel1;
                IFeatureLayerDefinition pFeatLayDef1;

                // The context layer is read again here, and the command stops if there is none.
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    pLayer = General.GetApplication().ContextISDefLayer;
                }
                else
                { return; }

                pFeatLayer1 = (IFeatureLayer)pLayer.FootprintLayer;
                pFeatSel1 = (IFeatureSelection)pFeatLayer1;
                pFeatLayDef1 = (IFeatureLayerDefinition)pFeatLayer1;
                if (pDocument.SelectSingleNode("//SelectByPixelSize/Query") != null)
                {
                    // The query values were written with the local decimal separator, but the
                    // definition expression needs a point. Under a comma culture, "LoPS >= 1,9"
                    // becomes "LoPS >= 1.9", and every occurrence is replaced starting from the
                    // first character.
                    pFeatLayDef1.DefinitionExpression = (Strings.Replace(pDocument.SelectSingleNode("//SelectByPixelSize/Query").InnerText, General.GetCurrentLocalNumberDecimalSeperator(), ".", 1, -1, CompareMethod.Binary));
                }

                if (pMxdoc != null)
                {
                    // Redrawing the active view shows the footprint layer with its new filter.
                    pMxdoc.ActiveView.Refresh();
                }
                
                
                
            }
            catch (Exception ex)
            {
                // Errors are shown with the class name and are not passed on to the host.
                Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString(), MsgBoxStyle.OkOnly, null);
            }
        }

        
        /// <summary>
        /// Filters through the modal FrmDisplayByPixelSize dialog. After OK, the text of its query
        /// box becomes the footprint layer's definition expression exactly as typed, with no
        /// decimal separator conversion.
        /// </summary>
        public void OnClick_Old()
        {
                   
            try
            {
                Status.Clear(GetType().ToString() + ".OnClick");
                DialogResult dr;

                FrmDisplayByPixelSize pPixelSizeDlg = new FrmDisplayByPixelSize();
                dr = pPixelSizeDlg.ShowDialog();

                // Any dialog result other than OK leaves the layer unchanged.
                if (dr != DialogResult.OK) return;

                ISDefLayer pLayer;

                #region Application references pre-setup
                if (General.GetApplication().ContextISDefLayer != null)
                {
                    pLayer = General.GetApplication().ContextISDefLayer;
                }
                else
                { return; }

                IFeatureLayer pFeatLayer;
                IFeatureSelection pFeatSel;
                IFeatureLayerDefinition pFeatLayDef;

                pFeatLayer = (IFeatureLayer)pLayer.FootprintLayer;
                pFeatSel = (IFeatureSelection)pFeatLayer;
                pFeatLayDef = (IFeatureLayerDefinition)pFeatLayer;
                #endregion

                pFeatLayDef.DefinitionExpression = pPixelSizeDlg.txtUIQueryFilter.Text.ToString();

                
                IMxDocument pMxdoc;
                pMxdoc = (IMxDocument)General.GetAppRef().Document;
                if (pMxdoc != null) { 
                    pMxdoc.ActiveView.Refresh();                    
                }
                

            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString(), MsgBoxStyle.OkOnly, null);

            }
        }
    }
}
