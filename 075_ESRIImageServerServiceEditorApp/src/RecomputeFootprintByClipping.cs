using System;
using System.Linq;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Utility.BaseClasses;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Framework;
using System.Runtime.CompilerServices;
using System.Diagnostics;
using ESRI.ArcGIS.esriSystem;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using ESRI.ImageServer.ServiceEditor;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ImageServer.GeneralUtility;


namespace ESRI.ImageServer.ServiceEditorApp
{
    /// <summary>
    /// ArcMap command that clips footprints to the service boundary, selects the footprints lying
    /// wholly outside it, and offers to remove their rasters.
    /// </summary>
    [CLSCompliant(false)]
    [Guid("905FF16B-E82C-4306-81DD-75CB892DB14E")]
    public class RecomputeFootprintByClipping : BaseCommand
    {
        #region Constructor
        public RecomputeFootprintByClipping()
        {
            Status = new Status();
            myCmdRemoveRaster = new RemoveRaster();

            General.LoadResourceTable();

            base.m_caption = General.ResourceTable.GetValue("RecomputeFootprintByClipping.Caption");
            base.m_category = General.ResourceTable.GetValue("CommandCatagory");   //localizable text
            base.m_message = General.ResourceTable.GetValue("RecomputeFootprintByClipping.message");  //localizable text 
            base.m_toolTip = General.ResourceTable.GetValue("RecomputeFootprintByClipping.tooltip");  //localizable text 
            base.m_name = General.ResourceTable.GetValue("RecomputeFootprintByClipping.name");   //unique id, non-localizable (e.g. "MyCategory_ArcMapCommand")

            string[] res = GetType().Assembly.GetManifestResourceNames();
            if (res.GetLength(0) > 0)
            {

            }
            
        }
                     
        #endregion

        #region Private data members
        private IStatusBar myStatusbar;
        private IStepProgressor myProgressor;
        private IMxDocument myMxDoc;
        private IMxApplication2 myMxApp;
        private RemoveRaster myCmdRemoveRaster;
        public Status Status;
        #endregion Private data members

        #region Status
        /// <summary>
        /// The status ID.
        /// </summary>
        public enum StatusID : int
        {
            /// <summary>
            /// This command's status ID block.
            /// </summary>
            OK = 61440,
            ClippingProcessFailed = 61441,
            UnableToRemoveRaster = 61442,
            InvalidBoundaryShape = 61443,
            Undefined = 61695,
            
        }
        #endregion

        #region Overridden Class Methods
        /// <summary>
        /// Occurs when this command is created
        /// </summary>
        /// <param name="hook">Instance of the application</param>
        public override void OnCreate(object hook)
        {
            if (hook == null)
                return;

            // Set up the hook to be the ArcGIS Desktop application
            if (hook is IApplication == false)   //other hooks can be a toolbar or control
                return;

            General.ArcApp = (IApplication)hook;	// Explicit Cast 
            myMxApp = (IMxApplication2)hook;

            // Get a reference to the ActiveView. This is used for refreshing purposes.
            myMxDoc = (IMxDocument)General.ArcApp.Document;
            myCmdRemoveRaster.OnCreate(hook);

        }

        /// <summary>
        /// Occurs when this command is clicked
        /// </summary>
        public override void OnClick()
        {
            // The status bar is captured on each click, so General.ArcApp only needs to be set by
            // the time the user clicks.
            myStatusbar = General.ArcApp.StatusBar;
            myProgressor = myStatusbar.ProgressBar;
            myProgressor.MinRange = 1;
            myProgressor.MaxRange = 100;

           RecomputeFootprint();

        }

        /// <summary>
        /// Command status, disable if not in edit mode for a Service
        /// </summary>
        public override bool Enabled // Overriden getter for the Enabled property
        {
            get
            {
                return General.CurrentServiceEditMode();
            }
        }
                     
        /// <summary>
        /// Clipping the footprint geometry to the boundary layer
        /// </summary>
        /// <returns><c>true</c> if successful; otherwise, <c>false</c>.</returns>
        private bool RecomputeFootprint()
        {
            try
            {
                Status.Clear(GetType().ToString() + ".RecomputeFootprintByClipping");
                General.ReportStatus("ServiceEditorApp", "Process invoked: 'Recompute footprint by clipping'");

                // Make sure we have a service
                ImageService theIS = (ImageService)General.GetApplication().ContextISDefLayer.ImageService; 
                if (theIS == null)
                    return false;

                // The footprint layer is fetched by late binding on the property name, so a
                // renamed property fails only at run time.
                ILayer pFLayer = (ILayer)NewLateBinding.LateGet(theIS.ServiceLayer, null, "FootprintLayer", new object[] { }, null, null, null);
                IFeatureSelection pFeatureSelServiceLyr = (IFeatureSelection)pFLayer;
          
                General.ShowStatusAnimation(myStatusbar, false, "");

                // Promt the user two choose a selection set if necessary
                // Add this call to check selections
                if (!General.ShowSelectionPromptDialog((IFeatureLayer)NewLateBinding.LateGet(theIS.ServiceLayer, null, "FootPrintLayer", new object[] { }, null, null, null), string.Format("'{0}'", Caption), true))
                {
                    return false;
                }
                // Update Display - set the current active focus map equal to the map in the map document
                Application.DoEvents();
               
                General.InitializeDocWindow();

                // Step 1: Clip the footprint feature class to the boundary layer

                if (!ClipFootprintToBoundary(ref theIS))
                {
                    return false;
                }

                // Refresh footprint boundary layers
                if (theIS != null)
                {
                    myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, pFLayer, null);
                }

                // Step 2: Remove raster associated with selected footprints
                IFeatureSelection pFSel = (IFeatureSelection)pFLayer;
                // This uses the selection that ClipFootprintToBoundary left on the footprint
                // layer, which is the footprints that do not intersect the boundary.
                if (!RemoveSelRaster(ref theIS, ref pFSel))
                {
                    Status.Append(((PropertyStatusSupport)theIS).Status);
                    Status.Append((long)StatusID.UnableToRemoveRaster, General.ResourceTable.GetValue("RemoveRaster.UnableToRemoveRaster"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
                    return false;
                }

                // Refresh footprint boundary layers
                if (theIS != null)
                {
                    myMxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeography, pFLayer, myMxDoc.ActiveView.ScreenDisplay.ClipEnvelope);
                }
                

                General.ShowStatusAnimation(myStatusbar, false, "");
                return true;

            }
            catch (Exception e)
            {
                Status.Append((long)StatusID.ClippingProcessFailed, General.ResourceTable.GetValue("RecomputeFootprintByClipping.ClippingProcessFailed"), "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
            }
            finally
            {
                // The progress bar and animation are reset on every path, including early returns.
                myStatusbar.ProgressBar.Position = 0;
                myStatusbar.PlayProgressAnimation(false);
                myStatusbar.ProgressAnimation.Hide();

            }

            return false;
        }


        /// <summary>
        /// Clips the footprint to boundary. to match the current boundary
        /// </summary>
        /// <param name="theImageService">The image service</param>
        /// <returns>
        /// 	<c>true</c> if successful; otherwise, <c>false</c>.
        /// </returns>
        /// <remarks></remarks>
        public bool ClipFootprintToBoundary(ref ImageService theImageService)
        {
            // Returns false on a missing boundary layer, a failed clip, or an empty boundary. An
            // exception is reported and then false is returned.
            try
            {
                IGeometry geoBoundary = default(IGeometry);
                ILayer pFLayer = (ILayer)NewLateBinding.LateGet(theImageService.ServiceLayer, null, "FootprintLayer", new object[] { }, null, null, null);
                IFeatureCursor pFtrCur;
                IFeatureLayer pBdLayer = (IFeatureLayer)NewLateBinding.LateGet(theImageService.ServiceLayer, null, "BoundaryLayer", new object[] { }, null, null, null);
                if (pBdLayer == null)
                    return false;

                // The cursor is opened before the clip but read afterwards by GetFeaturesBoundary.
                pFtrCur = pBdLayer.FeatureClass.Search(null, true);

                // Clip footprint to the boundary
                if (!ESRI.ImageServer.ServiceEditor.ArcUtility.ClipFeatures(pFLayer, (ILayer)pBdLayer, (IStatus)Status))
                {
                    Status.Append((long)StatusID.ClippingProcessFailed, General.ResourceTable.GetValue("RecomputeFootprintByClipping.ClippingProcessFailed"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
                    return false;
                }

                geoBoundary = ESRI.ImageServer.ServiceEditor.ArcUtility.GetFeaturesBoundary(pFtrCur, theImageService.GetServiceSrs(), (IStatus)Status);
                if (geoBoundary == null || geoBoundary.IsEmpty)
                {
                    Status.Append((long)StatusID.InvalidBoundaryShape, General.ResourceTable.GetValue("RecomputeFootprintByClipping.InvalidBoundaryShape"), "", "");
                    General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
                    return false;
                }

                // Select the footprints intersecting the boundary, then invert the selection
                ISpatialFilter pSpatialFilter = new SpatialFilterClass(); //Create the Spatial Filter
                // The intersects test is made against the union of the boundary features in the
                // service spatial reference.
                pSpatialFilter.Geometry = geoBoundary;
                pSpatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;
                IFeatureSelection pFeatureSelection = (IFeatureSelection)pFLayer;
                // A new selection replaces any earlier selection, so the XOR below flips only the
                // features intersecting the boundary.
                pFeatureSelection.SelectFeatures(pSpatialFilter, esriSelectionResultEnum.esriSelectionResultNew, false);
                if (pFeatureSelection == null)
                    return false;

                // XOR with a null filter inverts the selection against all features, leaving only
                // the footprints that do not touch the boundary.
                pFeatureSelection.SelectFeatures(null, esriSelectionResultEnum.esriSelectionResultXOR, false);
            }
            catch (Exception e)
            {
                Status.Append((long)StatusID.ClippingProcessFailed, General.ResourceTable.GetValue("RecomputeFootprintByClipping.ClippingProcessFailed"), "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
                return false;
                
            }
            return true;
        }
       
        /// <summary>
        /// Remove the selected Rasters and associitated dataset related to those rasters
        /// </summary>
        /// <param name="theImageService">The image service.</param>
        /// <param name="pFSel">The selected features from the map</param>
        /// <returns>
        /// 	<c>true</c> if successful; otherwise, <c>false</c>.
        /// </returns>
        private bool RemoveSelRaster(ref ImageService theImageService, ref IFeatureSelection pFSel)
        {
            // With a selection, the user confirms removal of that many rasters. Answering No, or
            // having no selection, returns true with nothing removed.
            try
            {
                //User prompt
                if (pFSel.SelectionSet.Count != 0)
                {
                    if (Interaction.MsgBox(General.ResourceTable.GetValue("RecomputeFootprintByClipping.Result") + "\n" + string.Format(General.ResourceTable.GetValue("RecomputeFootprintByClipping.RemoveRaster"), pFSel.SelectionSet.Count), MsgBoxStyle.YesNo | MsgBoxStyle.Question, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.Yes)
                    {
                        // The count is passed along so the removal can report on it. False from
                        // here makes the caller append the service status.
                        if (!(myCmdRemoveRaster.RemoveRasterDialog(ref theImageService, pFSel.SelectionSet.Count)))
                        {
                            return false;
                            
                        }
                        return true;
                    }
                }
                else
                {
                    if (Interaction.MsgBox(General.ResourceTable.GetValue("RecomputeFootprintByClipping.Result"), MsgBoxStyle.OkOnly, General.ResourceTable.GetValue("ServiceEditorTitle")) == MsgBoxResult.Ok)
                    {
                        return true;
                        
                    }
                    // This line is reached only if the OK-only box returns something other than
                    // Ok.
                    pFSel.Clear();

                }
            }
            catch (Exception e)
            {
                Status.Append((long)StatusID.ClippingProcessFailed, General.ResourceTable.GetValue("RecomputeFootprintByClipping.ClippingProcessFailed"), "", e.Message.ToString());
                General.ReportStatus(Status, General.ResourceTable.GetValue("ServiceEditorTitle"), IStatus.StatusType.Critical, true, true);
            }
            return true;

        }
        #endregion



    }
}
