// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("1D887452-D9F2-11D1-AA81-00C04FA33A15")]
    [CoClass(typeof(ArcInfoWorkspaceFactoryClass))]
    public interface ArcInfoWorkspaceFactory : IWorkspaceFactory
    {
    }
}
