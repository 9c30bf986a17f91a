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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("B66DD0AB-FD84-4DD9-9C2E-399B5742BD6D"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface ILayerExtensions
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] object ext);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveExtension([In] int Index);
    }
}
