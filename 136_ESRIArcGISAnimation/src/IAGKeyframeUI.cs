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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("43A4C027-7267-4CD3-80D4-3F012D769884"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGKeyframeUI
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetText([In] int propIndex, [In] int columnIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetText([In] int propIndex, [In] int columnIndex, [MarshalAs(UnmanagedType.BStr), In] string text);
    }
}
