/*
 * Selects features in the editor's current layer from a click or a dragged box, and merges the
 * hits into the layer's existing selection according to a selection mode. Init copies the mode
 * from the editor task and clears the result list. EditorServerAction turns the tool geometry into
 * a map envelope, asks the map server which feature IDs intersect it, and passes those IDs and the
 * current selection to UpdateSelection. The merged list is stored in Features, and the map is
 * refreshed only when the merge reports a change.
 */
using System;
using System.Collections.Generic;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer.Local;
using ESRI.ArcGIS.ADF.Web.DataSources.ArcGISServer;
using ESRI.ArcGIS.ADF.Web.UI.WebControls;
using ESRI.ArcGIS.ADF.Web.Geometry;
using System.Drawing;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// ToolAction for selecting feature from a map server layer.
    /// </summary>
    public class SelectFeature : EditorServerToolAction
    {
        /// <summary>
        /// The feature selection mode.
        /// </summary>
        private FeatureSelectionMode featureSelectionMode;

        /// <summary>
        /// The feature selection mode.
        /// </summary>
        public virtual FeatureSelectionMode FeatureSelectionMode
        {
            get
            {
                return featureSelectionMode;
            }
            set
            {
                featureSelectionMode = value;
            }
        }

        List<int> features = new List<int>();
        /// <summary>
        /// The list of OIDs of selected Features
        /// </summary>
        public List<int> Features
        {
            get { return features; }
        }

        protected override bool Init(Editor editor)
        {
            features.Clear();
            // The mode is re-read from the editor task on each Init, so a value set through the
            // FeatureSelectionMode property lasts only until the next run.
            featureSelectionMode = editor.EditorTask.FeatureSelectionMode;
            return base.Init(editor);
        }

        protected override void EditorServerAction()
        {
            // Without a resource there is no map server to query, so the action does nothing.
            if (Resource == null)
                return;

            RectangleEventArgs eventArgs = (RectangleEventArgs)ToolEventArgs;
            System.Drawing.Rectangle pixelCoords = eventArgs.ScreenExtent;
            EnvelopeN mapCoords = (EnvelopeN)Converter.ComObjectToValueObject(Geometry, ServerContext, typeof(EnvelopeN));
            // A box no larger than one pixel each way is treated as a click and grown by the
            // selection tolerance on every side; e.g. a click at (100, 200) with tolerance 5
            // becomes the envelope 95–105 by 195–205.
            if (pixelCoords.Width <= 1 && pixelCoords.Height <= 1)
            {
                double tol = EditorUtilities.GetSelectionTolerance(Editor);
                mapCoords.XMin -= tol;
                mapCoords.XMax += tol;
                mapCoords.YMin -= tol;
                mapCoords.YMax += tol;
            }

            ESRI.ArcGIS.Geodatabase.IFeatureClass featureClass = FeatureLayer.FeatureClass;
            SpatialFilter spatialFilter = new SpatialFilter();
            spatialFilter.FilterGeometry = mapCoords;
            spatialFilter.GeometryFieldName = featureClass.ShapeFieldName;
            spatialFilter.SpatialRel = ESRI.ArcGIS.ADF.ArcGISServer.esriSpatialRelEnum.esriSpatialRelIntersects;

            MapDescription mapDescription = Editor.MapFunctionality.MapDescription;
            // Returns the IDs of features in the editor's selected layer whose geometry intersects
            // the envelope.
            FIDSet fidSet = Resource.MapServerProxy.QueryFeatureIDs(mapDescription.Name, Editor.SelectedLayerID, spatialFilter);
            
            // Don't restore the Selection Color, unless the SelectionColor was
            // manually changed in the back-end
            LayerDescription.SelectionColor = null;
            bool selectionChanged;
            // features is replaced by the merged list even when nothing changed; only the refresh
            // depends on the flag.
            this.features = UpdateSelection(this.LayerDescription.SelectionFeatures, fidSet.FIDArray, out selectionChanged);
            if (selectionChanged)
                Refresh(features, true);
        }

        /// <summary>
        /// Handles a ESRI.ArcGIS.ADF.ArcGISServer.Editor.FeatureSelectionMode and the new selection and generates
        /// the final selection.
        /// </summary>
        private List<int> UpdateSelection(int[] currentSelection, int[] newSelection, out bool selectionChanged)
        {
            List<int> selectedIDs = new List<int>();
            // limit caps how many of the new hits are used; it does not cap the IDs already
            // selected.
            int limit = Editor.EditorTask.SelectionLimit;
            selectionChanged = false;
            switch (featureSelectionMode)
            {
                case FeatureSelectionMode.CreateNew:
                    // CreateNew replaces the selection with up to limit hits, e.g. limit 3 and
                    // hits [4, 7, 9, 11] gives [4, 7, 9]. With no hits the result is empty, which
                    // counts as a change only if something was selected before.
                    if (newSelection.Length > 0)
                    {
                        if (newSelection.Length > limit)
                        {
                            Array.Resize(ref newSelection, limit); 
                        }
                        selectedIDs.AddRange(newSelection);
                        selectionChanged = true;
                    }
                    else
                    {
                        if (currentSelection != null && currentSelection.Length > 0)
                            selectionChanged = true;
                    }
                    break;
                case FeatureSelectionMode.Add:
                    if (currentSelection != null)
                        selectedIDs.AddRange(currentSelection);
                    // Add keeps the current selection and appends hits not already in it, at most
                    // limit of them; e.g. current [1, 2] and hits [2, 3, 4] give [1, 2, 3, 4]. A
                    // change is reported only if at least one ID was added.
                    if (newSelection.Length > limit)
                    {
                        Array.Resize(ref newSelection, limit);
                    }
                    int nFeaturesAdded = 0;
                    foreach(int fid in newSelection)
                    {
                        if (!selectedIDs.Contains(fid))
                        {
                            selectedIDs.Add(fid);
                            if (++nFeaturesAdded == limit)
                                break;
                        }
                    }
                    selectionChanged = nFeaturesAdded > 0;
                    break;
                case FeatureSelectionMode.Remove:
                    if (currentSelection != null)
                        selectedIDs.AddRange(currentSelection);
                    // Remove applies no limit: every hit found in the current selection is
                    // removed, and the change flag is set only if one was.
                    foreach (int fid in newSelection)
                    {
                        if (selectedIDs.Contains(fid))
                        {
                            selectedIDs.Remove(fid);
                            selectionChanged = true;
                        }
                    }
                    break;
                case FeatureSelectionMode.Toggle:
                    // Toggle with no hits leaves the selection as it is; otherwise it always
                    // reports a change.
                    if (newSelection.Length == 0)
                        break;
                    selectionChanged = true;
                    int nNewFeatures = (limit < newSelection.Length) ? limit : newSelection.Length;
                    if (currentSelection != null)
                        selectedIDs.AddRange(currentSelection);
                    // Each of the first nNewFeatures hits flips its state, added if absent and
                    // removed if present; e.g. current [1, 2] and hits [2, 3] give [1, 3].
                    for(int i = 0; i < nNewFeatures; ++i)
                    {
                        int fid = newSelection[i];
                        int index = selectedIDs.IndexOf(fid);
                        if(index == -1)
                        {
                            selectedIDs.Add(fid);
                        }
                        else
                        {
                            selectedIDs.RemoveAt(index);
                        }
                    }
                    break;
            }
            // A mode value matched by no case returns an empty list with selectionChanged false.
            return selectedIDs;
        }
    }
}
