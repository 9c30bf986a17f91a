/*
 * Declares, for COM interop, a cursor over a curve: Reset and Next(Distance) move it, its
 * read-only properties report the current segment, distances, part and segment indexes and stop
 * reason, StopOptions is the one settable property, and GetSubcurve and Clone return new objects.
 * Next and Reset return nothing, so a caller learns where the cursor stands only by reading the
 * properties after each call.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.Geometry
{
	/// <summary>
	/// DispIds matter only for late-bound calls; this IUnknown interface is called through vtable
	/// slots fixed by member order.
	/// </summary>
	[Guid("a478c6a8-ddad-11d2-9f27-00c04f6bc8e8")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	[ComImport]
	public interface IEnumCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IEnumCurve Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Next(double Distance);

		[DispId(1610678275)]
		ISegment Segment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		double SegmentDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678277)]
		double CurveDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678278)]
		int PartIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678279)]
		int SegmentIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678280)]
		[ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
		esriCurveIteratorEnum StopReason
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678281)]
		[ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
		esriCurveIteratorEnum StopOptions
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		/// <summary>
		/// asRatio, a bool, is marshalled by default as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICurve GetSubcurve(double fromDistance, double toDistance, bool asRatio);
	}
}
