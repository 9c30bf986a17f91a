// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("801EB3BC-3EB1-46C9-9711-F86A615739F2"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILocatorStyle
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_Count();
    }
}
