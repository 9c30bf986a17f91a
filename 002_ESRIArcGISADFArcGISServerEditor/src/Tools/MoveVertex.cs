/*
 * Moves one vertex of each selected feature along a drag line. The vertex near the line's start is
 * placed at its end, snapped, and the shape is simplified. All changes go into one edit operation.
 * It is stopped when at least one feature changed, and aborted otherwise, on an exception, or when
 * a result is empty. After a successful stop, Features holds the changed object IDs, those
 * features are refreshed, and layer vertices are shown.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
	public class MoveVertex : EditorServerToolAction
    {
        /// <summary>
        /// Object IDs changed by the last successful move; cleared in Init and replaced only when
        /// StopEditOperation succeeds.
        /// </summary>
        private List<int> features = new List<int>();

        public List<int> Features
        {
            get { return features; }
        }

        protected override bool Init(Editor editor)
        {
            features.Clear();
            return base.Init(editor);
        }

        protected override void EditorServerAction()
        {
            // FromPoint of the tool line picks the vertex to move and ToPoint is its new position.
            ILine envLine = this.Geometry as ILine;

            int[] selectionArray = LayerDescription.SelectionFeatures;
            // With no selection nothing is edited and no edit operation is started.
            if (selectionArray != null && selectionArray.Length > 0)
            {
                List<int> updatedFeatures = new List<int>();
                bool hasUpdated = false;
                try
                {
                    StartEditOperation();
                    double tolerance = EditorUtilities.GetSelectionTolerance(this.Editor);
                    IHitTest hit;

                    IFeatureCursor updateCursor = FeatureLayer.FeatureClass.GetFeatures(selectionArray, false);
                    IFeature feature = updateCursor.NextFeature();

                    double dist = 0;
                    int partIndex = 0; int vertexIndex = 0; bool rightSide = false;
                    IGeometryCollection gc;
                    IGeometry updateGeo;
                    IPoint point;
                    IPointCollection pc;
                    ITransform2D vertex;
                    while (feature != null)
                    {
                        // Edits go to ShapeCopy, so the feature's shape changes only when
                        // updateGeo is assigned back after simplification.
                        gc = feature.ShapeCopy as IGeometryCollection;
                        updateGeo = gc as IGeometry;
                        point = ServerContext.CreateObject("esriGeometry.Point") as IPoint;  
                        hit = gc as IHitTest;
                        // Only vertices within the selection tolerance of the start point match. A
                        // hit on the fourth vertex of the first part gives partIndex 0 and
                        // vertexIndex 3. Features with no vertex in range are skipped.
                        if (hit.HitTest(envLine.FromPoint, tolerance, esriGeometryHitPartType.esriGeometryPartVertex, point, ref dist, ref partIndex, ref vertexIndex, ref rightSide))
                        {
                            pc = gc.get_Geometry(partIndex) as IPointCollection;
                            vertex = pc.get_Point(vertexIndex) as ITransform2D;
                            IPoint pc2 = vertex as IPoint;
                            pc2.X = envLine.ToPoint.X;
                            pc2.Y = envLine.ToPoint.Y;
                            string snapHit;
                            // Snapping runs on the moved point before UpdatePoint writes it into
                            // the part at vertexIndex.
                            EditorUtilities.SnapPoint(this, pc2, out snapHit);
                            pc.UpdatePoint(vertexIndex, pc2);  
                            IFeatureSimplify simple = feature as IFeatureSimplify;
                            simple.SimplifyGeometry(updateGeo);
                            // An empty result after simplification returns the message and aborts
                            // the whole operation, including features already stored earlier in
                            // this loop.
                            if (updateGeo.IsEmpty)
                            {
                                ReturnMessage(EditorUtilities.GetStringResource("MoveVertexInvalidGeometry"));
                                AbortEditOperation();
                                return;
                            }
 
                            feature.Shape = updateGeo;
                            feature.Store();
                            hasUpdated = true;
                            updatedFeatures.Add((int)feature.OID);
                        }
                        feature = updateCursor.NextFeature();
                    }

                }
                catch (Exception e)
                {
                    // A failure aborts with the exception and redraws the map; Features keeps its
                    // previous contents.
                    AbortEditOperation(e);
                    EditorUtilities.RefreshMap(this.Editor, null);
                    return;
                }

                if (hasUpdated)
                {
                    // Features, the refresh and the vertex display change only when stopping the
                    // operation reports success.
                    if (StopEditOperation())
                    {
                        features = updatedFeatures;
                        if (updatedFeatures.Count > 0)
                        {
                            Refresh(updatedFeatures, false);

                            // show the vertices of the selected feature
                            if (!EditorUtilities.VerticesDisplayedForCurrentLayer(this.Editor))
                            {
                                EditorUtilities.ShowLayerVertices(this.Editor);
                            }
                        }
                    }
                }
                else
                {
                    AbortEditOperation();
                }
            }
        }
    }
}
