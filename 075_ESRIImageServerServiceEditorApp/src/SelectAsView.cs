/*
 * Adds an ArcMap command that selects the footprints of the current service definition that both
 * intersect the visible area and cover the pixel size the map is displayed at. OnClick gets that
 * area and the display pixel size from General.GetCalculatedPSAndAoi in the service's spatial
 * reference. It then builds one spatial filter that joins a pixel-size range test with the area
 * and replaces the footprint layer's selection with the result. OnCreate stores the host
 * application. Enabled is not overridden here, so the base class decides whether the command can
 * be clicked.
 */
using ESRI.ImageServer.GeneralUtility;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Utility.CATIDs;
using System.Runtime.InteropServices;
using System;
using ESRI.ImageServer.ArcUtility;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ESRI.ImageServer.ServiceEditorApp
{

    [Guid("047D881E-0F1B-38F6-95E4-4D98773859D7")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ImageServiceTool.SelectAsView")]
    [ComVisible(true)]
    [CLSCompliant(false)]
    public class SelectAsView : ESRI.ArcGIS.Utility.BaseClasses.BaseCommand
    {
        public ESRI.ImageServer.GeneralUtility.Status Status;
        #region Component Category Registration

        [ComRegisterFunction()]
		[ComVisibleAttribute(false)]
		public static void Reg(string regKey)
		{
			// COM registration hook that adds this command to the ArcMap commands category.
			MxCommands.Register(regKey);
		}

		[ComUnregisterFunction()]
		[ComVisibleAttribute(false)]
		public static void UnReg(string regKey)
		{
			MxCommands.Unregister(regKey);
		}
        #endregion
        #region Overriden Class Methods
        public enum StatusID
        {
            OK = 0,
            SelectAsViewFailed = 0,  // Must be same number as OK because successful query not an error by default
            Undefined = 255
        };

		public SelectAsView()
		{
            Status = new ESRI.ImageServer.GeneralUtility.Status();
			// The resource table must be loaded before the text properties below are read from it.
			ESRI.ImageServer.ServiceEditorApp.General.LoadResourceTable();

			m_caption = ESRI.ImageServer.ServiceEditorApp.General.ResourceTable.GetValue("SelectAsView.Caption");
            m_category = General.ResourceTable.GetValue("CommandCatagory");
            m_message = General.ResourceTable.GetValue("SelectAsView.message");
            m_toolTip = General.ResourceTable.GetValue("SelectAsView.tooltip");
            m_name = General.ResourceTable.GetValue("SelectAsView.name");

			string[] bitmapResourceNames = GetType().Assembly.GetManifestResourceNames();
			if (bitmapResourceNames.GetLength(0) > 0)
			{
			}
		}

		public override void OnCreate(object hook)
		{
			ESRI.ImageServer.ServiceEditorApp.General.ArcApp = (IApplication)hook;		
		}

		public override void OnClick()
		{
            try
            {
                if (General.GetApplication().ContextISDefLayer == null) return;
                // Both the context layer and its footprint layer must exist, or the click ends
                // with no change.
                if (General.GetApplication().ContextISDefLayer.FootprintLayer == null) return;
                ISDefLayer ISDefLayer;
                ISDefLayer = ESRI.ImageServer.ServiceEditorApp.General.GetApplication().ContextISDefLayer;
                if (ISDefLayer != null)
                {
                    IFeatureLayer footprintFeatureLayer = (IFeatureLayer)ISDefLayer.FootprintLayer;
                    IFeatureSelection footprintSelection = (IFeatureSelection)footprintFeatureLayer;
                    // Starts at 0 and is overwritten through the ref argument of the call below.
                    double DisplayPS = 0;

                    ISpatialFilter filter = new SpatialFilterClass();
                    IMxDocument mxDoc = (IMxDocument)ESRI.ImageServer.ServiceEditorApp.General.GetAppRef().Document;
                    // Returns the area of interest and fills DisplayPS. A null area stops the
                    // click before the selection is touched.
                    IGeometry viewExtent = General.GetCalculatedPSAndAoi(ISDefLayer.ImageService.GetServiceSrs(), mxDoc, ref DisplayPS);
                    if (viewExtent == null)
                        return;
                    // The pixel size keeps its fraction and is formatted in invariant culture,
                    // so no comma decimal separator reaches the SQL. For example, 12.6 gives
                    // the clause "MinPS < 12.6 and MaxPS > 12.6".
                    string displayPixelSize = DisplayPS.ToString("0.###############", System.Globalization.CultureInfo.InvariantCulture);
                    // The same value fills both placeholders, and both tests are strict. With a
                    // display pixel size of 12.6, a footprint with MinPS 10 and MaxPS 20
                    // qualifies, but one with MinPS 12.6 does not.
                    filter.WhereClause = string.Format("MinPS < {0} and MaxPS > {0}", displayPixelSize);
                    filter.Geometry = viewExtent;
                    // Attribute search order has the where clause applied before the spatial test.
                    // The intersects relation keeps any footprint that touches the area at all.
                    filter.SearchOrder = esriSearchOrder.esriSearchOrderAttribute;
                    filter.SpatialRel = esriSpatialRelEnum.esriSpatialRelIntersects;

                    if (mxDoc != null)
                    {
                        mxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null); // Get the footprints off the view before clearing the selection
                        // New replaces the previous selection. Passing false for the last argument
                        // selects every match, not only the first.
                        footprintSelection.SelectFeatures((IQueryFilter)filter, esriSelectionResultEnum.esriSelectionResultNew, false);                        
                        // Draws the new selection on top of the map.
                        mxDoc.ActiveView.PartialRefresh(esriViewDrawPhase.esriViewGeoSelection, null, null);
                    }

                }
            }
            catch (System.Exception ex)
            {
                Interaction.MsgBox(ex.Message.ToString() + " - " + this.GetType().ToString(), MsgBoxStyle.OkOnly);
            }
		}
		#endregion
	}

}
