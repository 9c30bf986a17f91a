// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("5A350011-E371-11D1-AA82-00C04FA33A15")]
    [CoClass(typeof(WorkspaceNameClass))]
    public interface WorkspaceName : IName
    {
    }
}
