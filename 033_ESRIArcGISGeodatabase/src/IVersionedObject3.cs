// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geodatabase
{
    /// <summary>
    /// Answers one read-only question over COM for the object it is queried from: whether it is
    /// registered as versioned, as a bool.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("F8D1A46F-5925-4031-81DE-199B76A512F5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVersionedObject3
    {
        bool IsRegisteredAsVersioned { [MethodImpl(MethodImplOptions.InternalCall)] get; }
    }
}
