using System;
using System.Collections;
using System.Text;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls
{
    /// <summary>
    /// Base of every item a toolbar holds (tools, commands, drop-down boxes, separators, spaces): its name, visibility,
    /// owning toolbar, markup and the hashtable form its state is saved in.
    /// </summary>
    [Serializable]
    public abstract class ToolbarItem
    {
        /// <summary>
        /// Gets or sets the name of this item; it is part of the rendered id.
        /// </summary>
        public abstract string Name { get; set; }

        /// <summary>
        /// Gets or sets whether the item is shown.
        /// </summary>
        public abstract bool Visible { get; set; }

        /// <summary>
        /// Gets or sets the toolbar that holds this item.
        /// </summary>
        public abstract ToolbarBase Parent { get; set; }

        /// <summary>
        /// Writes the item's markup into the toolbar's builder.
        /// </summary>
        protected internal abstract void Render(ToolbarBase toolbar, int itemWidth, int itemHeight, bool inDesignMode, StringBuilder builder);

        /// <summary>
        /// Restores the item from the hashtable SaveToHashtable wrote.
        /// </summary>
        protected internal abstract void LoadFromHashtable(Hashtable hash);

        /// <summary>
        /// Saves the item as a hashtable; "type" names the concrete class.
        /// </summary>
        protected internal abstract Hashtable SaveToHashtable();

        /// <summary>
        /// Marks all of the item's state dirty so that it is saved in full.
        /// </summary>
        internal abstract void SetDirty();

        /// <summary>
        /// Returns the item's name.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
