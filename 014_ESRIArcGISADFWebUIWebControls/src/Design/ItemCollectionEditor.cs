using System;
using System.ComponentModel.Design;

namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
    /// <summary>
    /// Collection editor of the controls' item collections (buddy controls, resource items, page tools): lets the
    /// designer add and remove items of the types the subclass names.
    /// </summary>
    public class ItemCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Instantiate the editor for a collection type.
        /// </summary>
        public ItemCollectionEditor(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Several items may be selected at once.
        /// </summary>
        protected override bool CanSelectMultipleInstances()
        {
            return true;
        }
    }
}
