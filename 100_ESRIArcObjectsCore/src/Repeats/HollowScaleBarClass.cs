/*
 * Lets managed code create and drive a native COM drawing object. new creates it from the class
 * GUID, and each declared method, whether public or an explicit interface implementation, forwards
 * to that same native object. The members fall into groups: sizing and drawing, reactions to
 * display-transformation changes, stream persistence, copying and comparison, connection-point
 * lookup for its event interface, and applying objects. Interface arguments travel as COM
 * pointers, so objects passed in are shared with the native side, not copied.
 */
namespace ESRI.ArcObjects.Core
{

		/// <summary>
		/// ComSourceInterfaces names the outgoing event interface in the string form that attribute
		/// takes, with names separated by a null character and a second null ending the list.
		/// TypeLibType 2 is FCanCreate.
		/// </summary>
		[System.Runtime.InteropServices.ComImport()]
		[System.Runtime.InteropServices.TypeLibTypeAttribute(((short)(2)))]
		[System.Runtime.InteropServices.ComSourceInterfacesAttribute("ESRI.ArcObjects.Core.IMapSurroundEvents\0\0")]
		[System.Runtime.InteropServices.Guid("6589F143-F7F7-11D2-B872-00600802E603")]
		[System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
		public class HollowScaleBarClass : HollowScaleBar {
			
			/// <summary>
			/// newBounds is neither ref nor out, so the native side can report back only by
			/// changing the envelope object the caller supplies.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope oldBounds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope newBounds);

			/// <summary>
			/// Changed is an out flag that the native side sets, and the runtime copies it back
			/// after a successful call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void FitToBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);

			/// <summary>
			/// Only the flag crosses to native code; no state for it is kept on the managed side.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void DelayEvents([System.Runtime.InteropServices.In()] bool delay);

			/// <summary>
			/// Takes no arguments; the work happens in the native object, and an error HRESULT is
			/// raised as an exception.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Refresh();

			/// <summary>
			/// Display, trackCancel and Bounds are passed as interface pointers and remain the
			/// caller's objects after the call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel trackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Bounds);

			/// <summary>
			/// Has no inputs or outputs on the managed side; its whole effect lies inside the
			/// native object.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void UseMapSettings();

			/// <summary>
			/// A call through an IMapSurround reference binds here, while a call through a class
			/// reference binds to the public QueryBounds. Both forward to the native object.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IMapSurround.QueryBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope oldBounds, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope newBounds);

			/// <summary>
			/// Explicit counterpart of the public FitToBounds, selected when the caller holds an
			/// IMapSurround reference; Changed is still set by the native side.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IMapSurround.FitToBounds([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Bounds, out bool Changed);

			/// <summary>
			/// Reached only through an IMapSurround reference; it forwards the flag just as the
			/// public version does.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IMapSurround.DelayEvents([System.Runtime.InteropServices.In()] bool delay);

			/// <summary>
			/// Interface-bound Refresh; the public Refresh handles calls made through the class
			/// type.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IMapSurround.Refresh();

			/// <summary>
			/// Explicit Draw for IMapSurround callers, with the same pointer arguments as the
			/// public Draw.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IMapSurround.Draw([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplay Display, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ITrackCancel trackCancel, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IEnvelope Bounds);

			/// <summary>
			/// Both sizes are In/Out refs. C# requires them to be initialised, their values are
			/// sent in, and the native values overwrite them on return.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void QuerySize([System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double widthPoints, [System.Runtime.InteropServices.In(), System.Runtime.InteropServices.Out()] ref double heightPoints);

			/// <summary>
			/// Takes the transformation that changed. Like every member here it is a direct
			/// forward, so managed code can call it too.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void BoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);

			/// <summary>
			/// Passes the sender plus a sizeChanged flag, which the native side receives as a
			/// boolean.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void VisibleBoundsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

			/// <summary>
			/// Same shape as VisibleBoundsUpdated: a transformation pointer and a size-change flag
			/// forwarded unchanged.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void DeviceFrameUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender, bool sizeChanged);

			/// <summary>
			/// Forwards the changed transformation; nothing is returned to the caller.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void ResolutionUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);

			/// <summary>
			/// Single-argument notification forwarded to native code, where any reaction to the new
			/// rotation takes place.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void RotationUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);

			/// <summary>
			/// Forwards the transformation whose units changed; failures surface as exceptions.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void UnitsUpdated([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IDisplayTransformation sender);

			/// <summary>
			/// The class GUID is written to an out struct and copied back after the call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetClassID(out System.Guid pClassID);

			/// <summary>
			/// The managed signature carries no result, and the runtime raises an exception only
			/// for a failure HRESULT.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void IsDirty();

			/// <summary>
			/// The parameter is a COM IStream pointer, so a managed stream has to be wrapped in an
			/// IStream implementation before it can be passed.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Load([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm);

			/// <summary>
			/// fClearDirty is an int, not a bool. Following the COM persistence convention, pass 1
			/// to have the object clear its changed state after writing, or 0 to keep it.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Save([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IStream pstm, [System.Runtime.InteropServices.In()] int fClearDirty);

			/// <summary>
			/// The size bound comes back in a _ULARGE_INTEGER, the Windows unsigned 64-bit struct,
			/// copied out after the call.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void GetSizeMax(out _ULARGE_INTEGER pcbSize);

			/// <summary>
			/// Explicit IPersist version, chosen when the caller holds an IPersist reference; it
			/// fills the same out GUID.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			extern void IPersist.GetClassID(out System.Guid pClassID);

			/// <summary>
			/// The copy returns as an IClone interface pointer wrapped for managed use. Casting it
			/// to another interface performs a QueryInterface on the new native object.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
			public virtual extern IClone Clone();

			/// <summary>
			/// src stays the caller's object; only its interface pointer is handed to native code.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void Assign([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone src);

			/// <summary>
			/// The bool comes straight from the native comparison, and a failure HRESULT throws
			/// instead of returning false.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool IsEqual([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

			/// <summary>
			/// A second native comparison with the same marshaling; errors are raised as exceptions
			/// rather than returned as false.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool IsIdentical([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] IClone other);

			/// <summary>
			/// The enumerator of the object's connection points arrives through an out interface
			/// parameter wrapped for managed use.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void EnumConnectionPoints([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IEnumConnectionPoints ppEnum);

			/// <summary>
			/// riid is passed by reference because the COM signature takes a GUID pointer, but it
			/// is not copied back. A failed lookup throws instead of leaving ppCP null.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern void FindConnectionPoint([System.Runtime.InteropServices.In()] ref System.Guid riid, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] out IConnectionPoint ppCP);

			/// <summary>
			/// pUnk is marshaled as a plain IUnknown pointer, so any COM-visible object can be
			/// passed; the bool answer is the native object's.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool Applies([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

			/// <summary>
			/// Same IUnknown marshaling as Applies, with a separate native yes-or-no answer.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			public virtual extern bool CanApply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object pUnk);

			/// <summary>
			/// Both the argument and the result travel as IUnknown. The returned object must be
			/// cast to a specific interface, which triggers QueryInterface.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
			[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)]
			public virtual extern object Apply([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.IUnknown)] object NewObject);
			
			// The class HollowScaleBarClass provides a wrapper for the HollowScaleBar coclass.
			// This class contains all the co-class methods defined for the HollowScaleBar interface. 
		}
}
