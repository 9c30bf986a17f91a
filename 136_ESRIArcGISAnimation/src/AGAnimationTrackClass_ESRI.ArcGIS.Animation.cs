/*
 * Declares a runtime-callable wrapper for a COM animation track, built from the class ID in the
 * Guid attribute; the runtime forwards every extern method to that COM object. A track has objects
 * attached to it, an index-ordered list of keyframes and a list of extensions. Calls that read or
 * write object state take an IAGAnimationContainer: InterpolateObjectProperties applies the track
 * at a given time, while SaveObjectProperties and RestoreObjectProperties take the same container
 * plus an index. IPersistStream lets the whole track be written to and read from a stream.
 */
using System;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Animation
{
    /// <summary>
    /// AGAnimationTrackClass 
    /// </summary>
    [
        ComImport,
        Guid("0705B589-EC1C-43FB-8278-BA3E034C15C0"),
        ClassInterface(ClassInterfaceType.None),
        TypeLibType(TypeLibTypeFlags.FCanCreate)
    ]
    public class AGAnimationTrackClass : IAGAnimationTrack, IAGAnimationTrackKeyframes, IAGAnimationTrackExtensions, AGAnimationTrack, ESRI.ArcGIS.esriSystem.IPersistStream
    {
        /// <summary>
        /// Objects are marshalled as IUnknown, so any COM object can be passed without naming a
        /// specific interface; DetachObject takes the same form.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void AttachObject([In, MarshalAs(UnmanagedType.IUnknown)] Object pObject);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void DetachObject([In, MarshalAs(UnmanagedType.IUnknown)] Object pObject);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void DetachAllObjects();
        /// <summary>
        /// Takes an IAGAnimationContainer, the same argument type that the interpolate, save and
        /// restore calls use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ResetAttachedObjects([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer);
        /// <summary>
        /// time is a double, unlike the int indices used by the keyframe calls below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void InterpolateObjectProperties([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] double time);
        /// <summary>
        /// SpecialName together with the get_ prefix marks this as the getter of an indexed
        /// Keyframe property, so the keyframe at index comes back as an interface pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.CompilerServices.SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IAGKeyframe get_Keyframe([In] int index);
        /// <summary>
        /// The return value is marshalled as an interface pointer and reaches managed code as a
        /// runtime-callable wrapper for the new keyframe.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public extern virtual IAGKeyframe CreateKeyframe([In] int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void InsertKeyframe([In, MarshalAs(UnmanagedType.Interface)] IAGKeyframe pKeyframe, [In] int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveKeyframe([In] int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveAllKeyframes();
        /// <summary>
        /// The name crosses as a COM BSTR, and the match comes back through the out parameter
        /// rather than the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void FindKeyframe([In, MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.Interface)] out IAGKeyframe ppKeyframe);
        /// <summary>
        /// Keyframes are addressed by position here, not by name or object reference.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void MoveKeyframe([In] int originIndex, [In] int destinationIndex);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SortKeyframes();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void ResetTimeStamps();
        /// <summary>
        /// Pairs with RestoreObjectProperties below: both take the same container and index
        /// arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void SaveObjectProperties([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RestoreObjectProperties([In, MarshalAs(UnmanagedType.Interface)] IAGAnimationContainer pContainer, [In] int index);
        /// <summary>
        /// Extensions are added as an IUnknown object but removed by int position, so a caller has
        /// to know which index an extension ended up at.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void AddExtension([In, MarshalAs(UnmanagedType.IUnknown)] Object ext);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public extern virtual void RemoveExtension([In] int index);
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
