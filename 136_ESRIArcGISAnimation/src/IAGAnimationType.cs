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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("BA95FCB3-53CF-436D-9AD1-74F96E9EF820"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGAnimationType
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_PropertyName([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        esriAnimationPropertyType get_PropertyType([In] int index);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ESRI.ArcGIS.esriSystem.IArray get_ObjectArray([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);

        [MethodImpl(MethodImplOptions.InternalCall)]
        int get_AnimationObjectID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_AnimationObjectByID([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int objectID);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string get_AnimationObjectName([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void ResetObject([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In, MarshalAs(UnmanagedType.Struct)] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateTrackExtensions([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);

        string Name { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        UID CLSID { [return: MarshalAs(UnmanagedType.Interface)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

        UID KeyframeCLSID { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), SpecialName]
        bool get_AppliesToObject([In, MarshalAs(UnmanagedType.Struct)] object pObject);

        int PropertyCount { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
    }
}
