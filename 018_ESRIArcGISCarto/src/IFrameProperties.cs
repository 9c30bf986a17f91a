/*
 * Declares a COM interface for reading and replacing a frame's border and background objects, with
 * each accessor implemented by the runtime's COM interop rather than managed code.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Geodatabase;
namespace ESRI.ArcGIS.Carto
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	/// <summary>
	/// InterfaceType 1 makes this an IUnknown-only interface, so calls go through the vtable in
	/// declaration order rather than IDispatch.
	/// </summary>
	[ComImport, InterfaceType((short) 1), Guid("D1B1B855-5885-4D7F-A444-A02E3E1078C3"), TypeLibType((short) 256)]
	public interface IFrameProperties
	{
		/// <summary>
		/// Border and background are COM objects set by reference, not copied values.
		/// </summary>
		[DispId(1610678272)]
		IBorder Border { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }

		/// <summary>
		/// Background follows Border in vtable order, so reordering these declarations would call
		/// the wrong COM slots.
		/// </summary>
		[DispId(1610678274)]
		IBackground Background { [MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
	}
}
