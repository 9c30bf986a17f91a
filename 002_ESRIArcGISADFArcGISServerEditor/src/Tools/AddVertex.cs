using System;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    using ESRI.ArcGIS.ADF.ArcGISServer;
    using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local;
    using ESRI.ArcGIS.Geodatabase;
    using ESRI.ArcGIS.Geometry;
    using ESRI.ArcGIS.ADF.Web.UI.WebControls;

    /// <summary>
    /// Class containing the properties and methods required to add a vertex to a feature.
    /// </summary>
    public class AddVertex : EditorServerToolAction
    {
        /// <summary>
        /// Holds the OIDs changed by the last successful run; reset in Init and replaced only after
        /// StopEditOperation succeeds.
        /// </summary>
        private List<int> features = new List<int>();

        /// <summary>
        /// Gets the OIDs for the features in the layer that have been updated.
        /// </summary>
        public List<int> Features
        {
            get { return features; }
        }
        /// <summary>
        /// Clears results from a previous click before the base class initializes, so a failed or
        /// cancelled run never reports stale OIDs.
        /// </summary>
        protected override bool Init(Editor editor)
        {
            features.Clear();
            return base.Init(editor);
        }

        /// <summary>
        /// Method containing the logic to execute when AddVertex is called. The logic fist detemines whether any 
        /// features are selected. This method then calls EditorServerAction to get the required information from the
        /// map. The methods then splits the selected segment at the selected point.
        /// </summary>
        protected override void EditorServerAction()
        {
            // Only a map point is handled; any other geometry leaves this null and the tool does
            // nothing.
            IPoint point = this.Geometry as IPoint;
            // If the geometry is null a rectangle or a polyline or a polygon or a line was passed to this method
            if (point == null)
                return;

            // Any work on null selected features is inefficient and unnecessary.
            int[] selFeatures = LayerDescription.SelectionFeatures;
            // With no selection there is nothing to hit test, so no edit operation is started.
            if (selFeatures != null && selFeatures.Length > 0)
            {

                // We have to do hit testing on features on the server.It must be on all the selected features to 
                //find out the closest one to the selected point. We turn on the Hit test interface to get the closest one.
                //Also, we will have to convert the selection tolerance to a distance in line with the provided point.
                //Only the closest feature will be selected.
                IHitTest hitTest;

                IFeature selectedFeature = null;
                ISegmentCollection segmentCol;

                IPoint testPoint;

                // The ref parameters below are reused across features; each HitTest call
                // overwrites them before they are read.
                double localHitDist = 0;

                int partIndex = 0, segmentIndex = 0; 
                ISegment segment;
                ICurve leftSeg;
                double segmentDist=0, distFromStart = 0;
                bool rightToLeft = false;
                // Passed as null to QueryPointAndDistance, so only the distance outputs are used
                // from that call.
                IPoint pt = null;
                // The two new segments resulting from the segment being split.
                ISegment[] newSegments = new ISegment[2];

   
                //we need to use geometry bridge 2's insert points method to add a new point to the selected point 
                IPointCollection4 ptCol;
                // InsertPoints takes an array by ref; a single-element array inserts exactly one
                // vertex.
                IPoint[] pointsToInsert = new IPoint[1];
                IGeometry modifiedGeom;

                //create geometry environment
                IGeometryBridge2 geomEnv = ServerContext.CreateObject("esriGeometry.GeometryEnvironment") as IGeometryBridge2;
                // Tolerance for HitTest, in the units of the geometry being tested.
                double conversion = EditorUtilities.GetSelectionTolerance(this.Editor);

                // Any exception inside aborts the whole edit operation, so no feature keeps a
                // partial change.
                try
                {
                    // Collected locally and copied to the Features property only after the edit
                    // operation stops without error.
                    List<int> cutFeatures = new List<int>();
                    this.StartEditOperation();

                    // If there are selected features in the current layer, we will start turning on editing on them.
                    IFeatureCursor featureCursor = FeatureLayer.FeatureClass.GetFeatures(selFeatures, false);

                    // GetFeatures with recycling false gives a distinct feature object per row, so
                    // Shape and Store on one do not affect the next.
                    selectedFeature = featureCursor.NextFeature();
                    IGeometryCollection selFeatureGeomCol;
                    while (selectedFeature != null)
                    {
                        // Point where segment is actually hit.
                        testPoint = ServerContext.CreateObject("esriGeometry.Point") as IPoint;
                        // ShapeCopy keeps hit testing off the feature's live shape.
                        segmentCol = selectedFeature.ShapeCopy as ISegmentCollection;
                        hitTest = segmentCol as IHitTest;
                        // Boundary hit testing on the whole shape returns which part and segment
                        // lie within tolerance, plus the nearest point on it; features not hit are
                        // left unchanged.
                        if (hitTest.HitTest(point, conversion, esriGeometryHitPartType.esriGeometryPartBoundary, testPoint, ref localHitDist, ref partIndex, ref segmentIndex, ref rightToLeft))
                        {
                            // A second copy is taken so the part can be edited and the whole
                            // collection written back as the new shape.
                            selFeatureGeomCol = selectedFeature.ShapeCopy as IGeometryCollection;
                            // partIndex is zero-based within the shape's parts, so segmentIndex
                            // below is relative to this part.
                            IGeometry geom = selFeatureGeomCol.get_Geometry(partIndex);
                            segmentCol = geom as ISegmentCollection;

                            //Split the segment at the hit location.
                            segment = segmentCol.get_Segment(segmentIndex);
                            leftSeg = segment as ICurve;
                            // Only segmentDist, the distance along the segment to the hit point,
                            // feeds the split that follows.
                            leftSeg.QueryPointAndDistance(esriSegmentExtension.esriNoExtension, testPoint, false, pt, ref segmentDist, ref distFromStart, ref rightToLeft);
                            // The split is only used to obtain the point at that distance; the
                            // original segment in the part is not replaced.
                            segment.SplitAtDistance(segmentDist, false, ref newSegments[0], ref newSegments[1]);

                            ptCol = geom as IPointCollection4;
                            // The end of the first half is the new vertex location on the segment.
                            pointsToInsert[0] = newSegments[0].ToPoint;
                            // Segment i runs from vertex i to vertex i+1, so inserting at
                            // segmentIndex + 1 puts the vertex between them; for segment 2 the new
                            // point becomes vertex 3.
                            geomEnv.InsertPoints(ptCol, segmentIndex + 1, ref pointsToInsert);
                           
                            // The part was changed in place, so the collection copy now carries
                            // the new vertex.
                            modifiedGeom = selFeatureGeomCol as IGeometry;
                            selectedFeature.Shape = modifiedGeom;
                            selectedFeature.Store();


                            cutFeatures.Add((int)selectedFeature.OID);
                        }
                        selectedFeature = featureCursor.NextFeature();
                    }

                    // When stopping fails the error is already reported and Features stays empty
                    // from Init.
                    if (this.StopEditOperation())
                    {
                        features = cutFeatures;
                        if (cutFeatures.Count > 0)
                        {
                            // Refresh mayl warrant display of vertices again
                            Refresh(cutFeatures, false);
                            // Makes vertex markers visible after an edit even if they were hidden.
                            if (!EditorUtilities.VerticesDisplayedForCurrentLayer(this.Editor))
                            {
                                EditorUtilities.ShowLayerVertices(this.Editor);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    AbortEditOperation(e);
                }
            }
        }
    }
}
