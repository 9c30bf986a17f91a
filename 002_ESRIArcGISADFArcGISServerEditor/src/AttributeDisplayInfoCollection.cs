using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Represents <see cref="AttributeDisplayInfo"/> settings by layer.
    /// </summary>
    [Serializable()]
    [System.Web.UI.PersistChildren(false)]
    [System.Web.UI.ParseChildren(true)]
    public class AttributeDisplayInfoCollection : List<AttributeDisplayInfo>
    {
        /// <summary>
        /// Adds an AttributeDisplayInfo to the collection.
        /// </summary>
        /// <param name="adi">The AttributeDisplayInfo to add</param>
        public void Add(AttributeDisplayInfo adi)
        {
            // At most one entry per layer ID; a linear scan, so adding n layers costs O(n²),
            // acceptable for small per-layer lists.
            foreach (AttributeDisplayInfo addin in this)
            {
                if (addin.LayerID == adi.LayerID)
                    throw new ArgumentException(EditorUtilities.GetStringResource("TaskEditorExceptionAttributeDisplayInfosIsAlreadySetForSpecifiedLayer"));
            }
            // Only this Add overload checks for duplicates; the inherited List methods such as
            // Insert or AddRange do not.
            base.Add(adi);
        }
    }

}
