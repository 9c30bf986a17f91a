/*
 * Deletes the selected features of the editor's layer inside one edit operation and records their
 * object IDs. Init empties the record; EditorServerAction then reads the selection IDs, fetches
 * those features through a feature cursor and deletes each one. Any exception aborts the
 * operation, refreshes the map and returns. When stopping the operation succeeds, the IDs go into
 * Features and Refresh runs with an empty list.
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


namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    /// <summary>
    /// Command to delete features
    /// </summary>
    public class DeleteFeature : EditorServerCommandAction
    {
        /// <summary>
        /// Holds the IDs from the latest run only: emptied by each Init and filled only after a
        /// successful stop.
        /// </summary>
        private List<int> features = new List<int>();

        /// <summary>
        /// Gets the OIDs of the deleted features
        /// </summary>
        public List<int> Features
        {
            get
            {
                return features;
            }
        }

        /// <summary>
        /// Overriden so we can clear the features list
        /// </summary>
        protected override bool Init(Editor editor)
        {
            features.Clear();
            return base.Init(editor);
        }

        /// <summary>
        /// Deletes the features and calls Refresh()
        /// </summary>
        protected override void EditorServerAction()
        {
            int[] deleted = LayerDescription.SelectionFeatures;
            IFeature fFeature = null;

            // A null or empty selection does nothing, and no edit operation is started.
            if (deleted != null && deleted.Length > 0)
            {
                try
                {
                    StartEditOperation();

                    // The false argument asks for a non-recycling cursor, so each returned feature
                    // is its own object.
                    IFeatureCursor fCursor = FeatureLayer.FeatureClass.GetFeatures(deleted, false);
                    fFeature = fCursor.NextFeature();
                    while (fFeature != null)
                    {
                        fFeature.Delete();
                        fFeature = fCursor.NextFeature();
                    }
                }
                catch (Exception ex)
                {
                    AbortEditOperation(ex);
                    EditorUtilities.RefreshMap(Editor, null);
                    return;
                }

                if (StopEditOperation())
                {
                    // The whole requested ID array is recorded, not a count of features the cursor
                    // actually returned.
                    features.AddRange(deleted);
                    // An empty list is passed because deletion creates no new features to report.
                    Refresh(new List<int>(), true);
                }
            }
        }
    }
}
