// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;

namespace ESRI.ArcGIS.Geodatabase
{
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("2EE0D81C-E623-4884-A4C9-88A8F3F5530F"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IFeatureEdit
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DeleteSet([In][MarshalAs(UnmanagedType.Interface)] ISet Rows);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IDisplayFeedback BeginMoveSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] IPoint Start);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void MoveSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] ILine moveVector);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RotateSet([In][MarshalAs(UnmanagedType.Interface)] ISet features, [In][MarshalAs(UnmanagedType.Interface)] IPoint Origin, [In] double Angle);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ISet Split([In][MarshalAs(UnmanagedType.Interface)] IGeometry point);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void SplitAttributes([MarshalAs(UnmanagedType.Interface)] IFeature baseFeature);
    }
}
