/*
 * Trims each selected feature of the layer with the sketched polyline. Each selected shape is
 * copied, simplified and cut by the line, and the part left of the line replaces the feature's
 * shape. IDs of changed features collect in Features, which Init empties before each run. The edit
 * operation is committed and the map refreshed with those IDs only when at least one feature
 * changed; otherwise it is aborted.
 */
using System;
using System.Collections.Generic;


using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.ArcGISServer;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    internal class TrimFeature : EditorServerToolAction
    {
        List<int> features = new List<int>();
        public List<int> Features
        {
            get { return features; }
        }

        protected override bool Init(Editor editor)
        {
            features.Clear();
            return base.Init(editor);
        }

        #region IEditorServerAction Members

        protected override void EditorServerAction()
        {
            IPolyline line = Geometry as IPolyline;

            int[] selectedFeatures = LayerDescription.SelectionFeatures;

            // With no selected features nothing happens, and no edit operation is started.
            if (selectedFeatures != null && selectedFeatures.Length > 0)
            {
                IGeometry trimLeftSide = null;
                IGeometry trimRightSide = null;
                IGeometry trimmingGeom = null;
                IFeature f = null;
                ITopologicalOperator3 topo = null;
                bool hasSomeChanged = false;

                try
                {
                    StartEditOperation();

                    IFeatureCursor featCursor = FeatureLayer.FeatureClass.GetFeatures(selectedFeatures, false);
                    for (f = featCursor.NextFeature(); f != null; f = featCursor.NextFeature())
                    {

                        trimmingGeom = f.ShapeCopy;
                        topo = trimmingGeom as ITopologicalOperator3;

                        // Cut runs on a simplified copy, so the stored shape stays as it is unless
                        // the left part replaces it.
                        topo.Simplify();
                        topo.Cut(line, out trimLeftSide, out trimRightSide);

                        //If the cut left a trimmed part, keep it as the feature's shape
                        if (!trimLeftSide.IsEmpty)
                        {
                            features.Add((int)f.OID);
                            // A feature whose left part is empty keeps its shape and is left out
                            // of Features.
                            f.Shape = trimLeftSide;
                            f.Store();
                            hasSomeChanged = true;
                        }

                    }
                }
                catch (System.Exception ex)
                {
                    // An exception aborts the whole edit operation and refreshes the map without a
                    // feature list.
                    AbortEditOperation(ex);
                    EditorUtilities.RefreshMap(Editor, null);
                    return;
                }

                // Changes are committed only if at least one feature was trimmed.
                if (hasSomeChanged)
                {
                    StopEditOperation();
                    Refresh(features, true);
                    return;
                }

                AbortEditOperation();

            }
        }

        #endregion
    }
}
