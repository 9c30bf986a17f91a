// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, Guid("B1093EF2-977B-4157-8302-456F16BCD44A"), CoClass(typeof(WorkspaceNameClass))]
    public interface WorkspaceName : IWorkspaceName
    {
    }
}
