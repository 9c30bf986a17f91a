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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("D11E3268-D709-4CAC-8F07-A30DBED947D5"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationTrackExtensions
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] Object ext);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void RemoveExtension([In] int index);
    }
}
