// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Geometry
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("EBE3D7A9-7F0D-4EC0-A1ED-31D0D1D905F4"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IProjection
    {
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
