using System;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Provides the <see cref="CollectionEditor"/> type for editing a collection of the BuddyControl objects
    /// in the designer environment.
    /// </summary>
    public class BuddyControlCollectionEditor : ItemCollectionEditor
    {
        /// <summary>
        /// Initializes a new instance of the BuddyControlCollectionEditor class with the specified type.
        /// </summary>
        /// <param name="type">A Type indicating the type of the collection that this editor edits.</param>
        public BuddyControlCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// When overridden in a derived class, gets the data types that this collection editor can contain.
        /// </summary>
        /// <returns>An array of data types that this collection can contain.</returns>
        protected override Type[] CreateNewItemTypes()
        {
            // Restricts the designer to creating BuddyControl items only.
            Type[] types = new Type[] { typeof(BuddyControl) };
            return types;
        }
    }
}
