// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E3DCFF08-E16E-47C0-AF53-C39D4F5341F9"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IOwnershipBasedAccessControl
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_MinNamespaceSupported();
    }
}
