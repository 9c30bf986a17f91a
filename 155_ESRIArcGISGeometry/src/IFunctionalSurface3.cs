// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Geometry
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("61C0F839-D019-4BB0-A5BB-0E2112AC3E27"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFunctionalSurface3
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        double get_Z(double X, double Y);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        IPolygon get_Domain();

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateShape([In, MarshalAs(UnmanagedType.Interface)] IGeometry pShape, [MarshalAs(UnmanagedType.Interface)] out IGeometry ppOutShape, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object pStepSize);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void InterpolateAsMultiPatch([In, MarshalAs(UnmanagedType.Interface)] IPolygon pShape, [In] int maxStripSize, [MarshalAs(UnmanagedType.Interface)] out IMultiPatch ppMultiPatch);
    }
}
