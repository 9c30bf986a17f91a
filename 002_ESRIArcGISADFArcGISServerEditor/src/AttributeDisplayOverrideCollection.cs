using System;
using System.Collections.Generic;
using System.Web.UI;
namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor
{
    /// <summary>
    /// Represents a collection of <see cref="AttributeDisplayOverride"/> for the features in a layer.
    /// </summary>
    [Serializable]
    [ParseChildren(true)]
    [PersistChildren(false)]
    public class AttributeDisplayOverrideCollection : List<AttributeDisplayOverride>
    {
        /// <summary>
        /// Adds an <see cref="AttributeDisplayOverride"/> to this collection.
        /// </summary>
        /// <param name="ado">The attribute display override to add.</param>
        public void Add(AttributeDisplayOverride ado)
        {
            // check and make sure this one isn't already here
            foreach (AttributeDisplayOverride addo in this)
            {
                // Field names are compared exactly with ==, so "Name" and "NAME" count as
                // different fields and may both be added.
                if (addo.FieldName == ado.FieldName)
                {
                    throw new ArgumentException(EditorUtilities.GetStringResource("TaskEditorExceptionAttributeDisplayOverrideIsAlreadySetForSpecifiedField"));
                }
            }
            // Only this Add overload enforces unique field names; inherited insert methods bypass
            // the check.
            base.Add(ado);
        }
    }
}
