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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("65AB87F3-EA68-4260-8E78-4EB6012B8743"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationTrack
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void AttachObject([In, MarshalAs(UnmanagedType.IUnknown)] Object pObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachObject([In, MarshalAs(UnmanagedType.IUnknown)] Object pObject);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void DetachAllObjects();

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void ResetAttachedObjects([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void InterpolateObjectProperties([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] double time);
    }
}
