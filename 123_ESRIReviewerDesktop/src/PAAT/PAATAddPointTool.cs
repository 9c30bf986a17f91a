/*
 * Lets the user click a data point and a reference point on the ArcMap display and stores them
 * together as one reading in the current PAAT session. A left mouse down starts a pending
 * PAATPointPair that carries the session's next ID, and each left mouse up takes the current map
 * location: on feature layers it searches nearby features for a vertex or point to snap to, and on
 * other layers it uses the clicked location as is. The first click fills the data point (and the
 * reference point too when auto pick mode is on), and a later click fills the reference point.
 * Once both are set, the pair is added to the session, the map graphics are refreshed, the view
 * may pan to the next extent, and a new empty pair is started. Clearing the session data or
 * deactivating the tool disposes the pending pair.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.ADF.CATIDs;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.SystemUI;

using ESRI.Reviewer.Desktop.Common;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.Reviewer.Desktop.PAAT.PAATCore;
using ESRI.Reviewer.Desktop.PAAT.PAATData;

namespace ESRI.Reviewer.Desktop.PAAT
{
    /// <summary>
    /// Summary description for PAATAddPointTool.
    /// </summary>
    [Guid("7A601459-3435-46ec-9394-AF10BB7FD77C")]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ReviewerDesktopCOM.PAATAddPointTool")]
    [ComVisible(true)]
    public class PAATAddPointTool : DisposableTool
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Runs when the assembly is registered for COM, so ArcMap can list the tool among its
        /// commands.
        /// </summary>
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
            // The doubled braces give literal braces around the GUID, so the key reads
            // HKEY_CLASSES_ROOT\CLSID\{guid}, which MxCommands.Register files under the ArcMap
            // command category.
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Register(regKey);

        }
        /// <summary>
        /// Required method for ArcGIS Component Category unregistration -
        /// Do not modify the contents of this method with the code editor.
        /// </summary>
        private static void ArcGISCategoryUnregistration(Type registerType)
        {
            string regKey = string.Format("HKEY_CLASSES_ROOT\\CLSID\\{{{0}}}", registerType.GUID);
            MxCommands.Unregister(regKey);

        }

        #endregion
        #endregion

        /// <summary>
        /// Created in OnCreate; every mouse and click handler relies on it, so ArcMap must call
        /// OnCreate before any of them.
        /// </summary>
        private ArcmapHelper mpAmhelper = null;
        /// <summary>
        /// The reading being built; null until the first left mouse down, then replaced by a fresh
        /// pair after each stored or failed reading.
        /// </summary>
        private PAATPointPair mCurrentReading = null;
        /// <summary>
        /// Created lazily on the first OnClick and released in Deactivate.
        /// </summary>
        private PAATViewGraphicsHelper mViewGraphicsHlpr = null;

        public PAATAddPointTool()
        {
            try
            {
                m_caption = Properties.Resources.PAATAddPointToolCaption;
                m_message = Properties.Resources.PAATAddPointToolMessage;
                m_toolTip = Properties.Resources.PAATAddPointToolToolTip;
                m_name = "DataReviewer_PAATAddPointTool";
                m_category = "Data Reviewer";
                m_bitmap = Properties.Resources.PAATDigitizePoint;
                // The colour of the top-left pixel is treated as the background and made
                // transparent.
                m_bitmap.MakeTransparent(m_bitmap.GetPixel(0, 0));
                m_cursor = Cursors.Cross;
            } //try
            catch (Exception ex)
            {
                PLTSLogger.LogException("PAATAddPointTool Construction failed", ex);
            } //catch
        } //constructor

        //
        //  General Overrides
        //
        public override int Bitmap
        {
            get
            {
                // m_bitmap stays null if loading the resources in the constructor threw, in which
                // case the base bitmap is used.
                if (m_bitmap == null)
                    return base.Bitmap;
                else
                    return m_bitmap.GetHbitmap().ToInt32();
            } //get
        } //property Bitmap

        public override bool Enabled
        {
            get
            {
                // The tool is enabled only while the Reviewer extension is on and a session is
                // started and collecting points.
                if (!(RevUtilities.RevExtensionIsEnabled(this._app)))
                    return false;

                return ( (PAATSession.CurrentSession.SessionStarted) && (PAATSession.CurrentSession.CollectingPoints) );
            } //get
        } //property Enabled

        public override void OnCreate(object hook)
        {
            base.OnCreate(hook);
            mpAmhelper = new ArcmapHelper(this._app);
        } //OnCreate()

        //
        //  Tool Overrides
        //
        public override void OnClick()
        {
            if (mViewGraphicsHlpr == null)
                mViewGraphicsHlpr = new PAATViewGraphicsHelper(mpAmhelper);

            mpAmhelper.Application.StatusBar.set_Message(0, Properties.Resources.PAATPointStatusPromptBoth);
            // Lets the pending pair be dropped when the session data is cleared.
            PAATSession.CurrentSession.SessionData.DataCleared += new PAATSessionData.DataClearedHandler(SessionData_DataCleared);
        } //OnClick()

        private void SessionData_DataCleared(object sender, EventArgs e)
        {
            // Disposes a half-built reading so it cannot be completed after a clear; the next
            // mouse down creates a new one.
            if (mCurrentReading != null)
            {
                mCurrentReading.Dispose();
                mCurrentReading = null;
            }
        }

        private void CurrentSession_SessionStop(object sender, EventArgs e)
        {
        } //CurrentSession_SessionStop()

        /// <summary>
        /// Mouse down only makes sure a pending pair exists; the points are captured in OnMouseUp.
        /// </summary>
        public override void OnMouseDown(int Button, int Shift, int X, int Y)
        {
            if (!(PAATSession.CurrentSession.SessionStarted))
                return;

            if (!(PAATSession.CurrentSession.CollectingPoints))
                return;

            if (Button == 1)
            {
                if (mCurrentReading == null)
                {
                    // The session's next ID, turned into a string, becomes the identifier of the
                    // new pair.
                    mCurrentReading = new PAATPointPair(PAATSession.CurrentSession.SessionData.NextID.ToString());
                } //if
                mpAmhelper.Application.StatusBar.set_Message(0, Properties.Resources.PAATPointStatusPromptBoth);
            } //if
            else
                base.OnMouseDown(Button, Shift, X, Y);
        } //OnMouseDown()

        public override void OnMouseUp(int Button, int Shift, int X, int Y)
        {
            //
            // Only proceed if left button was clicked, else let
            // PLTS_Core handle it.
            //
            if (Button != 1)
            {
                // Right and middle buttons go to the base tool.
                base.OnMouseUp(Button, Shift, X, Y);
                return;
            } //if

            if (!(PAATSession.CurrentSession.SessionStarted))
                { return; }
            // A mouse up with no earlier left mouse down in this session has no pair to fill and
            // is ignored.
            if (mCurrentReading == null)
                { return; }

            IPoint pt = mpAmhelper.MxDocument.CurrentLocation;
            // Gives the point the map's spatial reference when it has none, so the buffer and the
            // hit tests work in map coordinates.
            if (pt.SpatialReference == null)
                pt.SpatialReference = mpAmhelper.FocusMap.SpatialReference;

            // The search radius is the view width divided by this value; for a view 800 units wide
            // the loops try 100, 200 and 400 units, then the whole visible extent at 1.
            int divisor = 8;

            if (!(mCurrentReading.HasDataPoint))
            {
                if (PAATSession.CurrentSession.DataLayer.IsFeatureLayer)
                {
                    // Stops at the first radius that yields a hit, so the smallest radius that
                    // works is used.
                    while (divisor >= 1)
                    {
                        if (this.SelectVectorFeatures(pt, divisor, true))
                            break;
 
                        divisor /= 2;
                    } //while

                    // No data feature was hit at any radius: the error is shown and the pair is
                    // left empty so the user can click again.
                    if (!(mCurrentReading.HasDataPoint))
                    {
                        MessageBox.Show(this.mpAmhelper.Win32FormsParent, Properties.Resources.PAATSessionDataLayerSelError,
                            Properties.Resources.PAATSessionDataLayerSelErrorCaption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return;
                    } //if
                } //if
                else
                    mCurrentReading.AddDataPoint(pt, 0);

                // In auto pick mode the same click also supplies the reference point.
                if (PAATSession.CurrentSession.AutoPickMode)
                {
                    if (PAATSession.CurrentSession.RefLayer.IsFeatureLayer)
                    {
                        divisor = 8;

                        while (divisor >= 1)
                        {
                            if (this.SelectVectorFeatures( pt, divisor, false) )
                                break;

                            divisor /= 2;
                        } //while

                        // A failed reference pick keeps the data point, so the next click goes to
                        // the else branch and tries for the reference point only.
                        if (!(mCurrentReading.HasRefPoint))
                        {
                            MessageBox.Show(this.mpAmhelper.Win32FormsParent, Properties.Resources.PAATSessionRefLayerSelError,
                                Properties.Resources.PAATSessionRefLayerSelErrorCaption,
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                        } //if
                    } //if
                    else
                        mCurrentReading.AddRefPoint(pt);
                } //if
            } //if
            else
            {
                // The data point is already set, so this click supplies only the reference point.
                if (PAATSession.CurrentSession.RefLayer.IsFeatureLayer)
                {
                    divisor = 8;

                    while (divisor >= 1)
                    {
                        if (this.SelectVectorFeatures(pt, divisor, false))
                            break;

                        divisor /= 2;
                    } //while

                    if (!(mCurrentReading.HasRefPoint))
                    {
                        MessageBox.Show(this.mpAmhelper.Win32FormsParent, Properties.Resources.PAATSessionRefLayerSelError,
                            Properties.Resources.PAATSessionRefLayerSelErrorCaption,
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                    } //if
                } //if
                else
                    mCurrentReading.AddRefPoint(pt);
            } //else

            //
            // If CurrentReading is now valid, store it.
            //
            if ((mCurrentReading.HasDataPoint) && (mCurrentReading.HasRefPoint))
            {
                // Reached only when both points are set; a reading missing either point stays
                // pending.
                try
                {
                    PAATSession.CurrentSession.AddPointReading(mCurrentReading, this.mpAmhelper);
                    this.mpAmhelper.RefreshGraphicsInFocusMap();
                    
                    // Auto drive moves the view on to the next extent after each stored reading.
                    if (PAATSession.CurrentSession.AutoDriveMode)
                        PAATSession.CurrentSession.Navigate.PanNextExtent(mpAmhelper.ActiveView);
                } //try
                catch (System.Runtime.InteropServices.COMException ex)
                {
                    PLTSLogger.LogException("Exception storing reading: ", ex);
                    System.Windows.Forms.MessageBox.Show(mpAmhelper.Win32FormsParent, "There was an error adding the reading to the session. It was '" + ex.Message + "'",
                        "Error Adding Reading to Session",
                        System.Windows.Forms.MessageBoxButtons.OK,
                        System.Windows.Forms.MessageBoxIcon.Error);
                } //catch
                finally
                {
                    // Runs on success and on failure alike, so a reading that could not be stored
                    // is discarded and the user starts a new pair.
                    mCurrentReading = new PAATPointPair(PAATSession.CurrentSession.SessionData.NextID.ToString());
                    mpAmhelper.Application.StatusBar.set_Message(0, Properties.Resources.PAATPointStatusPromptBoth);
                } //finally
            } //if
        } //OnMouseUp()

        /// <summary>
        /// Selects features of the data or reference layer whose envelope meets the search area,
        /// hit-tests each one against the click, and saves every hit through SavePoint. Returns
        /// true if any feature was hit. The temporary selection is cleared before returning.
        /// </summary>
        private bool SelectVectorFeatures(IPoint selPt, int divisor, bool fromDataLayer)
        {
            ISpatialFilter sFilter = new SpatialFilterClass();

            sFilter.SpatialRel = esriSpatialRelEnum.esriSpatialRelEnvelopeIntersects;
            // Computed for every divisor, because it also serves as the starting tolerance for the
            // hit tests.
            double distance = ((this.mpAmhelper.ActiveView.Extent.Width) / (divisor));
            // At divisor 1 the whole visible extent is the filter instead of a buffer around the
            // click.
            if (divisor == 1)
                sFilter.Geometry = (IGeometry)(mpAmhelper.ActiveView.Extent);
            else
                sFilter.Geometry = ((ITopologicalOperator)selPt).Buffer(distance);
    
            ILayer layer = (fromDataLayer ? PAATSession.CurrentSession.DataLayer.Layer : PAATSession.CurrentSession.RefLayer.Layer);

            // These casts expect a feature layer; the callers check IsFeatureLayer before calling.
            sFilter.GeometryField = ((IFeatureLayer)layer).FeatureClass.ShapeFieldName;
            ((IFeatureSelection)layer).SelectFeatures(sFilter, esriSelectionResultEnum.esriSelectionResultNew, false);
            ((IFeatureSelection)layer).SelectionChanged();

            ISelectionSet selSet = ((IFeatureSelection)layer).SelectionSet;
            if (selSet.Count == 0)
                return false;

            ICursor cursor = null;
            selSet.Search(null, true, out cursor);
            IFeatureCursor featCursor = cursor as IFeatureCursor;
            IFeature feat = featCursor.NextFeature();

            // The tolerance shrinks to each hit's distance, so a later feature counts only if it
            // is no farther away. The last point saved is therefore the nearest one found.
            double closestDist = distance;
            bool isHit = false;

            while (feat != null)
            {
                IHitTest hitTest = feat.Shape as IHitTest;

                IPoint hitPt = new PointClass();
                hitPt.Z = 0;
                double dist = 0;
                int partIndex = 0;
                int ptIndex = 0;
                bool rightSide = false;

                if (hitTest == null)
                {
                    // Any feature whose shape does not support hit testing stops the whole search
                    // with an exception.
                    throw new System.ApplicationException("IHitTest not supported!");
                } //if

                // Point feature classes are hit-tested by centroid; every other shape type snaps
                // to its nearest vertex.
                esriGeometryHitPartType partType = esriGeometryHitPartType.esriGeometryPartCentroid;
                if (((IFeatureLayer)layer).FeatureClass.ShapeType != ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPoint)
                    partType = esriGeometryHitPartType.esriGeometryPartVertex;

                if (hitTest.HitTest(selPt, closestDist, partType, hitPt, ref dist, ref partIndex, ref ptIndex, ref rightSide))
                {
                    closestDist = dist;

                    // When elevation units apply, the hit point is made Z aware. A vertex hit
                    // takes the Z of the matching vertex if that vertex has a valid Z, and
                    // otherwise keeps 0.
                    if ( PAATSession.CurrentSession.ElevUnitsApply )
                    {
                        if (!(((IZAware)hitPt).ZAware))
                        {
                            if (partType == esriGeometryHitPartType.esriGeometryPartVertex)
                            {
                                ((IZAware)hitPt).ZAware = true;
                                hitPt.Z = 0;
                                IPointCollection ptCol = feat.Shape as IPointCollection;
                                // Keeps a reported vertex index outside the point collection from
                                // being read.
                                if ((ptIndex >= 0) && (ptIndex < ptCol.PointCount))
                                {
                                    IPoint tempPt = ptCol.get_Point(ptIndex);
                                    if ((((IZAware)tempPt).ZAware) && (((IZAware)tempPt).ZSimple))
                                        hitPt.Z = tempPt.Z;
                                } //if
                            }
                            else
                            {
                                // For a point feature the feature's own shape becomes the hit
                                // point, along with its Z.
                                hitPt = (IPoint)(feat.Shape);
                            } //else
                        } //if
                    }

                    this.SavePoint(hitPt, partType, feat, fromDataLayer);
                    isHit = true;
                } //if
                feat = featCursor.NextFeature();
            } //while

            // Clears the temporary selection so it does not stay highlighted on the map.
            if (selSet.Count > 0)
            {
                ((IFeatureSelection)layer).Clear();
                ((IFeatureSelection)layer).SelectionChanged();
            } //if

            return isHit;
        } //SelectVectorFeatures()

        /// <summary>
        /// Stores a hit in the pending pair, first giving it the feature's spatial reference if it
        /// has none. For data-layer vertex hits, a point equal to the existing data point only adds
        /// the feature's OID, so a vertex shared by several features collects all their OIDs under
        /// one data point. Reference hits record no OID.
        /// </summary>
        private void SavePoint(IPoint hitPoint, esriGeometryHitPartType hitType, IFeature feat, bool fromDataLayer)
        {
            if (hitPoint.SpatialReference == null)
                hitPoint.SpatialReference = feat.Shape.SpatialReference;

            if (hitType == esriGeometryHitPartType.esriGeometryPartVertex)
            {
                if (fromDataLayer)
                {
                    if (mCurrentReading.PointIsSameAsDataPoint(hitPoint))
                    {
                        mCurrentReading.AddID(feat.OID);
                    }
                    else
                        mCurrentReading.AddDataPoint(hitPoint, feat.OID);
                }
                else
                    mCurrentReading.AddRefPoint(hitPoint);
            } //if
            else
            {
                if (fromDataLayer)
                    mCurrentReading.AddDataPoint(hitPoint, feat.OID);
                else
                    mCurrentReading.AddRefPoint(hitPoint);
            } //else       
        } //SavePoint()


        /// <summary>
        /// Drops the pending pair and the graphics helper and clears the status bar; returning true
        /// lets ArcMap switch to another tool.
        /// </summary>
        public override bool Deactivate()
        {
            if (mCurrentReading != null)
            {
                mCurrentReading.Dispose();
                mCurrentReading = null;
            } //if

            if (mViewGraphicsHlpr != null)
            {
                mViewGraphicsHlpr = null;
            } //if
            mpAmhelper.Application.StatusBar.set_Message(0, "");
            return true;
        } //Deactivate()
    } //class PAATAddPointTool
} //namespace ESRI.Reviewer.Desktop.PAAT
