using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Symbols;
using ESRI.ArcGIS.Client.Tasks;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    /// <summary>
    /// Wraps one Editor per layer and raises a single completion event for whichever layer finished
    /// editing.
    /// </summary>
    internal sealed class EditVertices : EditTool
    {
        Dictionary<GraphicsLayer, Editor> editors;

        /// <summary>
        /// Built once on first use from Layers, so layers added to Layers afterwards never get an
        /// editor. Layers must be set before first access, or the loop throws.
        /// </summary>
        private Dictionary<GraphicsLayer, Editor> Editors
        {
            get
            {
                if (editors == null)
                {
                    editors = new Dictionary<GraphicsLayer, Editor>();
                    foreach (GraphicsLayer gl in Layers)
                    {
                        if (gl is FeatureLayer)
                        {
                            FeatureLayer fl = gl as FeatureLayer;
                            // Point feature layers get no editor, so StartEdit does nothing for
                            // them.
                            if (fl.LayerInfo != null && fl.LayerInfo.GeometryType == GeometryType.Point)
                                continue;
                        }
                        //rather than subscribing to global events, causing any old layer's edit tools
                        //to fire, change to subscribe to local editors within this tool.
                        Editor editor = new Editor(Map, gl);
                        if (VertexSymbol != null)
                        {
                            editor.VertexSymbol = VertexSymbol;
                        }

                        editor.Map = Map;
                        editor.GeometryEdit += Editor_GeometryEdit;
                        editors.Add(gl, editor);
                    }
                }
                return editors;
            }
        }

        public EditVertices()
            : base()
        {
        }

        /// <summary>
        /// Starts editing the vertices of a graphic.
        /// </summary>
        /// <param name="graphic">The Graphic with Geometry to edit</param>
        /// <param name="layer">The GraphicsLayer context in which to modify the graphic</param>
        public void StartEdit(Graphic graphic, GraphicsLayer layer)
        {
            // Does nothing if the layer has no editor, as with point feature layers or layers not
            // in Layers.
            if (Editors != null && Editors.ContainsKey(layer))
            {
                IsEnabled = true;
                Editors[layer].StartEdit(graphic);
            }
        }

        private void Editor_GeometryEdit(object sender, Editor.GeometryEditEventArgs e)
        {
            if (e.Action == Editor.Action.EditCompleted && sender is Editor)
            {
                // Outside continuous mode one completed edit turns the tool off, which turns every
                // editor off through OnIsEnabledChanged.
                if (!Continuous)
                {
                    IsEnabled = false;
                }
                IList<Graphic> graphics = new List<Graphic>();
                graphics.Add(e.Graphic);
                OnEditVerticesCompleted(this, new GraphicsEventArgs(graphics, null));
            }
        }

        protected override void OnIsEnabledChanged()
        {
            base.OnIsEnabledChanged();
            // Touching Editors here also creates the editors, so changing IsEnabled needs Layers
            // to be set.
            if (Editors != null)
            {
                foreach (KeyValuePair<GraphicsLayer, Editor> edit in Editors)
                {
                    edit.Value.IsEnabled = IsEnabled;
                }
            }
        }

        /// <summary>
        /// An IList containing from 0..n GraphicsLayer objects whose graphics you wish to edit.
        /// </summary>
        public IList<GraphicsLayer> Layers { get; set; }

        /// <summary>
        /// The symbol used to display the vertices.
        /// </summary>
        public MarkerSymbol VertexSymbol { get; set; }

        private void OnEditVerticesCompleted(object sender, GraphicsEventArgs e)
        {
            if (EditVerticesCompleted != null)
                EditVerticesCompleted(sender, e);
        }

        /// <summary>
        /// Returns the new edited geometry when edit is complete. 
        /// </summary>
        public event EventHandler<GraphicsEventArgs> EditVerticesCompleted;
    }
}
