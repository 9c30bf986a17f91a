// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("FC4B679B-9E33-46D4-91B6-F93CBC9AAC80"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IRasterCatalogName
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        void set_NameString([In][MarshalAs(UnmanagedType.BStr)] string NameString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_NameString();
    }
}
