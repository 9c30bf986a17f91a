// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Carto
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("10C66571-0008-4642-95CC-D2B546E4A0F0"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IDimensionStyles
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddStyle([In][MarshalAs(UnmanagedType.Interface)] IDimensionStyle Style);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDimensionStyle GetStyle([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDimensionStyle FindStyle([In][MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IEnumDimensionStyle GetStyles();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteStyle([In] int ID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RenameStyle([In] int ID, [In][MarshalAs(UnmanagedType.BStr)] string Name);
    }
}
