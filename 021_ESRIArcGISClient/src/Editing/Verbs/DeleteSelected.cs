/*
 * Removes every selected graphic from each listed graphics layer. For feature layers that lose
 * more than one graphic, auto-save is suspended and an undo group spans the removals, so they are
 * saved once and undone together.
 */
using System.Collections.Generic;

namespace ESRI.ArcGIS.Client.Editing.Verbs
{
    /// <summary>
    /// Map must be set for Invoke to do anything; Layers supplies the target layers.
    /// </summary>
    internal sealed class DeleteSelected
    {
        public Map Map { get; set; }

        public void Invoke()
        {
            if (Map != null)
            {
                foreach (GraphicsLayer gl in Layers)
                {
                    if (gl != null)
                    {
                        var indexed = new List<int>();
                        // Indexes are collected from the end backwards, so the later removals by
                        // position stay valid. For example, selected graphics at 1 and 3 give [3,
                        // 1]; removing 3 first leaves index 1 unchanged.
                        for (var i = gl.Graphics.Count - 1; i >= 0; i--)
                        {
                            Graphic graphic = gl.Graphics[i];
                            if (graphic.Selected)
                            {
                                indexed.Add(i);
                            }
                        }

                        if (indexed.Count > 0)
                        {
                            FeatureLayer fl = null;
                            bool autoSave = false;
                            // A single deletion, or a layer that is not a feature layer, is
                            // removed without undo grouping or auto-save changes.
                            if (indexed.Count > 1 && gl is FeatureLayer)
                            {
                                fl = gl as FeatureLayer;
                                if (fl.AutoSave)
                                {
                                    fl.AutoSave = false;
                                    autoSave = true;
                                }
                                fl.UndoTracker.BeginGroupedUndo();
                            }

                            foreach (var index in indexed)
                            {
                                gl.Graphics.RemoveAt(index);
                            }

                            if (fl != null)
                            {
                                // Auto-save is restored only if it was on before, and only after
                                // the one SaveEdits call.
                                if (autoSave)
                                {
                                    fl.SaveEdits();
                                    fl.AutoSave = true;
                                }
                                fl.UndoTracker.EndGroupedUndo();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// An IList containing from 0..n GraphicsLayer objects on which you wish to invoke deletion.
        /// </summary>
        public IList<GraphicsLayer> Layers { get; set; }
    }
}
