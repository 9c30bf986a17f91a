// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.CartoUI;

namespace ESRI.ArcGIS.ArcMapUI
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("352273BC-9691-4AA1-89A2-EF2BC4EA931E"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAVThemeImporter
    {
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        bool get_CanImport([MarshalAs(UnmanagedType.Interface), In] IAVObject themeObject, [MarshalAs(UnmanagedType.Interface), In] IAVObjectConverter pConverter);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ILayer Import([MarshalAs(UnmanagedType.Interface), In] IAVObject themeObject, [MarshalAs(UnmanagedType.Interface), In] IAVObjectConverter pConverter);
    }
}
