/*
 * Moves every selected feature of the editor's current layer by the vector of a line the user
 * drew. Init clears the list of moved ids at the start of each run, and EditorServerAction edits
 * the features inside one edit operation, filling Features only after that operation stops. The
 * map is refreshed whenever a selection existed, whether the edit succeeded or was aborted.
 */
using System;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.ADF.ArcGISServer;
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
	/// <summary>
	/// Server side tool for moving a feature.
	/// </summary>
	public class MoveFeature : EditorServerToolAction
	{
        /// <summary>
        /// Holds the ids of features moved by the last successful run; it is empty after a failure
        /// or when nothing was selected.
        /// </summary>
        private List<int> features = new List<int>();

        public List<int> Features
        {
            get
            {
                return this.features;
            }
        }

        protected override bool Init(Editor editor)
        {
            this.features.Clear();
            return base.Init(editor);
        }

		#region Overrides
		/// <summary>
		/// This method is called when the server side action should be invoked.
		/// </summary>
		protected override void EditorServerAction()
		{
            // MoveVector shifts by the line's from-to offset; a line from (0,0) to (10,5) moves
            // each shape 10 units in x and 5 in y.
            ILine moveVector = this.Geometry as ILine;			
			
			var mapDescription = this.Editor.MapFunctionality.MapDescription;
			int[] fids = this.LayerDescription.SelectionFeatures;
			if(fids != null && fids.Length > 0)
			{
                ITransform2D selectionTransform = null;

                IFeature feature = null;
                try
                {
                    this.StartEditOperation();

                    // With recycling set to false, each fetched feature is a separate object.
                    IFeatureCursor featureCursor = this.FeatureLayer.FeatureClass.GetFeatures(fids, false);
                    feature = featureCursor.NextFeature();

                    while (feature != null)
                    {
                        // Working on ShapeCopy lets the geometry be moved and snapped before it is
                        // assigned back and stored.
                        selectionTransform = feature.ShapeCopy as ITransform2D;

                        selectionTransform.MoveVector(moveVector);

                        IGeometry featureGemotry = selectionTransform as IGeometry;

                        EditorUtilities.SnapGeometry(this, featureGemotry);

                        feature.Shape = featureGemotry;
                        feature.Store();

                        feature = featureCursor.NextFeature();
                    }

                    this.StopEditOperation();

                    // This is reached only when every feature has been stored and the operation
                    // has stopped; an exception skips it and aborts the whole operation.
                    this.features.AddRange(fids);
                }
                catch (Exception ex)
                {
                    this.AbortEditOperation(ex);
                }
                
                this.Refresh();
            }
        }
		#endregion Overrides
	}
}
