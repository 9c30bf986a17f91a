using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Utility.CATIDs;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.GeoDatabaseUI;
using ESRI.ImageServer.GeneralUtility;

namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// This class is responsible to show the Service table of the Image Service Layer 
    /// </summary>
    [Guid("04415571-BAA9-30ED-81A0-5982FBF29CAB")]
    [System.CLSCompliant(false)]
    public class ServiceTable : BaseCommand
    {
        /// <summary>
        /// This enum define the Status ID of this class on List Tablies
        /// </summary>
        public enum StatusID
        {
            /// <summary>
            /// Default StatusID
            /// </summary>
            Undefined = 0,
            /// <summary>
            /// StatusID is OK
            /// </summary>
            OK = 0,
            /// <summary>
            /// Unable to open the service table
            /// </summary>
            UnableToOpenServiceTable = 0,
        }

        // Class members

        private string myLayerName;

        /// <summary>
        /// Current ArcMap document
        /// </summary>
        private IMxDocument myMxDoc;
        /// <summary>
        /// Public member of the class containing process status information.
        /// </summary>
        public Status Status;

        #region "Class Constructor"

        /// <summary>
        /// This Class's constructor.
        /// </summary>
        public ServiceTable()
        {
            #region "Initialize Class Level Components using one of the 
            //       parameterised constructors and pass the 
            //       appropriate parameters to it"

            // Construct a list for StatusIDs.
            Status = new Status();

            // The resource table must be loaded before any of the captions and messages below are
            // read from it.
            General.LoadResourceTable();

            this.m_caption = General.ResourceTable.GetValue("TOCContextMenu.OpenServiceTable");
            this.m_category = General.ResourceTable.GetValue("CommandCatagory");
            this.m_message = General.ResourceTable.GetValue("ServiceTable.message");
            this.m_toolTip = General.ResourceTable.GetValue("ServiceTable.message");
            this.m_name = General.ResourceTable.GetValue("ServiceTable.Name");

            string[] resourceNames;
            //Get resource name of the command
            resourceNames = this.GetType().Assembly.GetManifestResourceNames();
            // The bitmap is loaded only when the assembly has embedded resources; otherwise the
            // command has no image.
            if (resourceNames.GetLength(0) > 0)
            {
                this.m_bitmap = new System.Drawing.Bitmap
                    (this.GetType().Assembly.GetManifestResourceStream
                    ("ESRI.ImageServer.ServiceEditorApp.Edit - Attribute Inspector.bmp"));
            }
            #endregion
        }
        #endregion

        #region "Class Methods"

        #region "Class Registration and UnRegistration Methods"

        /// <summary>
        /// This method registers CATID for this class
        /// </summary>
        /// <param name="regKey"></param>
        [ComRegisterFunction()]
        public static void Reg(string regKey)
        {
            // Registers the class in the ArcMap commands component category so it appears in the
            // customize dialog.
            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Register(regKey);
        }

        /// <summary>
        /// This method unregister CATID for this class
        /// </summary>
        /// <param name="regKey"></param>
        [ComUnregisterFunction()]
        public static void UnReg(string regKey)
        {

            ESRI.ArcGIS.Utility.CATIDs.MxCommands.Unregister(regKey);

        }

        #endregion

        #region "Overridden Class Methods"

        /// <summary>
        /// Occurs when this command is created When overriding this method in a derived class be sure to call the 
        /// base class's OnCreate method. The object which is passed in is an instance the AppRef class in the 
        /// ArcCATUI library. This can be converted to the application type using standard type casting.
        /// <param name="hook">The object is the hook that gives a reference to the object that is instantiating 
        /// this command</param>
        /// </summary>
        public override void OnCreate(object hook)
        {
            // This cast runs before the type check below and throws if the hook is not an
            // IApplication, so the check at 136 never sees any other type.
            General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;

            #region "Set Hook helper (this may change visible bahavior of ArcMap)"

            if (hook is ESRI.ArcGIS.Framework.IApplication)
            {
                General.ArcApp = (ESRI.ArcGIS.Framework.IApplication)hook;
                myMxDoc = (ESRI.ArcGIS.ArcMapUI.IMxDocument)General.ArcApp.Document;

            }
            #endregion

        }

        /// <summary>
        /// Occurs when this command is clicked by end users
        /// </summary>
        public override void OnClick()
        {
            try
            {
                Status.Clear(this.GetType().ToString() + ".OnClick");

                // With nothing selected in the target list the click does nothing, and no status
                // is reported.
                if (General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem == null) return;

                // The selected item is cast without a check; any item of another type throws and
                // is reported by the catch below as a failure to show the table.
                ISDefLayer lyr = (ISDefLayer)General.GetApplication().TargetLayerCtrl.uiTargetCbo.SelectedItem;
                OnClick(lyr);
            }
            catch (Exception ex)
            {
                Status.Append(0L, General.ResourceTable.GetValue("ServiceTable.UnableToShowServiceTable"), "", ex.Message);
                General.ReportStatus(
                    Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
            }
        }

        /// <summary>
        /// Opens a ServiceTable view of the target layer.  
        /// Execute a Process(Step) and collect the results.
        /// </summary>
        /// <param name="ISDefLayer">ImageServiceLayer</param>
        /// <returns>Always null.</returns>
        public Object OnClick(ISDefLayer ISDefLayer)
        {
            Object result = null;
            try
            {
                // Status is cleared here as well as in the parameterless OnClick, so a direct call
                // to this overload starts from an empty status too.
                Status.Clear(this.GetType().ToString() + ".OnClick");

                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Image Service table'");

                if (ISDefLayer != null)
                {
                    // initialize
                    ILayer footprintLayer = ISDefLayer.FootprintLayer;

                    // A false return only adds a warning; the table is still opened below, using
                    // whatever display settings the grid already has.
                    bool bAttachedTPD = General.AttachTpdToGridControl(footprintLayer, ISDefLayer.myFullName);
                    if (!bAttachedTPD)
                    {
                        // Copies the shared General.Status, which is expected to hold the reason
                        // the attach failed, into this command's status before reporting it.
                        Status.Append(General.Status);
                        General.ReportStatus(
                            Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                            ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Warning, false, true);
                    }

                    ITableWindow2 tableWindow = new TableWindowClass();
                    ITableWindow footTableWindow = null;
                    bool newTableWindow = false;
                    if (footprintLayer is IFeatureLayer)
                    {
                        footTableWindow = tableWindow.FindViaLayer(footprintLayer);
                        if (footTableWindow == null)
                        {
                            // create one
                            tableWindow.Layer = footprintLayer;
                            newTableWindow = true;
                        }
                    }
                    // Stays false when the footprint layer is not an IFeatureLayer, so this branch
                    // is skipped and the else branch assigns null, leaving nothing to show.
                    if (newTableWindow)
                    {
                        // These settings apply only to a window created here; an existing window
                        // keeps the options its user already chose.
                        tableWindow.TableSelectionAction = esriTableSelectionActions.esriNoActions;

                        tableWindow.ShowSelected = false;
                        tableWindow.ShowAliasNamesInColumnHeadings = true;
                        tableWindow.Application = General.ArcApp;
                    }
                    else
                    {
                        // An already open window for this layer is reused instead of creating a
                        // second one, so only its visibility is changed below.
                        tableWindow = (ITableWindow2)footTableWindow;
                    }
                    // Show is called only when the window is hidden, so clicking again on an open
                    // table leaves it as it is.
                    if (tableWindow != null && !tableWindow.IsVisible)
                    {
                        tableWindow.Show(true);
                    }

                    // Dropping the reference and forcing a collection lets the runtime release the
                    // COM wrapper around the table window here rather than at some later
                    // collection.
                    tableWindow = null;
                    GC.Collect();
                }
            }
            catch (Exception ex)
            {
                // Any failure, including a null FootprintLayer or a table window that cannot be
                // created, ends here and is shown to the user as an error rather than thrown.
                Status.Append(0L, General.ResourceTable.GetValue("ServiceTable.UnableToShowServiceTable"), "", ex.Message);
                General.ReportStatus(
                    Status, General.ResourceTable.GetValue("ServiceEditorTitle"),
                    ESRI.ImageServer.GeneralUtility.IStatus.StatusType.Error, true, true);
            }
            // Nothing assigns result, so the return value is always null.
            return result;
        }

        /// <summary>
        /// Occurs when this button need to enable or disable
        /// </summary>
        /// <value></value>
        public override bool Enabled
        {
            get
            {
                // Default enabled state.
                if (General.GetApplication().ISDefLayerCount > 0 && !General.ProcessGoingOn)

                    return true;


                // Otherwise:
                return false;
            }
        }

        /// <summary>
        /// Gets the help description state of a command.
        /// </summary>
        /// <value></value>
        public override string Message
        {
            get
            {
                // Returning null leaves the status bar without a message for this command,
                // whatever m_message holds.
                string message = null;

                return message;
            }
        }

        #endregion

        #endregion
    }
}
