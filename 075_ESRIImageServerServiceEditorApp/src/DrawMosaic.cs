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
    /// Summary description for DrawMosaic.
    /// </summary>
    [Guid("BF8AB9E7-188B-395F-809C-9743F32C9861")]
    [CLSCompliant(false)]
    public class DrawMosaic : BaseCommand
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
            /// Each command keeps its status codes in its own high byte, so codes from different
            /// commands do not overlap.
            /// </summary>
            OK = 0xB100,
            Undefined = 0xB1FF,
        }

        // A creatable COM class must have a Public Sub New() 
        // with no parameters, otherwise, the class will not be 
        // registered in the COM registry and cannot be created 
        // via CreateObject.
        public DrawMosaic()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();
            
            m_caption = General.ResourceTable.GetValue("DrawMosaic.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("DrawMosaic.message");
            m_toolTip = General.ResourceTable.GetValue("DrawMosaic.tooltip");
            m_name = General.ResourceTable.GetValue("DrawMosaic.name");

            // Search for the bitmap in the dll_Manager assembly manifest
            // Note: the BMP image name is hard coded to avoid having to deal with 
            // attribute programming. This is ok because the name does not change
            string[] resources = GetType().Assembly.GetManifestResourceNames();
            // Loading the icon is skipped when the assembly carries no manifest resources at all.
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
                // The hook is stored in shared state, so the command created most recently decides
                // General.ArcApp for all commands.
                General.ArcApp = (IApplication)hook;

                // Get  MxDocument based on ArcMap hook .. This is documented in ArcGIS Developer Help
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
                this.EditSeamline();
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
                if (General.CurrentServiceEditMode())
                {
                    // Enabled runs each time the UI refreshes, so this looks up the service and
                    // counts its seamline features on every poll. The button is only available
                    // while the service is in edit mode and its seamline layer has at least one
                    // feature; FeatureCount(null) counts every feature with no filter.
                    ESRI.ImageServer.ServiceEditor.ImageService isService = (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                    IFeatureLayer seamline = (IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "SeamlineLayer");
                    return (seamline.FeatureClass.FeatureCount(null) > 0 && General.CurrentServiceEditMode());
                }
                else
                    return General.CurrentServiceEditMode();
            }

        }
        // Use this for Drawing Seamline
        public bool EditSeamline()
        {
            bool tmr_bool_Result = false;
        
            try
            {
                Status.Clear(this.GetType().ToString() + ".EditSeamline");

                // The command is a toggle: a click while editing ends the session, and a click
                // while not editing starts one. Checked reports the same flag, so the button shows
                // pressed while a session started here is open.
                if (myEditMode) //Save edited data
                {
                    // The session may already have ended through the editor's own controls. In
                    // that case there is nothing to save and no prompt is shown, but the flag is
                    // still cleared below so the next click starts a new session.
                    if (myEditor.EditState == esriEditState.esriStateEditing)
                    {
                        myEditMode = false;
                        // To save edited with editor
                        if (Interaction.MsgBox(General.ResourceTable.GetValue("AskToSaveModifications"), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.Yes)
                        {
                            // Yes saves the edits into the workspace. No discards them and still
                            // ends the session.
                            myEditor.StopEditing(true);
                        }
                        else
                        {
                            myEditor.StopEditing(false);
                        }

                        //Clear the current tool
                        myEditor.Parent.CurrentTool = null;

                    }
                    // Cleared on both paths so the toggle cannot stay stuck on after the session
                    // has ended elsewhere.
                    myEditMode = false;
                    tmr_bool_Result = true;
                }
                else         //Select a target layer if necessary -> start Edit
                {
                    //ID To borders layer edit task
                    ICommandBars commBars;
                    UID tmr_uid_UID = new UIDClass();

                    // The service object exposes its layers only as late-bound properties, so each
                    // layer is read by name through reflection.
                    ESRI.ImageServer.ServiceEditor.ImageService isService = (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                    IFeatureLayer seamline = (IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "SeamlineLayer");

                    IFeatureSelection featureSelection = (IFeatureSelection)GetLateBoundValue(isService.ServiceLayer, "SeamlineLayer");
                    ISelectionSet selectionSet = (ISelectionSet)featureSelection.SelectionSet;
                    if (selectionSet.Count > 1)
                    {
                        IEnumIDs selectedIDs = selectionSet.IDs;
                        selectedIDs.Reset();
                        long firstID = selectedIDs.Next();
                        featureSelection.Clear();
                        featureSelection.SelectionSet.Add(firstID);
                    }

                    // The edit workspace comes from the item selected in the target-layer combo
                    // box, not from the service layer read above. The property lookup ignores
                    // case, so "SeamLineLayer" resolves the same property as "SeamlineLayer".
                    IDataset tmr_dat_Dataset = (IDataset)GetLateBoundValue(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem, "SeamLineLayer");

                    //start edit session on borders
                    tmr_uid_UID.Value = "esriEditor.Editor";
                    // The editor is a single extension shared by the whole application, found here
                    // by its ProgID. Any session this command stops or starts is that shared
                    // session.
                    myEditor = (Editor)General.ArcApp.FindExtensionByCLSID((tmr_uid_UID));
                    IEditLayers editLayers = myEditor as IEditLayers;
                    if (editLayers != null)
                    {
                        // The current layer and task are set before StartEditing. The cast to
                        // IEditLayers or IEditTaskSearch may return null, and each step is then
                        // skipped rather than failing.
                        editLayers.SetCurrentLayer((IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "SeamlineLayer"), 0);
                    }

                    //Add 'Modify Feature' task for seamlines
                    //** GarciaUI_ModifyFeatureTask
                    IEditTaskSearch taskSearch = myEditor as IEditTaskSearch;
                    if (taskSearch != null)
                    {
                        // When no task with this unique name is registered, the editor keeps
                        // whatever task it already had.
                        IEditTask task = taskSearch.get_TaskByUniqueName("GarciaUI_ModifyFeatureTask");
                        if (task != null)
                            myEditor.CurrentTask = task;
                    }
                    myEditor.StartEditing(tmr_dat_Dataset.Workspace);

                    // When starting edit session - activate the 'Sketch' tool and make it current tool
                    // **start from the esriEditor.EditTool guid
                    commBars = (ICommandBars)General.ArcApp.Document.CommandBars;
                    tmr_uid_UID.Value = "esriEditor.EditTool";
                    mySketchToolItem = commBars.Find(tmr_uid_UID, false, false);

                    // Running the edit tool makes it the current tool once the session is open.
                    // Find returns the item on any command bar that matches the UID.
                    mySketchToolItem.Execute();

                    // Set only after every step above has succeeded. If any step throws, the catch
                    // shows the message, the flag stays false and the method returns false.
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
            // Throws if target is null or has no public instance property of that name, in any
            // letter case. The caller's catch reports the error to the user.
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
