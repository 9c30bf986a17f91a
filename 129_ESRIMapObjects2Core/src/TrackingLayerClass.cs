/*
 * Wraps a creatable COM tracking layer that holds GeoEvent objects. AddEvent makes one from a
 * shape and a symbol index, get_Event and FindEvent look one up by index or tag, and RemoveEvent
 * and ClearEvents take them away. Every member is an extern call into the COM object, and nothing
 * is stored on the managed side.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

using ESRI.MapObjects2.Core;



namespace ESRI.MapObjects2.Core
{
	[ComImport]
	[CLSCompliant(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[Guid("9BD6A67E-CE75-11D1-AF04-204C4F4F5020")]
	public class TrackingLayerClass : IMoTrackingLayer, TrackingLayer
	{
		#region ESRI.MapObjects2.Core.IMoTrackingLayer Members

		/// <summary>
		/// get_Event is the accessor of an indexed property exposed as a method, so callers pass
		/// the index explicitly.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(10)]
		public virtual extern GeoEvent get_Event(int index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		public virtual extern void RemoveEvent(int index);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(5)]
		public virtual extern GeoEvent AddEvent([MarshalAs(UnmanagedType.IDispatch)] object shape, int SymbolIndex);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		public virtual extern void ClearEvents();

		/// <summary>
		/// rect is optional and travels as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(7)]
		public virtual extern void Refresh(bool erase, [Optional, MarshalAs(UnmanagedType.Struct)] object rect);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(8)]
		public virtual extern GeoEvent FindEvent([MarshalAs(UnmanagedType.BStr)] string Tag);
		#endregion
	}
}
