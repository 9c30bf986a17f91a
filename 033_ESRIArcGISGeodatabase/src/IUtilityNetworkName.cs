// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B40A8B28-5077-45A5-830A-153723EC9FAD"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IUtilityNetworkName
    {
        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_NameString([In, MarshalAs(UnmanagedType.BStr)] string NameString);

        [SpecialName]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameString();
    }
}
