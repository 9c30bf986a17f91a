using ESRI.ArcGIS.Geodatabase;
using System.Runtime.InteropServices;

namespace ESRI.Production.Reviewer.Desktop.CheckPropertyPages
{
    /// <summary>
    /// Interface defining functionality exposed by checks requiring a Workspace
    /// </summary>
    [ComVisible(false)]
    public interface IRevWorkspaceControl : IRevResourceControl
    {
        /// <summary>
        /// The workspace is read-only; the panel owns the selection and callers only read it back.
        /// </summary>
        string GroupBoxTitle { get; set; }
        IWorkspace Workspace { get; }
    }
}
