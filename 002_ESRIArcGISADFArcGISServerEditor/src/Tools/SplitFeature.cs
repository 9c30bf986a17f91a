/*
 * Splits each selected feature of the editor's layer with the tool geometry in a single edit
 * operation and collects the IDs of the resulting features. Init empties the collected list.
 * EditorServerAction then walks the selected IDs with a feature cursor and calls SplitWithUpdate
 * on each feature. Two specific COM error codes make it skip that feature and continue, while any
 * other error aborts the whole operation. If no feature was split the operation is aborted;
 * otherwise it is stopped, new IDs are kept when the stop succeeds, and Refresh runs with them.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.ArcGISServer;
using ESRI.ArcGIS.ADF.Web;
using ESRI.ArcGIS.ADF.Web.DataSources;
using ESRI.ArcGIS.ADF.Web.Display.Graphics;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Server;
using ESRI.ArcGIS.Location;
using ESRI.ArcGIS.esriSystem;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// Tool to split the intersecting features on the selected layer by a tool geometry.
    /// </summary>
    public class SplitFeature : EditorServerToolAction
    {
        /// <summary>
        /// Reset by Init on each run and filled only after StopEditOperation succeeds.
        /// </summary>
        private List<int> features = new List<int>();

        /// <summary>
        /// Gets the new features created.
        /// </summary>
        public List<int> Features
        {
            get
            {
                return features;
            }
        }

        /// <summary>
        /// Overriden to clear features list.
        /// </summary>
        protected override bool Init(Editor editor)
        {
            features.Clear();
            return base.Init(editor);
        }

        /// <summary>
        /// Splits features with the tool geometry and calls Refresh().
        /// </summary>
        protected override void EditorServerAction()
        {
            int[] split = LayerDescription.SelectionFeatures;
            List<int> newIDs = new List<int>();

            if (split != null && split.Length > 0)
            {
                IFeature feat = null;
                IFeatureEdit2 fEdit  = null;
                ISet newFeats        = null;
                // Becomes true only after a split that did not throw, so a run where every feature
                // was skipped ends in AbortEditOperation instead of a stop.
                bool didWork         = false;

                try
                {
                    StartEditOperation();

                    IFeatureCursor fCursor = FeatureLayer.FeatureClass.GetFeatures(split, false);
                    feat = fCursor.NextFeature();
                    while (feat != null)
                    {
                        fEdit = feat as IFeatureEdit2;
                        try
                        {
                            newFeats = fEdit.SplitWithUpdate(Geometry);
                        }
                        catch (COMException e)
                        {
                            if (e.ErrorCode == -2147220943 || e.ErrorCode == -2147217389)
                            {
                                // The cursor must advance before continue, or the loop would retry
                                // the same feature forever.
                                feat = fCursor.NextFeature();
                                continue;
                            }
                            else
                            {
                                // Rethrown to the outer catch, which aborts the edit operation and
                                // returns without refreshing.
                                throw e;
                            }
                        }

                        didWork = true;
                        if (newFeats.Count > 0)
                        {
                            // Reset returns the set to its start so the loop's Count calls to Next
                            // visit every new feature.
                            newFeats.Reset();
                            for (int i = 0; i < newFeats.Count; i++)
                            {
                                IFeature feature = newFeats.Next() as IFeature;
                                newIDs.Add((int)feature.OID);
                            }
                        }

                        feat = fCursor.NextFeature();
                    }
                }
                catch (Exception ex)
                {
                    AbortEditOperation(ex);
                    return;
                }

                if (didWork)
                {
                    // Features is updated only when the stop succeeds, but Refresh receives newIDs
                    // in either case.
                    if(StopEditOperation())
                        features.AddRange(newIDs);
                    Refresh(newIDs, true);
                }
                else
                    AbortEditOperation();
            }
        }
    }
}
