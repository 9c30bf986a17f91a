/*
 * Removes, from each selected feature in the current layer, the vertex hit by a clicked point, all
 * within one edit operation. Each changed geometry is stored, and its object ID is recorded. On
 * success those features are refreshed and vertex display is switched on. Features exposes the IDs
 * from the last successful run.
 */
using System.Collections.Generic;
using System;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// Defines the Server object action for deleting a vertex in a polyline or polygon geometry.
    /// </summary>
    public class DeleteVertex : EditorServerToolAction
    {
        /// <summary>
        /// The list of features with vertices removed.
        /// </summary>
        public List<int> Features { get { return features; } }

        /// <summary>
        /// Initializes the Editor object.
        /// </summary>
        /// <param name="editor">The Editor object that owns the tool.</param>
        /// <returns>If true, the tool responds to the mouse down.</returns>
        protected override bool Init(Editor editor)
        {
            // Cleared so that Features does not report IDs from an earlier run.
            features.Clear();
            return base.Init(editor);
        }

        /// <summary>
        /// Called to remove the clicked vertex of a polyline or polygon geometry.
        /// </summary>
        protected override void EditorServerAction()
        {
            // Only a point click is handled; any other geometry makes the action do nothing.
            IPoint clickPoint = Geometry as IPoint;
            if (clickPoint == null)
                return;

            var mapDescription = Editor.MapFunctionality.MapDescription;
            IFeatureClass ftrClass = FeatureLayer.FeatureClass;
            IGeoDataset geoDS = ftrClass as IGeoDataset;
            int[] selectedFeatures = LayerDescription.SelectionFeatures;
            // With no selection, the method returns before any edit operation starts.
            if (selectedFeatures == null || selectedFeatures.Length == 0)
                return;

            List<int> bufferOIDs = new List<int>();

            IFeature currFtr;
            IGeometryCollection currGeoCol;
            IGeometry currGeo;
           
            IHitTest currHit;
            IPoint hitPoint;
            double hitDist = 0;
            int hitPart = 0;
            int hitSegment = 0;
            bool rightSide = false;
            double searchTol = EditorUtilities.GetSelectionTolerance(Editor);
            bool madeEdits = false;



            try
            {
                StartEditOperation();

                // Passing false asks for a non-recycling cursor, so each NextFeature returns its
                // own feature object.
                IFeatureCursor ftrCursor = FeatureLayer.FeatureClass.GetFeatures(selectedFeatures, false);
                currFtr = ftrCursor.NextFeature();

                while (currFtr != null)
                {
                    // ShapeCopy lets the copy be edited and then written back through Shape.
                    currGeoCol = currFtr.ShapeCopy as IGeometryCollection;
                    currGeo = currGeoCol as IGeometry;
                    hitPoint = ServerContext.CreateObject("esriGeometry.Point") as IPoint;

                    currHit = currGeoCol as IHitTest;
                    // The vertex hit test returns the ring or path index in hitPart and the vertex
                    // index in hitSegment. Only features with a vertex within searchTol are
                    // changed.
                    if (currHit.HitTest(clickPoint, searchTol, esriGeometryHitPartType.esriGeometryPartVertex, hitPoint,
                       ref hitDist, ref hitPart, ref hitSegment, ref rightSide))
                    {
                        IPointCollection currPtsCol = currGeoCol.get_Geometry(hitPart) as IPointCollection;
                        IPoint currPt = currPtsCol.get_Point(hitSegment);

                        currPtsCol.RemovePoints(hitSegment, 1);
                        // Removing a polygon's first vertex can leave the ring open, so the
                        // polygon is closed again.
                        IPolygon currPolygon = currGeo as IPolygon;
                        if (currPolygon!=null)
                        {
                            if (!currPolygon.IsClosed)
                                currPolygon.Close();
                        }

                        madeEdits = true;
                        currFtr.Shape = currGeo;
                        currFtr.Store();
                        bufferOIDs.Add((int)currFtr.OID);
                    }

                    currFtr = ftrCursor.NextFeature();
                }
            }
            catch (Exception ex)
            {
                // Any failure aborts the whole operation, including changes already stored for
                // earlier features, and the map is refreshed.
                AbortEditOperation(ex);
                EditorUtilities.RefreshMap(Editor, null);
                return;
            }

            // If no feature was hit, the operation is aborted rather than stopped.
            if (madeEdits)
            {
                // Features is replaced only when stopping the edit operation succeeds.
                if (StopEditOperation())
                {
                    features = bufferOIDs;

                    if (bufferOIDs.Count > 0)
                    {
                        Refresh(bufferOIDs, false);
                        if (!EditorUtilities.VerticesDisplayedForCurrentLayer(Editor))
                        {
                            EditorUtilities.ShowLayerVertices(Editor);
                        }
                    }
                }
            }
            else
            {
                AbortEditOperation();
            }
            return;
        }

        /// <summary>
        /// Backing list; Init clears it, and a successful run replaces it with a new list.
        /// </summary>
        List<int> features = new List<int>();
    }
}
