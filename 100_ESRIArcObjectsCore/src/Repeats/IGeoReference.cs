/*
 * Declares a COM interface of transform-style operations, bound by vtable slot order. It covers
 * simple operations taking numbers or a pivot point, point-collection adjustments, argument-free
 * state operations, and output helpers that exchange BSTR strings. Each call is forwarded to the
 * native object through its runtime-callable wrapper, and a failing HRESULT is raised as an
 * exception.
 */
using System;

using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace ESRI.ArcObjects.Core
{
	[ComImport]
	[Guid("E70E1CC1-E5C6-11D3-B9C5-00C0F0567A4A")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public interface IGeoReference
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Shift([In] double deltaX, [In] double deltaY);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void ReScale([In] double XScale, [In] double YScale);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Flip();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Mirror();

		/// <summary>
		/// Angle is passed as a raw double with no conversion. The pivot crosses as an IPoint
		/// interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rotate([In][MarshalAs(UnmanagedType.Interface)] IPoint ipPivotPoint, [In] double Angle);

		/// <summary>
		/// isForward is marshaled as a VARIANT_BOOL, the COM interop default for bool. The returned
		/// collection arrives as an interface pointer wrapped for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IPointCollection PointsTransform([In][MarshalAs(UnmanagedType.Interface)] IPointCollection inPoints, [In] bool isForward);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void TwoPointsAdjust([In][MarshalAs(UnmanagedType.Interface)] IPointCollection FromPoints, [In][MarshalAs(UnmanagedType.Interface)] IPointCollection ToPoints);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Warp([In][MarshalAs(UnmanagedType.Interface)] IPointCollection FromPoints, [In][MarshalAs(UnmanagedType.Interface)] IPointCollection ToPoints, [In] int order);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Register();

		/// <summary>
		/// Both strings are copied into BSTRs for the call, and a null string crosses as a null
		/// BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Rectify([In][MarshalAs(UnmanagedType.BStr)] string fullpath,
					 [In][MarshalAs(UnmanagedType.BStr)] string Format);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOutputName([In][MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter,
							 [In][MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string GetOutputFormat([In][MarshalAs(UnmanagedType.Interface)] IGxObjectFilter Filter);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetOutputFormatFilters([In][MarshalAs(UnmanagedType.Interface)] IGxObjectFilterCollection outputFormatFilters);
	}
}
