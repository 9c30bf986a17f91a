// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Carto;

namespace ESRI.ArcGIS.Animation
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E58B3E98-268D-4881-AC0C-AA164902CEEC"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationTypeUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_ColumnName([In] int propIndex, [In] int columnIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IStringArray get_ChoiceList([In] int propIndex, [In] int columnIndex);
    }
}
