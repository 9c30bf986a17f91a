using System;
using System.Collections.Generic;
using ESRI.ArcGIS.Client.Geometry;

namespace ESRI.ArcGIS.Client.Editing
{
    /// <summary>
    /// Change represents an action that has been done in an editing session, for example adding or removing a feature.
    /// Each Change object has methods to undo and redo it.
    /// </summary>
    internal abstract class Change
    {
        /// <summary>
        /// Unique identifier for for Graphic
        /// </summary>
        public int GraphicID { get; set; }
        /// <summary>
        /// Gets or sets the layer
        /// </summary>
        public FeatureLayer Layer { get; internal set; } // internal because we don't allow changing the Layer once it's initially set
        /// <summary>
        /// Gets the time stamp
        /// </summary>
        internal DateTime TimeStamp { get; private set; }

        /// <summary>
        /// Initializes a new instance of the Change class.
        /// </summary>
        internal Change()
        {
            // Local time at construction.
            TimeStamp = DateTime.Now;
        }

        /// <summary>
        /// Undo a change
        /// </summary>
        public abstract void Undo();

        /// <summary>
        /// Redo a change
        /// </summary>
        public abstract void Redo();

        /// <summary>
        /// Find feature in layer based on change
        /// </summary>
        /// <returns>Graphic</returns>
        internal Graphic findFeature()
        {
            // Layer must be set. The first graphic whose id matches is returned; null once the
            // graphic is gone from the layer.
            foreach (Graphic g in Layer.Graphics)
            {
                if ((int)g.GetValue(FeatureLayer.GraphicIDProperty) == GraphicID)
                {
                    return g;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// AttributeChange represents a change of an attribute on for a specfic feature in a specific layer.
    /// </summary>
    internal class AttributeChange : Change
    {
        /// <summary>
        /// Gets or sets the field name
        /// </summary>
        public string Key { get; set; }
        /// <summary>
        /// Gets or sets the old field value
        /// </summary>
        public object OldValue { get; set; }
        /// <summary>
        /// Gets or sets the new field value
        /// </summary>
        public object NewValue { get; set; }

        /// <summary>
        /// Undo change
        /// </summary>
        public override void Undo()
        {
            Graphic g = findFeature();
            // Only keys still present are written back. A key removed since the change is not
            // re-added.
            if (g != null && g.Attributes.ContainsKey(Key))
            {
                g.Attributes[Key] = OldValue;
            }
        }

        /// <summary>
        /// Redo change
        /// </summary>
        public override void Redo()
        {
            Graphic g = findFeature();
            if (g != null && g.Attributes.ContainsKey(Key))
            {
                g.Attributes[Key] = NewValue;
            }
        }
    }

    /// <summary>
    /// RemoveChange represents a removal of a feature from a specfic layer.
    /// </summary>
    internal class RemoveChange : Change
    {
        /// <summary>
        /// Gets or sets the graphic
        /// </summary>
        public Graphic Graphic { get; set; }

        /// <summary>
        /// Undo change
        /// </summary>
        public override void Undo()
        {
            // Re-adds the stored instance only when no graphic with this id exists, so a repeated
            // Undo does not duplicate it.
            Graphic g = findFeature();
            if (g == null)
            {
                Layer.Graphics.Add(Graphic);
            }
        }

        /// <summary>
        /// Redo change
        /// </summary>
        public override void Redo()
        {
            // Removes the instance found by id, which need not be the stored Graphic.
            Graphic g = findFeature();
            if (g != null)
            {
                Layer.Graphics.Remove(g);
            }
        }
    }

    /// <summary>
    /// AddChange represents a added feature to a specfic layer.
    /// </summary>
    internal class AddChange : Change
    {
        /// <summary>
        /// Gets or sets the graphic
        /// </summary>
        public Graphic Graphic { get; set; }

        /// <summary>
        /// Undo change
        /// </summary>
        public override void Undo()
        {
            // A no-op when the graphic is already gone.
            Graphic g = findFeature();
            if (g != null)
            {
                Layer.Graphics.Remove(g);
            }
        }

        /// <summary>
        /// Redo change
        /// </summary>
        public override void Redo()
        {
            Graphic g = findFeature();
            // The stored instance is added back only if the id is absent, so a repeated Redo adds
            // nothing.
            if (g == null)
            {
                Layer.Graphics.Add(Graphic);
            }
        }
    }

    /// <summary>
    /// GeometryChange represents a changed geometry of a feature
    /// </summary>
    internal class GeometryChange : Change
    {
        /// <summary>
        /// Gets or sets the previous geometry
        /// </summary>
        public Geometry.Geometry OldGeometry { get; set; }
        /// <summary>
        /// Gets or sets the new geometry
        /// </summary>
        public Geometry.Geometry NewGeometry { get; set; }

        /// <summary>
        /// Undo change
        /// </summary>
        public override void Undo()
        {
            // Missing graphic: the geometry is left untouched.
            Graphic g = findFeature();
            if (g != null)
            {
                g.Geometry = OldGeometry;
            }
        }

        /// <summary>
        /// Redo change
        /// </summary>
        public override void Redo()
        {
            Graphic g = findFeature();
            if (g != null)
            {
                g.Geometry = NewGeometry;
            }
        }
    }

    /// <summary>
    /// GroupedChange represents a collection of changeswhich are meant to be undone and redoone at once.
    /// </summary>
    internal class GroupedChange : Change
    {
        /// <summary>
        /// Gets the change list
        /// </summary>
        public List<Change> ChangeList { get; private set; }

        /// <summary>
        /// Initializes a new instance of the GroupedChange class.
        /// </summary>
        public GroupedChange()
        {
            ChangeList = new List<Change>();
        }

        /// <summary>
        /// Undo change
        /// </summary>
        public override void Undo()
        {
            // AutoSave is suspended so the whole group is saved by one SaveEdits instead of once
            // per change. It is restored only if it was on. This applies to the group's own Layer,
            // which must be set; other layers used by child changes are not touched.
            bool autoSaveWasDisabled = false;
            if (Layer.AutoSave)
            {
                Layer.AutoSave = false;
                autoSaveWasDisabled = true;
            }

            // Children are undone in reverse list order, the opposite of the order Redo uses.
            for (int i = ChangeList.Count - 1; i >= 0; i--)
            {
                ChangeList[i].Undo();
            }

            if (autoSaveWasDisabled)
            {
                // Saved before AutoSave is turned back on.
                Layer.SaveEdits();
                Layer.AutoSave = true;
            }
        }

        /// <summary>
        /// Redo change
        /// </summary>
        public override void Redo()
        {
            bool autoSaveWasDisabled = false;
            if (Layer.AutoSave)
            {
                Layer.AutoSave = false;
                autoSaveWasDisabled = true;
            }

            foreach (var change in ChangeList)
            {
                change.Redo();
            }

            if (autoSaveWasDisabled)
            {
                Layer.SaveEdits();
                Layer.AutoSave = true;
            }
        }
    }
}
