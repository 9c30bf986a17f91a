/*
 * Declares COM interop bindings for an animation library: two interface pairs that capture bitmaps
 * from an animation container and export video, and two creatable keyframe coclasses. None of the
 * members has a managed body. Each one is marked InternalCall, and the runtime forwards the call
 * through the COM vtable of the underlying native object. Each "2" interface first redeclares
 * every inherited member with new, in the same order, and then adds its own members, so its slot
 * layout matches the native interface. The two keyframe classes declare identical member sets, so
 * code written against IAGKeyframe or IClone works with either class.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// This interface derives from IUnknown rather than IDispatch, so calls are bound by vtable
    /// position. The declaration order of the members below is the contract, and reordering them
    /// would send calls to the wrong native method. ComConversionLoss records that type-library
    /// information was lost on import, which matches the raw IntPtr parameters.
    /// </summary>
    [ComImport()]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3BD31712-38E4-4B6F-9EF5-BD46F90276A9")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [ComConversionLoss()]
    public interface IVideoExportUtils
    {
        /// <summary>
        /// Restricted, so it is hidden from Automation clients. ppInfo and ppBitmap are passed by
        /// value as IntPtr, so any result lands in memory the caller points them at rather than in
        /// managed variables.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetOffScreenBitmap([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);
        /// <summary>
        /// Same shape as GetOffScreenBitmap, but it works on the window bitmap instead of the
        /// off-screen one, and it is also restricted.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetWindowBitmap([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);
        /// <summary>
        /// Takes only the container and returns nothing, so any effect is on state held by the
        /// container or by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RestorePreviousContext([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer);
        /// <summary>
        /// Handle-returning counterpart of GetOffScreenBitmap. It is not restricted, so Automation
        /// clients can call it. The OLE_HANDLE alias means the native handle arrives as a 32-bit
        /// int through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOffScreenBitmapHandle([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);
        /// <summary>
        /// Window counterpart of GetOffScreenBitmapHandle, with the same int handle marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetWindowBitmapHandle([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);
        /// <summary>
        /// Tiled variant of the capture. pOutputRect is a tagRECT passed by reference and marked
        /// In, so the struct reaches native code by address as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetOffScreenTiledBitmap([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [In] ref tagRECT pOutputRect, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);
        /// <summary>
        /// Handle form of the tiled capture: it combines the rectangle input with the int handle
        /// output used by GetOffScreenBitmapHandle.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetOffScreenTiledBitmapHandle([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [In] ref tagRECT pOutputRect, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);
    }

    /// <summary>
    /// Extends IVideoExportUtils. .NET does not merge a base COM interface's slots into a derived
    /// one, so all seven inherited members are redeclared with new in the base order. The one added
    /// member must come last so that it occupies the next slot.
    /// </summary>
    [ComImport()]
    [Guid("B082AC71-D735-48F5-B918-8DEF9129BB2C")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    public interface IVideoExportUtils2 : IVideoExportUtils
    {
        /// <summary>
        /// Redeclares the first base slot. Its attributes and signature mirror IVideoExportUtils,
        /// so both interface views marshal the call the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new void GetOffScreenBitmap([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new void GetWindowBitmap([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);
        /// <summary>
        /// Keeps its place between the bitmap getters and the handle getters, which preserves the
        /// base slot order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void RestorePreviousContext([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetOffScreenBitmapHandle([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetWindowBitmapHandle([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);
        /// <summary>
        /// The restricted flag is repeated here so the member stays hidden from Automation clients
        /// under this interface too.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        new void GetOffScreenTiledBitmap([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [In] ref tagRECT pOutputRect, [Out] IntPtr ppInfo, [Out] IntPtr ppBitmap);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetOffScreenTiledBitmapHandle([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [In] ref tagRECT pOutputRect, [ComAliasName("esriSystem.OLE_HANDLE")] out int phBitmap);
        /// <summary>
        /// The only member this interface adds. The camera properties come back as an IDoubleArray
        /// interface pointer through the out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCameraProperties([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Interface)] out IDoubleArray ppCameraProps);
    }

    /// <summary>
    /// IUnknown-based exporter interface, where declaration order again fixes the vtable slots.
    /// </summary>
    [ComImport()]
    [Guid("C6C65FC9-4041-4E16-83C6-9F3C9DC13DBD")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVideoExporter
    {
        /// <summary>
        /// Takes tracks, an environment and a status bar as input interface pointers and returns
        /// nothing. A failing HRESULT reaches managed callers as the exception the runtime maps it
        /// to.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportAnimation([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTracks pTracks, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationEnvironment pAnimEnv, [MarshalAs(UnmanagedType.Interface), In] IStatusBar pStatusBar);
        /// <summary>
        /// The wrapper adds no range check, so zero or negative sizes reach the native side
        /// unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PutCustomSize([In] int width, [In] int height);
        /// <summary>
        /// Counterpart of PutCustomSize: it reads both sizes back through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCustomSize(out int pWidth, out int pHeight);
    }

    /// <summary>
    /// Extends IVideoExporter. It redeclares the three base members first and only then adds its
    /// two new members.
    /// </summary>
    [ComImport()]
    [Guid("CEBD50AF-A7EC-4C98-B74D-A6B2937B1F06")]
    [TypeLibType(TypeLibTypeFlags.FOleAutomation)]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IVideoExporter2 : IVideoExporter
    {
        /// <summary>
        /// Redeclared so that it keeps slot one of the base layout.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void ExportAnimation([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTracks pTracks, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationEnvironment pAnimEnv, [MarshalAs(UnmanagedType.Interface), In] IStatusBar pStatusBar);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void PutCustomSize([In] int width, [In] int height);
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetCustomSize(out int pWidth, out int pHeight);
        /// <summary>
        /// The Optional flag marks duration as optional in the COM signature; the wrapper still
        /// passes it as a plain double by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportVideoFromImages([In, Optional] double duration);
        /// <summary>
        /// Takes no arguments, so all of its input comes from state the native exporter already
        /// holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ExportVideoFromTimeSlider();
    }

    /// <summary>
    /// Creatable coclass. With ComImport and FCanCreate, constructing it with new makes the runtime
    /// create the COM object registered under this GUID. ClassInterfaceType.None means no class
    /// interface is generated, so callers reach it through the listed interfaces.
    /// </summary>
    [Guid("A6A38CD6-E11F-49A5-BC21-E8BFBA7F2BD6")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MapLayerKeyframeClass : MapLayerKeyframe, IAGKeyframe, IAGKeyframeUI, IClone 
    {
        /// <summary>
        /// PropertyValue is exposed as a get_/set_ method pair keyed by propIndex. The value
        /// travels as a VARIANT, marshaled to and from object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PropertyValue([In] int propIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValue([In] int propIndex, [MarshalAs(UnmanagedType.Struct), In] object pValue);
        /// <summary>
        /// Apply, CaptureProperties, Interpolate and RefreshObject each take the target object as a
        /// VARIANT. The caller can pass any COM-compatible value, and the wrapper does not check
        /// its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);
        /// <summary>
        /// Besides the time and property index, Interpolate receives three neighbouring keyframes:
        /// next, previous and after-next. All of them are forwarded unchanged as interface
        /// pointers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject, [In] int propertyIndex, [In] double time, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pNextKeyframe, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pPrevKeyframe, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pAfterNextKeyframe);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);
        /// <summary>
        /// Text is addressed by a property index and a column index, and strings travel as BSTRs in
        /// both directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText([In] int propIndex, [In] int columnIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetText([In] int propIndex, [In] int columnIndex, [MarshalAs(UnmanagedType.BStr), In] string text);
        /// <summary>
        /// Clone returns its copy through the IClone interface, so callers cast it back to the
        /// interface they need.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        /// <summary>
        /// IsEqual and IsIdentical each take another IClone and return a bool marshaled from the
        /// native result.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);

        // IAGKeyframe members, as the interface declares them.
        extern string IAGKeyframe.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// Explicit implementation, so ActiveProperties and the other IAGKeyframe members can be
        /// reached only through an IAGKeyframe reference, not on the class type itself.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.ILongArray IAGKeyframe.ActiveProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        /// <summary>
        /// IsActiveProperty is an indexed property in the interface, so it is written as a
        /// SpecialName get_/set_ pair taking propIndex rather than as a C# property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        extern bool IAGKeyframe.get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);
        /// <summary>
        /// Setter half of the indexed pair. Its bool value is marshaled to the native boolean type
        /// the interface declares.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        extern void IAGKeyframe.set_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pbIsActiveProp);
        /// <summary>
        /// TimeStamp is a double that can be both read and written through the interface.
        /// </summary>
        extern double IAGKeyframe.TimeStamp { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
        /// <summary>
        /// AnimationType and ObjectNeedsRefresh are read-only, since only getters are declared.
        /// </summary>
        extern ESRI.ArcGIS.Animation.IAGAnimationType IAGKeyframe.AnimationType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        extern bool IAGKeyframe.ObjectNeedsRefresh { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// Same member layout as MapLayerKeyframeClass but with a different GUID and base interface.
    /// The two classes differ in which native class the runtime creates and which base interface
    /// they extend.
    /// </summary>
    [Guid("63B8D8B8-85FB-44E9-9C30-2030F5C19762")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComImport()]
    public class MapViewKeyframeClass : MapViewKeyframe, IAGKeyframe, IAGKeyframeUI, IClone 
    {
        /// <summary>
        /// Like the layer keyframe, this class exposes PropertyValue as a propIndex-keyed method
        /// pair with a VARIANT value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_PropertyValue([In] int propIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_PropertyValue([In] int propIndex, [MarshalAs(UnmanagedType.Struct), In] object pValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Apply([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void CaptureProperties([MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);
        /// <summary>
        /// Interpolate has the same eight-argument signature as in the layer keyframe, so track
        /// code can call either class the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Interpolate([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject, [In] int propertyIndex, [In] double time, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pNextKeyframe, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pPrevKeyframe, [MarshalAs(UnmanagedType.Interface), In] IAGKeyframe pAfterNextKeyframe);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RefreshObject([MarshalAs(UnmanagedType.Interface), In] IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] object pObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetText([In] int propIndex, [In] int columnIndex);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SetText([In] int propIndex, [In] int columnIndex, [MarshalAs(UnmanagedType.BStr), In] string text);
        /// <summary>
        /// Clone, Assign, IsEqual and IsIdentical repeat the IClone signatures, which lets generic
        /// cloning code treat both keyframe classes alike.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern IClone Clone();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] IClone src);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] IClone other);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] IClone other);

        // IAGKeyframe members, as the interface declares them.
        extern string IAGKeyframe.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
        /// <summary>
        /// The IAGKeyframe members are again implemented explicitly and must be reached through an
        /// interface reference.
        /// </summary>
        extern ESRI.ArcGIS.esriSystem.ILongArray IAGKeyframe.ActiveProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        extern bool IAGKeyframe.get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        extern void IAGKeyframe.set_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pbIsActiveProp);
        extern double IAGKeyframe.TimeStamp { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
        extern ESRI.ArcGIS.Animation.IAGAnimationType IAGKeyframe.AnimationType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
        /// <summary>
        /// ObjectNeedsRefresh declares only a getter, so callers can read the flag but cannot set
        /// it through this interface.
        /// </summary>
        extern bool IAGKeyframe.ObjectNeedsRefresh { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
    }
}
