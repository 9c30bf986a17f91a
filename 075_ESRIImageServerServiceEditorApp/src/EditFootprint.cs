using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;

using Microsoft.VisualBasic;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework; 
using ESRI.ArcGIS.Editor;
using ESRI.ArcGIS.Catalog;
using System.Drawing;
using ESRI.ArcGIS.Utility.CATIDs;
namespace ESRI.ImageServer.ServiceEditorApp
{
    using ESRI.ArcGIS.Utility.BaseClasses;

    /// <summary>
    /// Summary description for EditFootprint.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("58831627-31D3-3C47-B4B9-9B76442EC1E3")]
    public class EditFootprint : BaseCommand
    {
        // Command properties
        public ESRI.ImageServer.GeneralUtility.Status Status;

        // Static Reg and UnReg members that register the command in the ArcMap commands category
        [ComRegisterFunction()]
        public static void Reg(string regKey) { MxCommands.Register(regKey); }
        [ComUnregisterFunction()]
        public static void UnReg(string regKey) { MxCommands.Unregister(regKey); }

        // Local members
        private ESRI.ArcGIS.ArcMapUI.IMxDocument myMxDoc = null;
        private IStatusBar myStatusbar = null;
        private IStepProgressor myProgressor = null;
        private Editor myEditor;            //Editor associated with this command
        private IEditSketch myEditSketch = null;
        private ICommandItem myEditToolItem = null; //Edit tool associated with this tasks command
        private ICommandItem mySketchToolItem = null; //Edit tool associated with this tasks command
        private bool myEditMode = false;    //start/stop edit

        //Custom Status
        public enum StatusID
        {
            /// <summary>
            /// The high byte is unique to this command, which keeps its status codes apart from the
            /// other commands.
            /// </summary>
            OK = 0xB900,
            Undefined = 0xB9FF,
        }

        // A creatable COM class must have a Public Sub New() 
        // with no parameters, otherwise, the class will not be 
        // registered in the COM registry and cannot be created 
        // via CreateObject.
        public EditFootprint()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();

            m_caption = General.ResourceTable.GetValue("EditFootprint.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("EditFootprint.message");
            m_toolTip = General.ResourceTable.GetValue("EditFootprint.tooltip");
            m_name = General.ResourceTable.GetValue("EditFootprint.name");
            // Search for the bitmap in the dll_Manager assembly manifest
            // Note: the BMP image name is hard coded to avoid having to deal with 
            // attribute programming. This is ok because the name does not change
            string[] resources = GetType().Assembly.GetManifestResourceNames();
            if (resources.GetLength(0) > 0)
            {
                m_bitmap = new Bitmap(GetType().Assembly.GetManifestResourceStream("ESRI.ImageServer.ServiceEditorApp.select_by_polygon.bmp"));
            }
        }

        #region Overridden Class Methods
        //* OnCreate was overridden from ESRI.ArcGIS.Utility.BaseClasses.BaseCommand 
        //  Since we are using arcmap, the input hook will be an application hook (arcmap 
        //  hook) which is used to intialize arcmap and cast another arcmap interface
        //  such as the mxdocument (see below).

        public override void OnCreate(object hook)
        {
            try
            {
                // The hook is stored in shared state that all of the commands use.
                General.ArcApp = (IApplication)hook;
                // Get MxDocument based on ArcMap hook .. This is documented in ArcGIS Developer Help
                // For general info about dealing with ArcMap UI (as in testing in this class, see
                // ArcGIS Developer Help -> COM or .NET -> Desktop application development (in .NET) 
                // -> ArcMap integration -> Working with the ArcMap user interface.
                myMxDoc = (IMxDocument)General.ArcApp.Document;
                myEditMode = false;
            }
            catch (Exception ex)
            {
            }          
        }

        public override void OnClick()
        {
            try
            {
                this.EditFootprintFeatures();
            }

            catch (Exception ex)
            {
            }
        }
        #endregion

        #region Boundary workflow
        public override bool Enabled
        {
            get
            {
                // Unlike the other two edit commands, this returns false directly outside edit
                // mode. Inside edit mode it requires at least one footprint feature;
                // FeatureCount(null) counts all of them.
                if (General.CurrentServiceEditMode())
                {
                    ESRI.ImageServer.ServiceEditor.ImageService isService = (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                    IFeatureLayer footprint = (IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "FootprintLayer");
                    return (footprint.FeatureClass.FeatureCount(null) > 0);
                }
                else
                    return false;
            }

        }
        // Use this for Drawing footprint
        public bool EditFootprintFeatures()
        {
            bool tmr_bool_Result = false;
        
            try
            {
                Status.Clear(this.GetType().ToString() + ".EditFootprint");

                // The command is a toggle: a click while editing ends the session, and a click
                // otherwise starts one. Checked mirrors this flag.
                if (myEditMode) //Save edited data
                {
                    // The session may already have been closed by the editor itself. Then there is
                    // no prompt, and only the flag is reset.
                    if (myEditor.EditState == esriEditState.esriStateEditing)
                    {
                        myEditMode = false;
                        // To save edited with editor
                        if (Interaction.MsgBox(General.ResourceTable.GetValue("AskToSaveModifications"), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.Yes)
                        {
                            // Yes saves the edits to the workspace. No throws them away, and
                            // editing ends either way.
                            myEditor.StopEditing(true);
                        }
                        else
                        {
                            myEditor.StopEditing(false);
                        }
                        //Clear the current tool
                        myEditor.Parent.CurrentTool = null;

                    }
                    // Reset on every stop path so the next click starts a fresh session.
                    myEditMode = false;
                    tmr_bool_Result = true;
                }
                else         //Select a target layer if necessary -> start Edit
                {
                    //ID To borders layer edit task
                    ICommandBars commBars;
                    UID tmr_uid_UID = new UIDClass();

                    // The service layers are reached only through late-bound properties, resolved
                    // by name through reflection.
                    ESRI.ImageServer.ServiceEditor.ImageService isService = (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                    IFeatureLayer footprint = (IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "FootprintLayer");

                    IFeatureSelection featureSelection = (IFeatureSelection)GetLateBoundValue(isService.ServiceLayer, "FootprintLayer");
                    ISelectionSet selectionSet = (ISelectionSet)featureSelection.SelectionSet;
                    if (selectionSet.Count > 1)
                    {
                        IEnumIDs selectedIDs = selectionSet.IDs;
                        selectedIDs.Reset();
                        long firstID = selectedIDs.Next();
                        featureSelection.Clear();
                        featureSelection.SelectionSet.Add(firstID);
                    }

                    // The workspace comes from the selected target combo item's FootprintLayer
                    // property, which must be an IDataset.
                    IDataset tmr_dat_Dataset = (IDataset)GetLateBoundValue(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem, "FootprintLayer");

                    //start edit session on borders
                    tmr_uid_UID.Value = "esriEditor.Editor";
                    // This is the shared editor extension found by ProgID, so its state is common
                    // to all of the editing commands.
                    myEditor = (Editor)General.ArcApp.FindExtensionByCLSID((tmr_uid_UID));
                    IEditLayers editLayers = myEditor as IEditLayers;
                    if (editLayers != null)
                    {
                        // The current layer and task are set before StartEditing. Each step is
                        // skipped when the editor lacks the interface it needs.
                        editLayers.SetCurrentLayer((IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "FootprintLayer"), 0);
                    }

                    //Add 'Modify Feature' task for footprints
                    //** GarciaUI_ModifyFeatureTask
                    IEditTaskSearch taskSearch = myEditor as IEditTaskSearch;
                    if (taskSearch != null)
                    {
                        IEditTask task = taskSearch.get_TaskByUniqueName("GarciaUI_ModifyFeatureTask");
                        if (task != null)
                            myEditor.CurrentTask = task;
                    }
                    // The session opens on the workspace of the target dataset.
                    myEditor.StartEditing(tmr_dat_Dataset.Workspace);

                    // When starting edit session - activate the 'Sketch' tool and make it current tool
                    // **start from the esriEditor.EditTool guid
                    commBars = (ICommandBars)General.ArcApp.Document.CommandBars;
                    tmr_uid_UID.Value = "esriEditor.EditTool";
                    mySketchToolItem = commBars.Find(tmr_uid_UID, false, false);

                    // Running the edit tool activates it once the session is open.
                    mySketchToolItem.Execute();

                    // Set last, so an exception in any earlier step leaves the command unchecked
                    // and the method returns false.
                    myEditMode = true; //Set global switch for edit now
                    tmr_bool_Result = true;
                }
            }
            catch (Exception ex)
            {
                Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly, null);
            }

            return tmr_bool_Result;
        }

        // Reads a property of an object whose type is only known at run time
        private static object GetLateBoundValue(object target, string propertyName)
        {
            // The name lookup ignores case. A null target or an unknown property throws, and the
            // caller catches it.
            return target.GetType().InvokeMember(propertyName,
                System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase,
                null, target, null);
        }

        // Make sure to call the editsketch.finishsketch() after done with the sketch
        private void myEditor_AfterDrawSketch(ESRI.ArcGIS.Display.IDisplay pDpy)
        {
            if (myEditMode)  
                myEditSketch.FinishSketch();
        }

        public override bool Checked
        {
            get
            {
                return myEditMode;
            }
        }
        #endregion
    }
}
