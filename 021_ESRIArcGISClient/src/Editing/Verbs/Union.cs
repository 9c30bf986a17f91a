using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client;
using ESRI.ArcGIS.Client.Geometry;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
	/// <summary>
	/// Union Verb
	/// </summary>
	internal sealed class Union : GeometryServiceTool
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Union"/> class. 
		/// </summary>
		public Union()
		{
			// Restricts this verb to line and polygon features.
			lineAndPolyOnly = true;
		}

		/// <summary>
		/// Called when IsEnabled changes.
		/// </summary>
		protected override void OnIsEnabledChanged()
		{
			base.OnIsEnabledChanged();
			if (this.IsEnabled)
				invoke();

			// Keeps the draw selector enabled only while the verb is enabled, so no rectangle
			// selection happens once it is turned off.
			if (draw != null)
				draw.IsEnabled = IsEnabled;
		}

		private void executeUnion()
		{
            // Each layer is unioned on its own. Feature layers whose geometry type is known and is
            // neither polygon nor polyline are skipped, while a null LayerInfo lets the layer
            // through.
            foreach(GraphicsLayer l in Layers) {if (l is FeatureLayer)
            {
                var fl = l as FeatureLayer;
                if (fl.LayerInfo != null && fl.LayerInfo.GeometryType != GeometryType.Polygon && fl.LayerInfo.GeometryType != GeometryType.Polyline)
                {
                    continue;
                }
            }
            GeometryServiceAction(l, l.SelectedGraphics as IList<Graphic>, null);
            }
		}
		/// <summary>
		/// invoked the tool execution
		/// </summary>
		private void invoke()
		{
			if (!string.IsNullOrEmpty(GeometryServiceUrl))
			{
				if (!AutoSelect)
				{
					executeUnion();
				}
				else
				{
					if (draw == null)
					{
						// The draw object is created once and starts disabled; OnIsEnabledChanged
						// enables it after invoke returns.
						draw = new Draw()
						{
							IsEnabled = false
						};
						draw.DrawComplete += new EventHandler<DrawEventArgs>(draw_DrawComplete);
						draw.Map = this.Map;
					}
					SetDrawMode();
				}
			}
		}

		/// <summary>
		/// Gets or sets the draw mode.
		/// </summary>
		/// <value>The draw mode.</value>
		public DrawMode DrawMode { get; set; }

		protected override void SetDrawMode()
		{
			if (draw != null)
				draw.DrawMode = DrawMode == DrawMode.None ? DrawMode.Rectangle : DrawMode;
		}

		// Do the actual GeometryService union call.
		internal override bool GeometryServiceAction(GraphicsLayer layer, IList<Graphic> selected, Geometry.Geometry geometry)
		{
			GeometryService gs = GetGeometryService();
			gs.UnionCompleted += new EventHandler<GeometryEventArgs>(GeometryService_UnionCompleted);

			// Fewer than two graphics give nothing to merge, so no request is sent and the method
			// returns false.
			if (selected.Count > 1)
			{
				// The first graphic is stamped with the map's spatial reference so the service
				// knows the coordinate system of the input.
				selected[0].Geometry.SpatialReference = Map.SpatialReference;
				gs.UnionAsync(selected, new GeometryServiceTool.UserState { Layer = layer, Graphics = selected });
				return true;
			}
			return false;
		}

		// Handle the callback response.
		void GeometryService_UnionCompleted(object sender, GeometryEventArgs e)
		{
			if (!IsGeometryEmpty(e.Result) && e.UserState != null)
			{
				var tuserState = e.UserState as GeometryServiceTool.UserState;
				if (tuserState != null)
				{
					IList<Graphic> graphics = tuserState.Graphics;
					FeatureLayer featureLayer = null;
					bool autoSave = false;
					// The graphics carried in the user state are the ones that were sent, so the
					// first one receives the union result.
					if (graphics != null && graphics.Count > 1)
					{
                        if (tuserState.Layer is FeatureLayer)
                        {
                            featureLayer = tuserState.Layer as FeatureLayer;

                            // AutoSave is switched off while edits are made so the geometry change
                            // and the removals are saved once, as a single group, instead of once
                            // per edit.
                            if (featureLayer.AutoSave)
                            {
                                featureLayer.AutoSave = false;
                                autoSave = true;
                            }
                            featureLayer.UndoTracker.BeginGroupedUndo();
                        }

						if (graphics[0] != null)
						{
							graphics[0].Geometry = e.Result;
							// Removes the others from the end down to index 1 so earlier indices
							// stay valid. Each one takes the first graphic's selection state
							// before it leaves the layer.
							for (int i = graphics.Count - 1; i >= 1; --i)
							{
								graphics[i].Selected = graphics[0].Selected;
								tuserState.Layer.Graphics.Remove(graphics[i]);
							}
						}

						// Restore the featurelayer undotracker settings
						if (featureLayer != null)
						{
							if (autoSave)
							{
								// The deferred save runs before AutoSave is restored so the group
								// is saved exactly once.
								featureLayer.SaveEdits();
								featureLayer.AutoSave = true;
							}

							featureLayer.UndoTracker.EndGroupedUndo();
						}

						OnUnionCompleted(sender, new GraphicsEventArgs(graphics, e.UserState));
					}
				}
			}
		}

		/// <summary>
		/// Occurs when [union completed].
		/// </summary>
		public event EventHandler<GraphicsEventArgs> UnionCompleted;
		private void OnUnionCompleted(object sender, GraphicsEventArgs e)
		{
			if (UnionCompleted != null)
				UnionCompleted(sender, e);
		}

		#region Public Methods

        /// <summary>
        /// Executes the Union operation on the graphics provided.
        /// </summary>
        /// <param name="layer">The GraphicsLayer.</param>
        /// <param name="toUnion">The graphics to union.</param>
		public void Execute(GraphicsLayer layer, IList<Graphic> toUnion)
		{
			GeometryServiceAction(layer, toUnion, null);
		}

		/// <summary>
		/// Executes the selected Union operation for all layers.
		/// </summary>
		public void Execute()
		{
			executeUnion();
		}

		/// <summary>
		/// Executes the union using the geometry as the selector.
		/// </summary>
		/// <param name="selector">The selector.</param>
        public void Execute(Geometry.Geometry selector)
        {
            autoSelectAndExecute(selector);
        }
		#endregion
	}
}
