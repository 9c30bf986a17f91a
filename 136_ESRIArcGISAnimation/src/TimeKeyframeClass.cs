/*
 * Exposes a creatable COM time keyframe to managed code. Every member is an extern call that the
 * runtime forwards to the native object, so no logic runs here. The object answers through five
 * interfaces: the keyframe itself, a text grid for its user interface, cloning, and a display time
 * for its interval. The IAGKeyframe members are implemented explicitly, so they are reached only
 * through an IAGKeyframe reference. Values cross the boundary as VARIANTs, BSTR strings or
 * interface pointers, as each MarshalAs attribute states.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.esriSystem;
namespace ESRI.ArcGIS.Animation
{
	/// <summary>
	/// ComImport with this Guid lets new TimeKeyframeClass() create the native object by its class
	/// ID. ClassInterfaceType.None means no class interface is generated, so COM clients see only
	/// the listed interfaces.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("2B084A6E-39FB-427A-8183-2A346CF9E6F9")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	public class TimeKeyframeClass : TimeKeyframe, IAGKeyframe, IAGKeyframeUI, IClone, IAGKeyframeInterval
	{
		/// <summary>
		/// SpecialName makes this method and set_PropertyValue the accessor pair of an indexed
		/// property keyed by propIndex. The value arrives as a VARIANT unpacked into an object, so
		/// callers must cast it to the expected type.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Struct)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern System.Object get_PropertyValue([In] int propIndex);

		/// <summary>
		/// pValue is packed into a VARIANT on the way out, so it must be a type that a VARIANT can
		/// hold.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern void set_PropertyValue([In] int propIndex, [MarshalAs(UnmanagedType.Struct), In] System.Object pValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void CaptureProperties([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject);

		/// <summary>
		/// The time and one property index are passed together with the previous, next and
		/// after-next keyframes, so a single call carries one property and its neighbouring
		/// keyframes. Nothing is returned to managed code.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Interpolate([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject, [In] int propertyIndex, [In] double time, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGKeyframe pNextKeyframe, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGKeyframe pPrevKeyframe, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGKeyframe pAfterNextKeyframe);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RefreshObject([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationTrack pTrack, [MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.Animation.IAGAnimationContainer pContainer, [MarshalAs(UnmanagedType.Struct), In] System.Object pObject);

		/// <summary>
		/// Text is addressed by a property row and a column. It comes back as a BSTR converted to a
		/// managed string. SetText takes the same pair of indices.
		/// </summary>
		[return: MarshalAs(UnmanagedType.BStr)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern string GetText([In] int propIndex, [In] int columnIndex);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetText([In] int propIndex, [In] int columnIndex, [MarshalAs(UnmanagedType.BStr), In] string text);

		/// <summary>
		/// The copy is typed only as IClone, so callers cast it back to the keyframe interface they
		/// need.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern ESRI.ArcGIS.esriSystem.IClone Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Assign([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone src);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsEqual([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool IsIdentical([MarshalAs(UnmanagedType.Interface), In] ESRI.ArcGIS.esriSystem.IClone other);

		/// <summary>
		/// The display time is returned through an out parameter rather than a return value, so
		/// callers must supply a string variable to receive it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDisplayTime([MarshalAs(UnmanagedType.BStr)] out string pDisplayTime);

		// IAGKeyframe members, as the interface declares them.
		extern string IAGKeyframe.Name { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] set; }
		/// <summary>
		/// The active property list is exchanged as an ILongArray interface pointer in both
		/// directions.
		/// </summary>
		extern ESRI.ArcGIS.esriSystem.ILongArray IAGKeyframe.ActiveProperties { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] set; }
		/// <summary>
		/// This accessor and the setter below form an indexed property on propIndex. Because they
		/// are explicit implementations, they are callable only through IAGKeyframe.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		extern bool IAGKeyframe.get_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex);
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
		[System.Runtime.CompilerServices.SpecialName]
		extern void IAGKeyframe.set_IsActiveProperty([System.Runtime.InteropServices.In()] int propIndex, [System.Runtime.InteropServices.In()] bool pbIsActiveProp);
		/// <summary>
		/// The time stamp is a double that can be both read and written through IAGKeyframe.
		/// </summary>
		extern double IAGKeyframe.TimeStamp { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [param: System.Runtime.InteropServices.In()] set; }
		/// <summary>
		/// No setter is declared, so the animation type is read-only through this interface.
		/// </summary>
		extern ESRI.ArcGIS.Animation.IAGAnimationType IAGKeyframe.AnimationType { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] get; }
		/// <summary>
		/// Read-only flag, fetched from the native object on each access.
		/// </summary>
		extern bool IAGKeyframe.ObjectNeedsRefresh { [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)] get; }
	}
}
