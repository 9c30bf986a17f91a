// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("6DE812D2-9AB6-11D2-B0D7-0000F8780820")]
    [CoClass(typeof(PCCoverageWorkspaceFactoryClass))]
    public interface PCCoverageWorkspaceFactory : IWorkspaceFactory
    {
    }
}
