/*
 * Exposes a creatable COM keyframe for time layers to managed code. Each member is an extern stub
 * whose call the runtime hands to the native object, so behaviour lives entirely on the native
 * side. The object implements the same five interfaces as the plain time keyframe: keyframe data,
 * user-interface text, cloning and an interval display time. IAGKeyframe is implemented
 * explicitly, so its members need a cast to that interface. Arguments are marshalled as VARIANTs,
 * BSTRs or interface pointers according to their MarshalAs attributes.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Animation
{
	/// <summary>
	/// FCanCreate together with ComImport and the Guid allows direct construction with new. The
	/// runtime then creates the COM object registered under that class ID. With no class interface,
	/// only the listed interfaces are visible to COM.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("1C11F69B-B438-486F-9C79-D98D9F23D15A")]
	[ComImport]
	public class TimeLayerKeyframeClass : TimeLayerKeyframe, IAGKeyframe, IAGKeyframeUI, IClone, IAGKeyframeInterval
	{
		/// <summary>
		/// Getter half of an indexed property on propIndex, marked by SpecialName. The VARIANT
		/// result is unpacked into an object that callers must cast.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Struct)]
		public virtual extern System.Object get_PropertyValue([In] int propIndex);

		/// <summary>
		/// The value travels as a VARIANT, so only types a VARIANT can carry are accepted.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_PropertyValue([In] int propIndex, [MarshalAs(UnmanagedType.Struct), In] System.Object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CaptureProperties([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject);

		/// <summary>
		/// A single call names one property index and a time, and hands over the previous, next and
		/// after-next keyframes. This gives the native side the surrounding keyframes for that
		/// property. It returns void.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Interpolate([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject, [In] int propertyIndex, [In] double time, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGKeyframe pNextKeyframe, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGKeyframe pPrevKeyframe, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGKeyframe pAfterNextKeyframe);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshObject([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject);

		/// <summary>
		/// The text cell is chosen by property index and column index. The BSTR result becomes a
		/// managed string. SetText writes a cell addressed the same way.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetText([In] int propIndex, [In] int columnIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetText([In] int propIndex, [In] int columnIndex, [MarshalAs(UnmanagedType.BStr), In] string text);

		/// <summary>
		/// The returned copy is typed as IClone and needs a cast back to a keyframe interface
		/// before keyframe members can be used.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// The result arrives through the out parameter, not as a return value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDisplayTime([MarshalAs(UnmanagedType.BStr)] out string pDisplayTime);

		// IAGKeyframe members, as the interface declares them.
		extern string IAGKeyframe.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// The list of active properties is read and replaced as an ILongArray interface pointer.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ILongArray IAGKeyframe.ActiveProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// Together with set_IsActiveProperty, this forms an indexed boolean property on propIndex.
		/// It is reachable only through an IAGKeyframe reference.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		extern bool IAGKeyframe.get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		extern void IAGKeyframe.set_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pbIsActiveProp);
		/// <summary>
		/// Readable and writable double held by the native keyframe.
		/// </summary>
		extern double IAGKeyframe.TimeStamp { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
		/// <summary>
		/// Only a getter exists, so callers cannot change the animation type here.
		/// </summary>
		extern ESRI.ArcGIS.Animation.IAGAnimationType IAGKeyframe.AnimationType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read-only flag, queried from the native object.
		/// </summary>
		extern bool IAGKeyframe.ObjectNeedsRefresh { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
