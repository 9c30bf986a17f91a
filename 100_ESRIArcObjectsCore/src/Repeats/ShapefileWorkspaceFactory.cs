// Written from its callers; GUID of its class.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
    [ComImport]
    [Guid("A06ADB96-D95C-11D1-AA81-00C04FA33A15")]
    [CoClass(typeof(ShapefileWorkspaceFactoryClass))]
    public interface ShapefileWorkspaceFactory : IWorkspaceFactory
    {
    }
}
