// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("9E2C27CE-62C6-11D2-9AED-00C04FA33299")]
    [CoClass(typeof(CadWorkspaceFactoryClass))]
    public interface CadWorkspaceFactory : IWorkspaceFactory
    {
    }
}
