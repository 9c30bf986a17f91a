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
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("E545CE44-B81D-4BF2-B003-04CBBCF53BF3"), TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IAGKeyframe
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_PropertyValue([In] int propIndex);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void set_PropertyValue([In] int propIndex, [MarshalAs(UnmanagedType.Struct), In] object pValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Apply([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void CaptureProperties([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void Interpolate([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject, [In] int propertyIndex, [In] double time, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pNextKeyframe, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pPrevKeyframe, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pAfterNextKeyframe);

        [MethodImpl(MethodImplOptions.InternalCall)]
        void RefreshObject([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);

        string Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }

        ESRI.ArcGIS.esriSystem.ILongArray ActiveProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        bool get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        void set_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pbIsActiveProp);

        double TimeStamp { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }

        ESRI.ArcGIS.Animation.IAGAnimationType AnimationType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }

        bool ObjectNeedsRefresh { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
