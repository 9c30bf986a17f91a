// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("FBF5715C-A05D-11D4-A64C-0008C711C8C1")]
    [CoClass(typeof(WorkspaceExtensionClass))]
    public interface WorkspaceExtension : IWorkspaceExtension
    {
    }
}
