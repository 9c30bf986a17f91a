/*
 * Calls Refresh with an empty list of feature IDs and true as the whole server action.
 */
using System.Collections.Generic;

namespace ESRI.ArcGIS.ADF.ArcGISServer.Editor.Tools
{
    public class ClearSelection : EditorServerCommandAction
    {
        #region IEditorServerAction Members

        protected override void EditorServerAction()
        {
            Refresh(new List<int>(), true);
        }

        #endregion
    }
}
