using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Mapping.OfficeIntegration.Core;
using ESRI.ArcGIS.Mapping.OfficeIntegration.WPF;
using Office = Microsoft.Office.Interop.Excel;
using System;
using System.Windows;

namespace ESRI.ArcGIS.Mapping.OfficeIntegration.Migration
{
    /// <summary>
    /// Provides capabilities to provide application level information about Excel.
    /// </summary>
    public class ExcelApplication : OfficeApplication
    {
        /// <summary>
        /// Describes the major verions of Excel.
        /// </summary>
        public enum ExcelVersion
        {
            Unknown = -1,
            Version1 = 0,
            Version2 = 1,
            Version3 = 2,
            Version4 = 3,
            Private = Version2,
            Beta = Version3,
            Release = Version4,
        };
        IntPtr windowHandle;
        /// <summary>
        /// Creates an instance of the current ExcelApplication
        /// </summary>
        public static void Initialize(Office.Application application, IntPtr hwnd)
        {
            // The constructor stores the new instance in Current, so the result need not be kept.
            new ExcelApplication(application, hwnd);
        }
        /// <summary>
        /// Releases unmanaged resources for the main application, this should only be done after
        /// all worksheets and controls for the application are no longer open.
        /// </summary>
        public static void Dispose()
        {
            // After this, Current is null and any later access through it must be preceded by a
            // new Initialize.
            if (Current != null)
            {
                // release unmanaged resources.
                ExcelHelper.ReleaseComObject(Current.Application);

                Current.windowHandle = IntPtr.Zero;
                Current = null;
            }
        }
        /// <summary>
        /// Returns an instance of the an ExcelApplication for the Current Excel Add-In
        /// </summary>
        static public ExcelApplication Current { get; private set; }
        /// <summary>
        /// Create a new instance of the ExcelAddInApplication class.
        /// </summary>
        internal ExcelApplication(Office.Application application, IntPtr hwnd)
            : base(OfficeApplicationType.Excel)
        {
            // Creating another instance replaces Current; only the most recently created
            // application is reachable statically.
            Application = application;
            windowHandle = hwnd;
            Current = this;
        }
        #region Properties

        /// <summary>
        /// Get the Hwnd for the Excel Application
        /// </summary>
        public override IntPtr GetWindowHandle()
        {
            // Reads the handle from Excel each time; the handle passed at construction is not what
            // is returned here.
            return (IntPtr)this.Application.Hwnd;
        }

        /// <summary>
        /// Returns an instance of Microsoft.Office.Interop.Excel.Application
        /// </summary>
        public Office.Application Application { get; private set; }

        /// <summary>
        /// Returns a ExcelVersion value indicated the current major version of Excel.
        /// </summary>
        static public ExcelVersion CurrentVersion
        {
            get
            {
                // Always reports Version4 whatever Excel is running.
                return ExcelVersion.Version4;
            }
        }

        #endregion
        /// <summary>
        /// Delegate used to provide notification for changes to the active layer in Excel.
        /// </summary>
        public static event EventHandler<LayerSelectionChangedArgs> LayerSelectionChanged;
        /// <summary>
        /// Notifies subscribers to the LayerSelectionChanged event that the active layer has changed.
        /// </summary>
        /// <param name="sender">Object initiating command</param>
        /// <param name="e">LayerSelectionChangedArgs containing both the column location information and the currently selected layer.</param>
        private void OnLayerSelectionChanged(object sender, LayerSelectionChangedArgs e)
        {
            if (LayerSelectionChanged != null)
            {
                LayerSelectionChanged(sender, e);
            }
        }
        /// <summary>
        /// Subscribe to layer selection change events.
        /// </summary>
        public void SubscribeToLayerSelectionChanged()
        {
            // If the task pane container does not exist yet, nothing subscribes and no later retry
            // happens here; calling this twice adds a second handler and duplicates every
            // notification.
            Core.TaskPaneTabControlContainer containerTaskPane = Globals.ThisAddIn.GetApplicationTabPaneContainer();
            if (containerTaskPane != null)
            {
                containerTaskPane.LayerSelected += new EventHandler<LayerSelectionChangedArgs>(TaskPaneContainer_LayerSelected);
            }
        }
        void TaskPaneContainer_LayerSelected(object sender, LayerSelectionChangedArgs e)
        {
            OnLayerSelectionChanged(sender, e);
        }

        /// <summary>
        /// Gets or sets the currently selected layer.
        /// </summary>
        public ESRI.ArcGIS.Client.Layer SelectedLayer
        {
            get
            {
                // Selection lives in the task pane, not here; with no task pane the getter returns
                // null and the setter does nothing.
                Core.TaskPaneTabControlContainer containerTaskPane = Globals.ThisAddIn.GetApplicationTabPaneContainer();
                if (containerTaskPane != null)
                {
                    return containerTaskPane.SelectedLayer;
                }
                return null;
            }
            set
            {
                Core.TaskPaneTabControlContainer containerTaskPane = Globals.ThisAddIn.GetApplicationTabPaneContainer();
                if (containerTaskPane != null)
                {
                    containerTaskPane.SelectedLayer = value;
                }
            }
        }

        /// <summary>
        /// Returns the current active map.
        /// </summary>
        public Map Map
        {
            // Delegates to the ribbon's active map, so this can differ from any map tied to a
            // particular worksheet.
            get { return RibbonManager.ActiveMap; }
        }
    } 
}
