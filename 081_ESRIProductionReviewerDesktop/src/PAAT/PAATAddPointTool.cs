using System;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;

using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Production.Reviewer.Desktop.PAAT.PAATData;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using Microsoft.Win32;
using ESRI.Production.Reviewer.Desktop.Common;

namespace ESRI.Production.Reviewer.Desktop.PAAT
{
    [ComVisible(true)]
    [Guid("7A601459-3435-46ec-9394-AF10BB7FD77C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerDesktopCOM.PAATAddPointTool")]
	public class PAATAddPointTool : DisposableTool
	{
        /// <summary>
        /// Created in OnCreate, so every mouse handler assumes OnCreate has run.
        /// </summary>
        ArcmapHelper mpAmhelper;
        /// <summary>
        /// The pending data/reference pair; it holds the data point while the user clicks for the
        /// reference point.
        /// </summary>
        PAATPointPair mCurrentReading;

        PAATViewGraphicsHelper mViewGraphicsHlpr = null;

        #region COM Registration Function(s)
        [ComRegisterFunction()]
        [ComVisible(false)]
        static void RegisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryRegistration(registerType);
        }

        [ComUnregisterFunction()]
        [ComVisible(false)]
        static void UnregisterFunction(Type registerType)
        {
            // Required for ArcGIS Component Category Registrar support
            ArcGISCategoryUnregistration(registerType);
        }

        #region ArcGIS Component Category Registrar generated code
        /// <summary>
        /// Required method for ArcGIS Component Category registration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryRegistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ESRI.ArcGIS.ADF.CATIDs.MxCommands.Register(regKey);
        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            ESRI.ArcGIS.ADF.CATIDs.MxCommands.Unregister(regKey);
        }

        #endregion
        #endregion

        public PAATAddPointTool()
        {
            try
            {
                m_caption = Properties.Resources.PAATAddPointToolCaption;
                m_message = Properties.Resources.PAATAddPointToolMessage;
                m_toolTip = Properties.Resources.PAATAddPointToolToolTip;
                m_name = "DataReviewer_PAATAddPointTool";   //unique id, non-localizable (e.g. "MyCategory_ArcMapTool")
                m_category = "Data Reviewer";

                m_bitmap = Properties.Resources.PAATDigitizePoint;
                // The top-left pixel is treated as the background colour and made transparent.
                m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
                m_cursor = System.Windows.Forms.Cursors.Cross;
            }
            catch (Exception ex)
            {
                PLTSLogger.LogException("PAATAddPointTool Construction failed", ex);
            }
        }

        #region Overriden Class Methods

        /// <summary>
        /// overridden to supply ADF.BaseClasses.BaseTool.Bitmap with our bitmap.
        /// </summary>
        public override int Bitmap
        {
            get
            {
                if (m_bitmap == null)
                    return base.Bitmap;
                else
                    return m_bitmap.GetHbitmap().ToInt32();
            }
        }

        /// <summary>
        /// Only enable the Point tool if we are in PAAT mode.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                if(!RevUtilities.RevExtensionIsEnabled(_app)) return false;

                // Matches the guards in OnMouseDown so the tool is disabled whenever clicks would
                // be ignored.
                return PAATSession.CurrentSession.SessionStarted && PAATSession.CurrentSession.CollectingPoints;
            }
        }

        /// <summary>
        /// Called when the tool is created.
        /// </summary>
        /// <param name="hook">
        /// The host ArcMap application.
        /// </param>
        public override void OnCreate(object hook)
        {
            //Call the base so we can get a reference to the _App - check for RevExtension
            base.OnCreate(hook);

            mpAmhelper = new ArcmapHelper(_app);
        }//EO OnCreate

        /// <summary>
        /// Occurs when this tool is clicked.
        ///
        /// We set the status bar prompt and listen for the session data being cleared.
        /// </summary>
        public override void OnClick()
        {
            if (null == mViewGraphicsHlpr)
                mViewGraphicsHlpr = new PAATViewGraphicsHelper(mpAmhelper);

            mpAmhelper.Application.StatusBar.set_Message(0, Properties.Resources.PAATPointStatusPromptBoth);
            // Subscribes on every click, so repeated clicks add repeated handlers to DataCleared;
            // each clear then runs this handler more than once.
            PAATSession.CurrentSession.SessionData.DataCleared += new PAATSessionData.DataClearedHandler(SessionData_DataCleared);
        }//EO OnClick

        void SessionData_DataCleared(object sender, EventArgs e)
        {
            if (null != mCurrentReading)
            {
                mCurrentReading.Dispose();
                mCurrentReading = null;
            }//EO if not null
        }//EO SessionData_DataCleared

        private void CurrentSession_SessionStop(object sender, System.EventArgs e)
        {
        }//EO CurrentSession_SessionStop

        public override void OnMouseDown(int Button, int Shift, int X, int Y)
        {
            if(false == PAATSession.CurrentSession.SessionStarted)return;
            if(false == PAATSession.CurrentSession.CollectingPoints)return;
            if(Button != 1)
            {
                base.OnMouseDown(Button, Shift, X, Y);
                return;
            }//EO if not left click

            if (null == mCurrentReading)
            {
                // Taking the ID here means a pair exists before OnMouseUp reads HasDataPoint.
                mCurrentReading = new PAATPointPair(PAATSession.CurrentSession.SessionData.NextID.ToString());
            }//EO if current reading is null - make one

            mpAmhelper.Application.StatusBar.set_Message(0, Properties.Resources.PAATPointStatusPromptBoth);
        }//EO MouseDown

		/// <summary>
		/// occurs when the mouse is up from a left click. We look for the data point and / or the reference point near the
		/// cursor location, starting with a small search range and progressively broadening it, and store the reading
		/// in the session once both points are set.
		/// </summary>
		/// <param name="Button">The button.</param>
		/// <param name="Shift">The shift.</param>
		/// <param name="X">The x.</param>
		/// <param name="Y">The y.</param>
        public override void OnMouseUp(int Button, int Shift, int X, int Y)
        {
            if (Button == 1)
            {
                if (false == PAATSession.CurrentSession.SessionStarted)
                    return;
                if (null == mCurrentReading)
                    return;

                IPoint hitPt = mpAmhelper.MxDocument.CurrentLocation;
				
                // The point gets the focus map's spatial reference so the buffer and hit test use
                // map units.
                if (null == hitPt.SpatialReference)
                {
                    // mxDocument.CurrentLocation returns a "raw" point, not attached to a viewer.
                    // need to associate the point with the appropriate IActiveView
                    hitPt.SpatialReference = mpAmhelper.FocusMap.SpatialReference;
                }//EO if we don't have a spatial reference

                //set small search range for start
                int divisor = 8;

                //if we don't have a set of data points we need to get those down first at accurate locations
                if(false == mCurrentReading.HasDataPoint)
                {
                    //Addressing the problem of missing the feature belonging to this dataset
                    if(PAATSession.CurrentSession.DataLayer.IsFeatureLayer)
                    {
                        while (divisor >= 1)
                        {
                            if (SelectVectorFeatures(hitPt, divisor, true))
                                break;
                            else
                                divisor /= 2;
                        }
                        if(false == mCurrentReading.HasDataPoint)
                        {
                            MessageBox.Show(mpAmhelper.Win32FormsParent,
                                             ESRI.Production.Reviewer.Desktop.Properties.Resources.PAATSessionDataLayerSelError,
                                             ESRI.Production.Reviewer.Desktop.Properties.Resources.PAATSessionDataLayerSelErrorCaption,
                                             MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }//EO error point selection failed
                    }//EO if feature data
                    else
                    {
                        // Non-feature layers such as rasters have no vertices to snap to, so the
                        // clicked point is used with ID 0.
                        mCurrentReading.AddDataPoint(hitPt, 0);
                    }//EO if raster - just use the point
                    //if we are in auto-pick mode look for the matching point. We know if we didn't hit the first
                    //one, we'll get no points, so go to the next loop
                    if(PAATSession.CurrentSession.AutoPickMode)
                    {
                        // In auto-pick mode one click is used to fill both points of the pair.
                        if(PAATSession.CurrentSession.RefLayer.IsFeatureLayer)
                        {
                            divisor = 8;
                            while (divisor >= 1)
                            {
                                if (SelectVectorFeatures(hitPt, divisor, false))
                                    break;
                                else
                                    divisor /= 2;
                            }
                            if (false == mCurrentReading.HasRefPoint)
                            {
                                // No return here, unlike the non-auto branch, so the pair keeps
                                // its data point and the next click goes to the else branch to get
                                // a reference point.
                                MessageBox.Show(mpAmhelper.Win32FormsParent,
                                                 ESRI.Production.Reviewer.Desktop.Properties.Resources.PAATSessionRefLayerSelError,
                                                 ESRI.Production.Reviewer.Desktop.Properties.Resources.PAATSessionRefLayerSelErrorCaption,
                                                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }//EO error point selection failed
                        }//EO if feature data
                        else
                        {
                            mCurrentReading.AddRefPoint(hitPt);
                        }//EO if raster - just use the point

                    }//EO if auto manual mode - get second one

                }//EO no datapoint
                else
                {
                    //okay, since we know we have the points we need to add a second reference point
                    if (PAATSession.CurrentSession.RefLayer.IsFeatureLayer)
                    {
                        divisor = 8;
                        while (divisor >= 1)
                        {
                            if (SelectVectorFeatures(hitPt, divisor, false))
                                break;
                            else
                                divisor /= 2;
                        }
                        if (false == mCurrentReading.HasRefPoint)
                        {
                            MessageBox.Show(mpAmhelper.Win32FormsParent,
                                                 ESRI.Production.Reviewer.Desktop.Properties.Resources.PAATSessionRefLayerSelError,
                                                 ESRI.Production.Reviewer.Desktop.Properties.Resources.PAATSessionRefLayerSelErrorCaption,
                                                 MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }//EO error point selection failed
                    }//EO if feature data
                    else
                    {
                        mCurrentReading.AddRefPoint(hitPt);
                    }//EO if raster - just use the point
                 }//EO if we have a datapoint already - just get the other one

                // The pair is stored only when complete; a single click leaves it pending.
                if (mCurrentReading.HasDataPoint && mCurrentReading.HasRefPoint)
                {
                    //store it. Do some cleanup
                    try
                    {
                        PAATSession.CurrentSession.AddPointReading(mCurrentReading, mpAmhelper);

                        mpAmhelper.RefreshGraphicsInFocusMap();

                        if(PAATSession.CurrentSession.AutoDriveMode)
                        {
                            PAATSession.CurrentSession.Navigate.PanNextExtent(mpAmhelper.ActiveView);
                        }//EO if autodrive - pan to next point
                    }
                    catch (System.Runtime.InteropServices.COMException comException)
                    {
                        PLTSLogger.LogException("Exception storing reading: ", comException);
                        MessageBox.Show(mpAmhelper.Win32FormsParent, "There was an error adding the reading to the session. It was '" + comException.Message + "'", "Error Adding Reading to Session", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                    finally
                    {
                        // Runs even when storing fails, so a failed pair is discarded and not
                        // retried.
                        mCurrentReading = new PAATPointPair(PAATSession.CurrentSession.SessionData.NextID.ToString());
                        mpAmhelper.Application.StatusBar.set_Message(0, Properties.Resources.PAATPointStatusPromptBoth);
                    }//EO try/catch/finally

                }//EO if we have two points
            
            }//EO if left click
            else
            {
                base.OnMouseUp(Button, Shift, X, Y);
            }//EO if right or middle click
        }//EO OnMouseUp


        /// <summary>
        /// Select the active features and dive into them selecting out the vertices which fall within the search cursor radius. Store those points.
        /// </summary>
        /// <param name="selPt">the selection location</param>
        /// <param name="divisor">divides the width of the current extent to get the search radius</param>
        /// <param name="fromDataLayer">bool indicating whether the layer is a datalayer or referece layer</param>
        bool SelectVectorFeatures(IPoint selPt, int divisor, bool fromDataLayer)
        {
   
            //establish a query on the data layer and selection
            ISpatialFilter spatialFilter = new SpatialFilterClass();
            spatialFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelEnvelopeIntersects;

            // Used as the buffer radius and as the hit test tolerance; divisor must be at least 1
            // because it divides the width.
            double searchTol = (mpAmhelper.ActiveView.Extent.Width)/divisor;
            
            if(1==divisor)
            {
                // At divisor 1 the full extent is used, because a buffer of the full width would
                // only reach beyond the view.
                spatialFilter.Geometry = (IGeometry)mpAmhelper.ActiveView.Extent;
            }
            else
            {
                spatialFilter.Geometry =((ITopologicalOperator) selPt).Buffer(searchTol);
            }
            

            // select the features
            ILayer layer = fromDataLayer ? PAATSession.CurrentSession.DataLayer.Layer : PAATSession.CurrentSession.RefLayer.Layer;
            spatialFilter.GeometryField = ((IFeatureLayer)layer).FeatureClass.ShapeFieldName;
            ((IFeatureSelection) layer).SelectFeatures(spatialFilter, 
                esriSelectionResultEnum.esriSelectionResultNew, false);
            ((IFeatureSelection)layer).SelectionChanged();

			// check we did in fact select something
			ISelectionSet selectionSet = ((IFeatureSelection) layer).SelectionSet;
			if(selectionSet.Count == 0) 
				return false;

			// get the underlying features
			ICursor cursor;
			// Recycling cursor; each NextFeature may reuse the same row object, so values are
			// taken from a feature before the next call.
			selectionSet.Search(null, true, out cursor);
			IFeatureCursor featCursor = cursor as IFeatureCursor;
			IFeature feature = featCursor.NextFeature();

			// Note: right now we are not hit testing againt geometry types, assuming if it hits it, we take the 
			// point of the search cursor.  may change, but not sure how.  1/17/03

			//do we have a hit
            bool foundHit = false;
			while(feature != null)
			{
				IHitTest hitTest = feature.Shape as IHitTest;
				IPoint hitPoint = new PointClass();
				hitPoint.Z = 0.0;

                double hitDistance = 0.0;
				int hitPartIndex = 0;
				int hitSegmentIndex = 0;
				bool bRightSide = false;

				if (hitTest == null)
					throw new System.ApplicationException("IHitTest not supported!");

                esriGeometryHitPartType hitPartType = esriGeometryHitPartType.esriGeometryPartCentroid;	
                // Point features are hit on their centroid; lines and polygons snap to vertices.
                if (((IFeatureLayer)layer).FeatureClass.ShapeType != esriGeometryType.esriGeometryPoint)
					hitPartType = esriGeometryHitPartType.esriGeometryPartVertex;

				if (hitTest.HitTest(selPt, searchTol, hitPartType, hitPoint, ref hitDistance,		
					ref hitPartIndex, ref hitSegmentIndex, ref bRightSide)) 			
				{
                    //still need to fill this out as it is a number which gets passed
                    searchTol = hitDistance;

					// If we use the hit, and it is in 2D, we need to see if we can get a z out of 
					// the geometry.
                    if (PAATSession.CurrentSession.ElevUnitsApply && !((IZAware)hitPoint).ZAware)
					{
						// if we have a polyline, we can take the vertex Z of the end points....good enough?
						if (hitPartType == esriGeometryHitPartType.esriGeometryPartVertex)
						{
							((IZAware)hitPoint).ZAware = true;
							hitPoint.Z = 0;

							IPointCollection thePC = feature.Shape as IPointCollection;
							// The hit segment index is reused as a point index, giving the Z of a
							// segment end point; it falls back to 0 when that vertex has no simple
							// Z.
							if (hitSegmentIndex >= 0 && hitSegmentIndex < thePC.PointCount)
							{
								IPoint segEndPt = thePC.get_Point(hitSegmentIndex);

								if (((IZAware)segEndPt).ZAware && ((IZAware) segEndPt).ZSimple)
									hitPoint.Z = segEndPt.Z;
							}
						}
						else // point - use feature 3D shape
						{
							// For point features the feature's own shape is used, replacing the
							// hit point with its full Z geometry.
							hitPoint = feature.Shape as IPoint;
						}
					}

					// Runs for every feature hit, so with several close features the later, closer
					// hits replace earlier ones.
					SavePoint(hitPoint, hitPartType, feature, fromDataLayer);

					foundHit = true;
				}

				feature = featCursor.NextFeature();
			}

			// clear out the selection from a failed polyline sketch hit
			if (selectionSet.Count > 0)
			{
				((IFeatureSelection) layer).Clear();
                ((IFeatureSelection)layer).SelectionChanged();
			}

			return foundHit;
		}

        private void SavePoint(IPoint hitPoint, esriGeometryHitPartType hitType, IFeature feat, bool fromDataLayer)
        {
            // Points built by the hit test have no spatial reference, so the feature's spatial
            // reference is used.
            if (null == hitPoint.SpatialReference)
                hitPoint.SpatialReference = feat.Shape.SpatialReference;
            if (hitType == esriGeometryHitPartType.esriGeometryPartVertex)
            {
                //if it is from the data layer we have to check whether to add to the ID of the one we added before or create a new pair
                if (fromDataLayer)
                {
                    // A vertex at the same place as the stored data point, such as a shared node,
                    // adds its feature ID to the pair and keeps one data point.
                    if (mCurrentReading.PointIsSameAsDataPoint(hitPoint))
                    {
                        mCurrentReading.AddID(feat.OID);
                    }//EO if within range
                    else
                    {
                        mCurrentReading.AddDataPoint(hitPoint, feat.OID);
                    }//EO if not
                }//EO if data layer
                else
                  mCurrentReading.AddRefPoint(hitPoint);
            }//EO if vertex
            else
            {
                if (fromDataLayer)
                    mCurrentReading.AddDataPoint(hitPoint, feat.OID);
                else
                  mCurrentReading.AddRefPoint(hitPoint);                
            } //EO if not a vertex
        }//EO SavePoint

		/// <summary>
		/// Occurs when you click another tool. reset ourself to the initial state
		/// </summary>
		public override bool Deactivate()
		{
            // Drops any half-collected pair so switching tools starts a fresh reading.
            if (null != mCurrentReading)
            {
                mCurrentReading.Dispose();
                mCurrentReading = null;
            }//EO if not null
            if (null != mViewGraphicsHlpr)
            {
                mViewGraphicsHlpr = null;
            }//EO if not null

            // Clears the prompt that OnClick and OnMouseDown set.
            mpAmhelper.Application.StatusBar.set_Message(0, "");

            return true;
		}
        #endregion


    }//EO  class PAATAddPointTool : DisposableTool
}//EO ESRI.Production.Reviewer.Desktop.PAAT
