using ESRI.ArcGISExplorer.Data;
using ESRI.ArcGISExplorer.Mapping;
using System.Windows.Forms;
using ESRI.ArcGISExplorer;

namespace ExplorerCore
{
    // tag interface for providing common properties for gp tool parameter controls
    internal interface IGPToolParameterControlCommon
    {
        /// <summary>
        /// Repoints the control at a different parameter object; Commit then writes the control's
        /// state into that parameter.
        /// </summary>
        void UpdateParameterReference(AGSGPServiceParameter newParameter);
        void Commit();
    }

    // tag interface that is used to indicate an update to a GPToolParameterControl should
    // be deferred till the parameter is being validated and committed.
    internal interface IDeferUpdateToolParameter
    {
        /// <summary>
        /// Controls with this interface do not push edits as they happen. The update is made here,
        /// while the parameter is validated and committed, and the bool returns the result of that
        /// update.
        /// </summary>
        bool UpdateToolParameter();
    }
   
}
