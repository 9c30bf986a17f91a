/*
 * Declares a runtime-callable wrapper for a COM object that holds a collection of animation
 * tracks; the runtime forwards each extern method to the COM object built from the class ID in the
 * Guid attribute. Tracks are made with CreateTrack from an animation type, added, looked up by
 * name and removed, and ApplyTracks takes a time and a flag for all viewers. The track set can be
 * written to a stream either through SaveTracks and LoadTracks or through the IPersistStream Save
 * and Load members.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// AGAnimationTrackContainerClass 
    /// </summary>
    [
        ComImport,
        Guid("14F90F79-8C45-4F32-B19F-82E12A7B2A7C"),
        ClassInterface(ClassInterfaceType.None),
        TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class AGAnimationTrackContainerClass : IAGAnimationTracks, AGAnimationTrackContainer, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Takes the animation type as an interface and returns the track as one; AddTrack is a
        /// separate call with its own IAGAnimationTrack argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IAGAnimationTrack CreateTrack([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationType pType);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void AddTrack([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
        /// <summary>
        /// As with FindKeyframe on a track, the name is a BSTR and the result arrives through the
        /// out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void FindTrack([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IAGAnimationTrack ppTrack);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveTrack([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAllTracks();
        /// <summary>
        /// Unlike Save below, SaveTracks takes only a stream, with no fClearDirty flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SaveTracks([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void LoadTracks([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pStm);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void DetachObject([In, MarshalAs(UnmanagedType.IUnknown)] Object pObject);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RefreshAttachedObjects();
        /// <summary>
        /// With no MarshalAs attribute, the bool parameters here and in ChangePriority use the
        /// default COM interop form for bool, a VARIANT_BOOL, whereas Save passes its flag as an
        /// int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ApplyTracks([In] bool bApplyToAllViewers, [In] double time);
        /// <summary>
        /// The track is passed by interface reference, so the caller needs the IAGAnimationTrack
        /// returned by CreateTrack or FindTrack rather than a name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ChangePriority([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationTrack pTrack, [In] bool bAbsolute, [In] bool bInSameType, [In] int changeInIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetClassID(out System.Guid pClassID);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void IsDirty();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Load([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void Save([In, MarshalAs(UnmanagedType.Interface)] ESRI.ArcGIS.esriSystem.IStream pstm, [In] int fClearDirty);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void GetSizeMax(out ESRI.ArcGIS.esriSystem._ULARGE_INTEGER pcbSize);
    }
}
