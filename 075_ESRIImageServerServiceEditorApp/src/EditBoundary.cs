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
    /// Summary description for EditBoundary.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("03204973-AAF0-3B1B-A2A8-C167EAD4D96C")]
    public class EditBoundary : BaseCommand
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
            /// The high byte is distinct for each command, which keeps status codes apart across
            /// commands.
            /// </summary>
            OK = 0xB800,
            Undefined = 0xB8FF,
        }

        // A creatable COM class must have a Public Sub New() 
        // with no parameters, otherwise, the class will not be 
        // registered in the COM registry and cannot be created 
        // via CreateObject.
        public EditBoundary()
        {
            Status = new ESRI.ImageServer.GeneralUtility.Status();

            m_caption = General.ResourceTable.GetValue("EditBoundary.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("EditBoundary.message");
            m_toolTip = General.ResourceTable.GetValue("EditBoundary.tooltip");
            m_name = General.ResourceTable.GetValue("EditBoundary.name");
            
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
                // This writes shared state, so every command instance points General.ArcApp at the
                // same application.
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
                this.EditBoundaryFeatures();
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
                    // Called on every UI refresh. The button is only available while the service
                    // is in edit mode and its boundary layer holds at least one feature;
                    // FeatureCount(null) counts all features.
                    ESRI.ImageServer.ServiceEditor.ImageService isService = (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                    IFeatureLayer boundary = (IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "BoundaryLayer");
                    return (boundary.FeatureClass.FeatureCount(null) > 0 && General.CurrentServiceEditMode());
                }
                else
                    return General.CurrentServiceEditMode();
            }

        }
        // Use this for Drawing Boundary
        public bool EditBoundaryFeatures()
        {
            bool tmr_bool_Result = false;
        
            try
            {
                Status.Clear(this.GetType().ToString() + ".EditBoundary");

                // The command is a toggle: a click while editing ends the session, and a click
                // otherwise starts one. Checked returns this same flag.
                if (myEditMode) //Save edited data
                {
                    // The session may already have been stopped through the editor itself. In that
                    // case no save prompt appears, but the flag is still cleared so the next click
                    // starts again.
                    if (myEditor.EditState == esriEditState.esriStateEditing)
                    {
                        myEditMode = false;
                        // To save edited with editor
                        if (Interaction.MsgBox(General.ResourceTable.GetValue("AskToSaveModifications"), MsgBoxStyle.YesNo, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.Yes)
                        {
                            // Yes commits the edits. No discards them, and the session ends either
                            // way.
                            myEditor.StopEditing(true);
                        }
                        else
                        {
                            myEditor.StopEditing(false);
                        }

                        //Clear the current tool
                        myEditor.Parent.CurrentTool = null;

                    }
                    // Cleared on both paths so the toggle always returns to off.
                    myEditMode = false;
                    tmr_bool_Result = true;
                    
                }
                else         //Select a target layer if necessary -> start Edit
                {
                    //ID To borders layer edit task
                    ICommandBars commBars;
                    UID tmr_uid_UID = new UIDClass();

                    // The service layers are reached only through late-bound properties, looked up
                    // by name with reflection.
                    ESRI.ImageServer.ServiceEditor.ImageService isService = (ESRI.ImageServer.ServiceEditor.ImageService)General.GetApplication().GetWorkSpace().GetCurrentService();
                    IFeatureLayer boundary = (IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "BoundaryLayer");

                    IFeatureSelection featureSelection = (IFeatureSelection)GetLateBoundValue(isService.ServiceLayer, "BoundaryLayer");
                    ISelectionSet selectionSet = (ISelectionSet)featureSelection.SelectionSet;
                    if (selectionSet.Count == 0 | selectionSet.Count > 1)
                    {
                        long firstOID = -1;
                        if (selectionSet.Count > 1)
                            firstOID = selectionSet.IDs.Next();
                        else
                        {
                            // An empty boundary class leaves nothing to select; editing still
                            // starts so a boundary can be drawn.
                            IFeatureCursor firstCursor = boundary.FeatureClass.Search(null, false);
                            IFeature firstFeature = firstCursor.NextFeature();
                            Marshal.ReleaseComObject(firstCursor);
                            if (firstFeature != null)
                                firstOID = firstFeature.OID;
                        }
                        if (firstOID != -1)
                        {
                            featureSelection.Clear();
                            featureSelection.SelectionSet.Add(firstOID);
                        }
                    }

                    // The workspace being edited is taken from the item selected in the target
                    // combo box. Whatever that selection holds must expose a BoundaryLayer
                    // property that is an IDataset.
                    IDataset tmr_dat_Dataset = (IDataset)GetLateBoundValue(General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem, "BoundaryLayer");

                    //start edit session on borders
                    tmr_uid_UID.Value = "esriEditor.Editor";
                    // This is the application-wide editor extension, found by ProgID, so the
                    // session started here is shared with every other editing command.
                    myEditor = (Editor)General.ArcApp.FindExtensionByCLSID((tmr_uid_UID));
                    IEditLayers editLayers = myEditor as IEditLayers;
                    if (editLayers != null)
                    {
                        // The current layer and task are set before StartEditing. Either step is
                        // skipped if the editor does not implement the needed interface.
                        editLayers.SetCurrentLayer((IFeatureLayer)GetLateBoundValue(isService.ServiceLayer, "BoundaryLayer"), 0);
                    }

                    //Add 'Modify Feature' task for boundaries
                    //** GarciaUI_ModifyFeatureTask
                    IEditTaskSearch taskSearch = myEditor as IEditTaskSearch;
                    if (taskSearch != null)
                    {
                        IEditTask task = taskSearch.get_TaskByUniqueName("GarciaUI_ModifyFeatureTask");
                        if (task != null)
                            myEditor.CurrentTask = task;
                    }
                    // The session opens on the workspace of the target dataset. The edit layer set
                    // above is expected to belong to that workspace.
                    myEditor.StartEditing(tmr_dat_Dataset.Workspace);

                    // When starting edit session - activate the 'Sketch' tool and make it current tool
                    // **start from the esriEditor.EditTool guid
                    commBars = (ICommandBars)General.ArcApp.Document.CommandBars;
                    tmr_uid_UID.Value = "esriEditor.EditTool";
                    mySketchToolItem = commBars.Find(tmr_uid_UID, false, false);

                    // Running the edit tool makes it the active tool once editing has begun.
                    mySketchToolItem.Execute();

                    // Reached only when every step above succeeded. On an exception the catch
                    // shows the message and the flag stays false.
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
            // Property names match regardless of case. Throws when target is null or has no such
            // public instance property.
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
