/*
 * Adds three ArcMap commands that select footprint features of the current image service by
 * status, by pixel size or by raster type, plus a root-level Select menu that lists them along
 * with three other command IDs. Each command lays out a value list and a selection method as XML,
 * shows it to the user, loads the XML that comes back, and turns it into a where clause and an
 * esriSelectionResultEnum for IFeatureSelection.SelectFeatures on the footprint layer. The status
 * and raster-type commands build their XML in code and show it with General.ShowGeneralDialog. The
 * pixel-size command instead patches a ServiceEditor.xadef file in common application data and
 * then shows its own form. All three commands store their OnCreate hook in the static
 * General.ArcApp, reach service and layer state through General, and show any exception in a
 * message box.
 */
using System;
using System.Collections;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;


namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// Selects footprints by status.
    /// </summary>
    [Guid("5D38B32B-DFC9-374A-8BEF-F8A8680F98B9")]
    public class SelectByStatus : BaseCommand
    {
        #region COM Registration Function(s)
        /// <summary>
        /// COM registration calls this with the class's registry key, and MxCommands.Register
        /// places the class in ArcMap's command category so it shows up in the Customize dialog.
        /// UnReg undoes this when the class is unregistered.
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

        /// <summary>
        /// Command status
        /// </summary>
        public override bool Enabled
        {
            // The framework polls this property to grey the command out or enable it. The command
            // is enabled exactly when General.CurrentServiceEditMode returns true.
            get
            {              
                return General.CurrentServiceEditMode();
            }
        }

        /// <summary>
        /// construtor
        /// </summary>
        public SelectByStatus()
        {
            // The resource table must be loaded before the GetValue calls below. Otherwise the
            // caption, category, message, tooltip and name could not be read from it.
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("SelectByStatus.Caption"); 
            m_category = General.ResourceTable.GetValue("CommandCatagory"); 
            m_message = General.ResourceTable.GetValue("SelectByStatus.message");
            m_toolTip = General.ResourceTable.GetValue("SelectByStatus.tooltip");
            m_name = General.ResourceTable.GetValue("SelectByStatus.name");


            System.String[] resNames = GetType().Assembly.GetManifestResourceNames();
            if (resNames.GetLength(0) > 0)
            {
            }
        }

        public override void OnCreate(object hook)
        {
            // The hook is stored in a static field on General that the other commands also write.
            // The last command created sets the value that General's helpers use.
            ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                ISDefLayer layerDefinition;
                ESRI.ImageServer.ServiceEditor.ImageService Service;
                // Takes the service from the layer definition the application currently has in
                // context. A null service ends the command quietly.
                Service = (ESRI.ImageServer.ServiceEditor.ImageService)(General.GetApplication().ContextISDefLayer.ImageService);
                
                if (Service == null) return;

                // collect unique status ids
                string PSValues = "";
                string DefaultPixelSize = "";
                // The returned table is not used. Only PSValues matters: a semicolon-joined list
                // of distinct StatusID values with a trailing semicolon, for example "1;2;5;".
                Hashtable PixelSizesList = null;
                PixelSizesList = General.GetUniqueValuesByField((ILayer)(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Service.ServiceLayer, null, "FootprintLayer", new object[0], null, null, null)), "StatusID", ref PSValues);
                // If the helper leaves the list null, the command stops before any dialog is
                // built.
                if (PSValues==null) return;

                string strPixelSizeOptions = "<SelectByStatus>\n" +
   " <Field Field_DESCRIPTION_ = \" Status ID \" Field_VALIDATIONRULE_ = \"_LIST_NS_\" Field_LIST_=\"" + PSValues + "\"/>\n" +
   " <Method Method_DESCRIPTION_= \"Method\" Method_VALIDATIONRULE_= \"_List_\" Method_LIST_=\"Create a new selection;Add to current selection;Remove from current selection;Select from current selection\"/></SelectByStatus>";


                if (PSValues.Trim() != "")
                {
                    // remove the last semicolon added in Hashtable building
                    PSValues = PSValues.Substring(0, PSValues.Length - 1);

                    string[] PSValues1 = PSValues.Split(';');
                    // The first listed status becomes the default, so "1;2;5;" gives a list of
                    // "1;2;5" and a default of "1".
                    DefaultPixelSize = PSValues1.GetValue(0).ToString();
                }

                
                IFeatureSelection selFts = (IFeatureSelection)
                                (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Service.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null));
                // no selected footprints
                ISelectionSet selSet = selFts.SelectionSet;

                string radioOption;
                // Sets the default method. With nothing selected on the footprint layer the dialog
                // offers a new selection; otherwise it offers to add to the existing one.
                if (selSet.Count == 0)
                {
                    radioOption = "Create a new selection";
                }
                else
                {
                    radioOption = "Add to current selection";
                }

                System.Xml.XmlDocument InputDom = new System.Xml.XmlDocument();
                InputDom.LoadXml(strPixelSizeOptions);

                if (InputDom.SelectSingleNode("//Method") != null)
                {
                    // The Method element's text holds the preselected option, while its attributes
                    // keep the description, validation rule and the four allowed options.
                    InputDom.SelectSingleNode("//Method").InnerText = radioOption;
                }

                InputDom.SelectSingleNode("//SelectByStatus/Field").InnerText = DefaultPixelSize;
                InputDom.SelectSingleNode("//Field/@Field_LIST_").InnerText = PSValues;

                // The dialog returns edited XML of the same shape. A null or empty result is
                // treated as a cancel, and the command returns without touching the selection.
                string strPSOptions = ESRI.ImageServer.ServiceEditorApp.General.ShowGeneralDialog("Select By Status", InputDom.OuterXml, "");

                if (strPSOptions == null) return; 
                if (strPSOptions=="" ) return; 

                // Replaces the request document with the dialog's answer, so the //Field and
                // //Method reads below see the user's choices.
                InputDom.LoadXml(strPSOptions);

                if (General.GetApplication().ContextISDefLayer != null)
                {
                    layerDefinition = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                ESRI.ArcGIS.Carto.IFeatureLayer ftLayer = (ESRI.ArcGIS.Carto.IFeatureLayer)(layerDefinition.FootprintLayer);
                ESRI.ArcGIS.Carto.IFeatureSelection selFtLayer = (ESRI.ArcGIS.Carto.IFeatureSelection)(ftLayer);
                IQueryFilter queryFilter = new QueryFilter();


                if (InputDom.SelectSingleNode("//Field") != null)
                {
                    // Val reads the leading number in the chosen text and gives 0 if there is
                    // none. A choice of "5" yields "StatusID = 5", and text with no leading digits
                    // yields "StatusID = 0".
                    queryFilter.WhereClause = "StatusID = " + Microsoft.VisualBasic.CompilerServices.Conversions.ToString(Microsoft.VisualBasic.Conversion.Val(InputDom.SelectSingleNode("//Field").InnerText)) + "";
                }
                if (queryFilter.WhereClause.Trim() == "") return;

                 
                ESRI.ArcGIS.ArcMapUI.IMxDocument mxDoc = (ESRI.ArcGIS.ArcMapUI.IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                if (mxDoc != null)
                {
                    // The selection draw phase is invalidated both before and after
                    // SelectFeatures, so the old selection is cleared from the map and the new one
                    // is drawn.
                    mxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeoSelection, null, null);
                    string option = InputDom.SelectSingleNode("//Method").InnerText;
                    // Maps the option text to a selection result type. The strings must match the
                    // Method_LIST_ entries exactly. Any other text returns without selecting.
                    ESRI.ArcGIS.Carto.esriSelectionResultEnum selType = esriSelectionResultEnum.esriSelectionResultNew;
                    if (option == "Create a new selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultNew;
                    }
                    else if (option == "Add to current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultAdd;
                    }
                    else if (option == "Remove from current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultSubtract;
                    }
                    else if (option == "Select from current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultAnd;
                    }
                    else
                    {
                        return;
                    }
                    // The third argument is false, so every feature that matches the where clause
                    // is selected, not just one.
                    selFtLayer.SelectFeatures(queryFilter, selType, false);
                    mxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeoSelection, null, null);
                }

            }
            catch (Exception ex)
            {
                // Any failure in the click handler ends here. The message is shown together with
                // the command's type name and is not rethrown.
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString(), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
    }


    /// <summary>
    /// Selects footprints by pixel size.
    /// </summary>
    [CLSCompliant(false),
    Guid("F36B4DBB-4BA5-3154-AD4C-D0464903A248")]
    public class SelectByPixelSize : BaseCommand
    {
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

        /// <summary>
        /// A public status object for this command. OnClick clears it at the start of every run.
        /// </summary>
        public ESRI.ImageServer.GeneralUtility.Status Status;

        /// <summary>
        /// Command status
        /// </summary>
        public override bool Enabled
        {
            get
            {

                return General.CurrentServiceEditMode();
            }
        }

        /// <summary>
        /// construtor
        /// </summary>
        public SelectByPixelSize()
        {
            // The Status object is created before the resource lookups, so it exists even if one
            // of those lookups throws.
            Status = new ESRI.ImageServer.GeneralUtility.Status();
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("SelectByPixelSize.Caption"); 
            m_category = General.ResourceTable.GetValue("CommandCatagory"); 
            m_message = General.ResourceTable.GetValue("SelectByPixelSize.message"); 
            m_toolTip = General.ResourceTable.GetValue("SelectByPixelSize.tooltip");
            m_name = General.ResourceTable.GetValue("SelectByPixelSize.name"); 

            System.String[] resNames = GetType().Assembly.GetManifestResourceNames();
            if (resNames.GetLength(0) > 0)
            {
            }
        }

        public override void OnCreate(object hook)
        {
            ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                // Resets the status, tagging it with this command's type name and ".OnClick".
                Status.Clear(GetType().ToString() + ".OnClick");

                ESRI.ArcGIS.ArcMapUI.IMxDocument mxDoc = (ESRI.ArcGIS.ArcMapUI.IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                // The xadef template sits in the common application data folder. If the file is
                // missing, the command returns without a message.
                string xadefPath = System.IO.Path.Combine(ESRI.ImageServer.GeneralUtility.SystemUtility.GetSpecialFolderPath(ESRI.ImageServer.GeneralUtility.SystemUtility.SpecialFolderPath.CommonApplicationData), "ServiceEditor.xadef");

                if (!System.IO.File.Exists(xadefPath))
                {
                    return;
                }
                
                System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();



                // Unlike the status command, this one takes the service from the workspace's
                // current service and not from the context layer definition.
                ESRI.ImageServer.ServiceEditor.ImageService Service = (ESRI.ImageServer.ServiceEditor.ImageService)(General.GetApplication().GetWorkSpace().GetCurrentService());
                
                if (Service == null) return;

                // collect unique pixel sizes
                string PSValues = "";
                Hashtable PixelSizesList = null;
                // Yields a semicolon-joined list of distinct pixel sizes from the footprint layer,
                // with a trailing semicolon.
                PixelSizesList = General.GetUniQuePixelSize((ILayer)(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Service.ServiceLayer, null, "FootprintLayer", new object[0], null, null, null)), ref PSValues);
                if (PSValues==null) return;

                double calculatedPixelSize = 0;
                // Asks General for a pixel size worked out for the service's spatial reference and
                // the current map document. A zero result leaves the list as it is.
                General.GetCalculatedPSAndAoi(Service.GetServiceSrs(), mxDoc, ref calculatedPixelSize);
                if (calculatedPixelSize != 0)
                {
                    // A nonzero size is rounded to two decimals and put first, so it becomes the
                    // default. For example, 12.3456 with "10;20;" gives "12.35;10;20;", then
                    // "12.35;10;20" after trimming, with a PSValue of "12.35".
                    PSValues = System.Math.Round(Microsoft.VisualBasic.Conversion.Val((object)calculatedPixelSize), 2).ToString() + ";" + PSValues;
                }

                 string PSValue = "";
                 if (PSValues.Trim() != "")
                 {
                     // remove the last semicolon added in Hashtable building
                     PSValues = PSValues.Substring(0, PSValues.Length - 1);

                     string[] PSValues1 = PSValues.Split(';');
                     PSValue = PSValues1.GetValue(0).ToString();
                 }

                
                IFeatureSelection selFts = (IFeatureSelection)
                                (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Service.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null));
                // no selected footprints
                ISelectionSet selSet = selFts.SelectionSet;

                string radioOption;
                if (selSet.Count == 0)
                {
                    radioOption = "Create a new selection";
                }
                else
                {
                    radioOption = "Add to current selection";
                }

                // The template is loaded only now, after the service, list and default method are
                // known. Each patch below applies only if its node is present in the file.
                xmlDoc.Load(xadefPath);
                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_VALIDATIONRULE_") != null)
                {
                    // Forces the pixel size field to be a list choice and clears its type
                    // attribute, whatever the template had stored.
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_VALIDATIONRULE_").InnerText = "_List_";
                }
                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_TYPE_") != null)
                {
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_TYPE_").InnerText = "";
                }
                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_LIST_") != null)
                {
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize/@SelectPixelSize_LIST_").InnerText = PSValues;
                }
                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/Method") != null)
                {
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/Method").InnerText = radioOption;
                }
                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize") != null)
                {
                    // The element text carries the default pixel size, and the _LIST_ attribute
                    // holds the choices.
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/SelectPixelSize").InnerText = PSValue;
                }

                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/Method/@Method_LIST_") != null)
                {
                    // The method list is rewritten every time, so the four option strings always
                    // match the comparisons made after the form closes.
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/Method/@Method_LIST_").InnerText = "Create a new selection;Add to current selection;Remove from current selection;Select from current selection";
                }
                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/Query") != null)
                {
                    // The query window is ±5% of the chosen pixel size, e.g. 10 gives LoPS between
                    // 9.5 and 10.5. PSValue is read in the local number format the list was written
                    // in; an empty or non-numeric PSValue gives 0 and a window of 0 to 0.
                    double dPSValue = ESRI.ImageServer.GeneralUtility.StringUtility.ToDouble(PSValue, 0);
                    // A value of 10 gives 9.5 and 10.5. The names run opposite to their values:
                    // afterPSValue is the lower bound and beforePSValue is the upper bound.
                    double afterPSValue = dPSValue - dPSValue * 5 / 100; 
                    double beforePSValue = dPSValue + dPSValue * 5 / 100;
                    string strQuery = "LoPS >= " + afterPSValue.ToString()+ " And LoPS <= " + beforePSValue.ToString()+ "";
                    xmlDoc.SelectSingleNode("//SelectByPixelSize/Query").InnerText = strQuery;
                }
                // The patched template is written back to the same file before the form is
                // created, so the file on disk holds this run's list, default and query when Show
                // is called.
                xmlDoc.Save(xadefPath);

                ESRI.ImageServer.ServiceEditorUI.SelectByPixelSize selectByPixelSize = new ESRI.ImageServer.ServiceEditorUI.SelectByPixelSize();
                selectByPixelSize.Caption = "Select By Pixel Size";
                selectByPixelSize.Show();
                // PixelSizeOptions is read right after Show returns. An empty string ends the
                // command without selecting anything.
                string selOption = selectByPixelSize.PixelSizeOptions;

                if (selOption=="")
                {
                    return;
                }

                // The form's XML replaces the template in xmlDoc. The Query and Method read below
                // therefore come from the form's result.
                xmlDoc.LoadXml(selOption);

                ISDefLayer layerDefinition;
                if ( General.GetApplication().ContextISDefLayer!=null)
                {
                    layerDefinition = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                // Besides needing a context layer definition, the command also stops if that
                // definition has no footprint layer.
                if (General.GetApplication().ContextISDefLayer.FootprintLayer == null) return;
                ESRI.ArcGIS.Carto.IFeatureLayer ftLayer = (ESRI.ArcGIS.Carto.IFeatureLayer)(layerDefinition.FootprintLayer);
                ESRI.ArcGIS.Carto.IFeatureSelection selFtLayer = (ESRI.ArcGIS.Carto.IFeatureSelection)(ftLayer);
                IQueryFilter queryFilter = new QueryFilter();

                if (xmlDoc.SelectSingleNode("//SelectByPixelSize/Query") != null)
                {
                    // Replaces every occurrence of the local decimal separator with a dot. In a
                    // comma culture, "LoPS >= 9,5 And LoPS <= 10,5" becomes "LoPS >= 9.5 And LoPS
                    // <= 10.5".
                    queryFilter.WhereClause = Microsoft.VisualBasic.Strings.Replace(xmlDoc.SelectSingleNode("//SelectByPixelSize/Query").InnerText, General.GetCurrentLocalNumberDecimalSeperator(), ".", 1, -1, Microsoft.VisualBasic.CompareMethod.Binary);
                }


                if (queryFilter.WhereClause.Trim() == "") return;

                if (mxDoc != null)
                {
                    mxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeoSelection, null, null);
                    string option = xmlDoc.SelectSingleNode("//SelectByPixelSize/Method").InnerText;
                    ESRI.ArcGIS.Carto.esriSelectionResultEnum selType = esriSelectionResultEnum.esriSelectionResultNew;
                    if (option == "Create a new selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultNew;
                    }
                    else if (option == "Add to current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultAdd;
                    }
                    else if (option == "Remove from current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultSubtract;
                    }
                    else if (option == "Select from current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultAnd;
                    }
                    else
                    {
                        return;
                    }
                    // Selects all footprints whose LoPS value falls in the query's window,
                    // combined with the current selection as the chosen method says.
                    selFtLayer.SelectFeatures(queryFilter, selType, false);
                    mxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeoSelection, null, null);
                }

            }
            catch (Exception ex)
            {
                // Every exception is reported with the command's type name and then swallowed, so
                // ArcMap keeps running.
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString(), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
    }


    /// <summary>
    /// Selects footprints by raster type.
    /// </summary>
    [Guid("43426EB8-41B3-3BFB-A2FB-DF58B0BD9406")]
    public class SelectByRasterType : BaseCommand
    {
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

        /// <summary>
        /// Command status
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }

        /// <summary>
        /// construtor
        /// </summary>
        public SelectByRasterType()
        {
            General.LoadResourceTable();

            m_caption = General.ResourceTable.GetValue("SelectByRasterType.Caption"); 
            m_category = General.ResourceTable.GetValue("CommandCatagory"); 
            m_message = General.ResourceTable.GetValue("SelectByRasterType.message");
            m_toolTip = General.ResourceTable.GetValue("SelectByRasterType.tooltip");
            m_name = General.ResourceTable.GetValue("SelectByRasterType.name");


            System.String[] resNames = GetType().Assembly.GetManifestResourceNames();
            if (resNames.GetLength(0) > 0)
            {
            }
        }

        public override void OnCreate(object hook)
        {
            ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
        }

        public override void OnClick()
        {
            try
            {
                 // Returns early when the workspace has no current service. The cast on the next
                 // line would otherwise be applied to null.
                 if (General.GetApplication().GetWorkSpace().GetCurrentService() == null) return;
                ESRI.ImageServer.ServiceEditor.ImageService Service = (ESRI.ImageServer.ServiceEditor.ImageService)(General.GetApplication().GetWorkSpace().GetCurrentService());

                if (Service == null) return;
  
                // collect unique raster types
                System.Collections.Hashtable RasterTypeValuesList = new Hashtable();
                string RasterTypeValues = "";
                string RasterType = "";
                // Yields a semicolon-joined list of distinct RasterType values with a trailing
                // semicolon. The returned table itself is not used afterwards.
                RasterTypeValuesList = General.GetUniqueValuesByField((ILayer)(Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Service.ServiceLayer, null, "FootprintLayer", new object[0], null, null, null)), "RasterType", ref RasterTypeValues);
                if (RasterTypeValues==null) return;

                string strRasterTypeOptions = "<SelectByRasterType>\n" +
   " <Field Field_DESCRIPTION_ = \" Raster Type \" Field_VALIDATIONRULE_ = \"_LIST_NS_\" Field_LIST_=\"" + RasterTypeValues + "\"/>\n" +
   " <Method Method_DESCRIPTION_= \"Method\" Method_VALIDATIONRULE_= \"_List_\" Method_LIST_=\"Create a new selection;Add to current selection;Remove from current selection;Select from current selection\"/></SelectByRasterType>";


                if (RasterTypeValues.Trim() != "")
                {
                    // remove the last semicolon added in Hashtable building
                    RasterTypeValues = RasterTypeValues.Substring(0, RasterTypeValues.Length - 1);

                    string[] RasterTypeValues1 = RasterTypeValues.Split(';');
                    // The first raster type becomes the default and is kept without colon
                    // escaping, because it goes into the Field element's text and not into the
                    // list.
                    RasterType = RasterTypeValues1.GetValue(0).ToString();

                    //replace the : (colon) character with '\:(slash colon)' in raster type value this is required to get the RasterTypeValue when escaped with Query Filter Object else will throw an error
                    RasterTypeValues = RasterTypeValues.Replace(":", "\\:");
                }

                
                IFeatureSelection selFts = (IFeatureSelection)
                                (Microsoft.VisualBasic.CompilerServices.NewLateBinding.LateGet(Service.ServiceLayer, null, "FootPrintLayer", new object[0], null, null, null));
                // no selected footprints
                ISelectionSet selSet = selFts.SelectionSet;

                string radioOption;
                // As in the other commands, an empty footprint selection preselects a new
                // selection, and an existing selection preselects adding to it.
                if (selSet.Count == 0)
                {
                    radioOption = "Create a new selection";
                }
                else
                {
                    radioOption = "Add to current selection";
                }

                System.Xml.XmlDocument xmlDoc  = new System.Xml.XmlDocument();

                xmlDoc.LoadXml(strRasterTypeOptions);

                if (xmlDoc.SelectSingleNode("//Method") != null)
                {
                    xmlDoc.SelectSingleNode("//Method").InnerText = radioOption;
                }


                // Sets the default raster type as the Field element's text, next to the escaped
                // choice list in its attribute.
                xmlDoc.SelectSingleNode("//Field").InnerText = RasterType;
                xmlDoc.SelectSingleNode("//Field/@Field_LIST_").InnerText = RasterTypeValues;
                // An answer of null or an empty string counts as a cancel.
                string strRasterTypeSelection = ESRI.ImageServer.ServiceEditorApp.General.ShowGeneralDialog("Select By RasterType",xmlDoc.OuterXml, "");

                if (strRasterTypeSelection == null) return; 
                if (strRasterTypeSelection == "") return; 

                // From here on, the dialog's returned XML supplies the chosen raster type and
                // method.
                xmlDoc.LoadXml(strRasterTypeSelection);

                ISDefLayer layerDefinition;

                if ( General.GetApplication().ContextISDefLayer!=null)
                {
                    layerDefinition = General.GetApplication().ContextISDefLayer;
                }
                else
                {
                    return;
                }

                ESRI.ArcGIS.Carto.IFeatureLayer ftLayer = (ESRI.ArcGIS.Carto.IFeatureLayer)(layerDefinition.FootprintLayer);
                ESRI.ArcGIS.Carto.IFeatureSelection selFtLayer = (ESRI.ArcGIS.Carto.IFeatureSelection)(ftLayer);
                IQueryFilter queryFilter = new QueryFilter();

                if (xmlDoc.SelectSingleNode("//Field") != null)
                {
                    // The chosen type is quoted as a string literal with each single quote
                    // doubled, so a value of a'b becomes RasterType = 'a''b'.
                    queryFilter.WhereClause = "RasterType = '" + xmlDoc.SelectSingleNode("//Field").InnerText.Replace("'", "''") + "'";
                }
                if (queryFilter.WhereClause.Trim() == "") return;

                 
                ESRI.ArcGIS.ArcMapUI.IMxDocument mxDoc = (ESRI.ArcGIS.ArcMapUI.IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                if (mxDoc != null)
                {
                    // The selection phase is invalidated before and after the change so the map
                    // redraws both the old and the new selection.
                    mxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeoSelection, null, null);
                    string option = xmlDoc.SelectSingleNode("//Method").InnerText;
                    ESRI.ArcGIS.Carto.esriSelectionResultEnum selType = esriSelectionResultEnum.esriSelectionResultNew;
                    if (option == "Create a new selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultNew;
                    }
                    else if (option == "Add to current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultAdd;
                    }
                    else if (option == "Remove from current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultSubtract;
                    }
                    else if (option == "Select from current selection")
                    {
                        selType = esriSelectionResultEnum.esriSelectionResultAnd;
                    }
                    else
                    {
                        return;
                    }
                    // Selects all matching footprints. An unrecognized method has already returned
                    // before this point.
                    selFtLayer.SelectFeatures(queryFilter, selType, false);
                    mxDoc.ActiveView.PartialRefresh(ESRI.ArcGIS.Carto.esriViewDrawPhase.esriViewGeoSelection, null, null);
                }

            }
            catch (Exception ex)
            {
                // Shows the error text with the command's type name, and nothing is rethrown.
                Microsoft.VisualBasic.Interaction.MsgBox(ex.Message.ToString() + " - " + GetType().ToString(), Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
            }
        }
    }


    /// <summary>
    /// Defines a top-level ArcMap menu through IMenuDef. IRootLevelMenu adds no members of its own;
    /// it marks this menu as one that can be placed at the root level.
    /// </summary>
    [CLSCompliant(false), Guid("5962A47F-CBB0-3E07-8437-85B7BBAA596B")]
    public class SelectMenu : ESRI.ArcGIS.SystemUI.IMenuDef, ESRI.ArcGIS.Framework.IRootLevelMenu
    {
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

        #region IMenuDef Members
        public string Caption
        {
            get
            {
                // The ampersand makes S the menu's keyboard access key.
                return "&Select";
            }
        }

        public void GetItemInfo(int pos, ESRI.ArcGIS.SystemUI.IItemDef itemDef)
        {{
            // The framework calls this once for each position from 0 to ItemCount minus 1, and
            // each position is given the ProgID of a command. The first three positions are the
            // classes in this file; the last three are other ImageServiceTool commands. A position
            // with no case leaves itemDef unchanged.
            switch (pos)
            {
                //pixel size
                case 0:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SelectByPixelSize";
                    break;
                //raster type
                case 1:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SelectByRasterType";
                    break;
                //status 
                case 2:
                    itemDef.ID = "ESRI.ImageServer.ServiceEditorApp.SelectByStatus";
                    break;
                //attribute
                case 3:
                    itemDef.ID = "ImageServiceTool.SelectByAttribute";
                    break;
                //select from current view 
                case 4:
                    itemDef.ID = "ImageServiceTool.SelectAsView";
                    break;
                //reset selection
                case 5:
                    itemDef.ID = "ImageServiceTool.ResetSelection";
                    break;
            }
        }}

        public int ItemCount
        {
            get
            {
                // Must equal the number of cases in GetItemInfo. A larger count would ask for
                // positions that set no ID.
                return 6;
            }
        }

        public string Name
        {
            get
            {
                // The menu's internal name, as opposed to its displayed caption.
                return "SelectMenu";
            }
        }
        #endregion
    }

}
