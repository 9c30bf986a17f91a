/*
 * Extends the curve enumerator with QuerySubcurve and QueryPoint, which fill objects supplied by
 * the caller. COM interop doesn't flatten inherited interfaces, so each base member is redeclared
 * with new, in the base's order and with its DispIds. That way the vtable starts with the base
 * slots and the two added methods come after them.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcObjects.Core
{
	[Guid("847e3f3d-5ebb-43f1-848d-f3eefbc525ed")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface IEnumCurve2 : IEnumCurve
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new IEnumCurve Clone();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Reset();

		[MethodImpl(MethodImplOptions.InternalCall)]
		new void Next(double Distance);

		[DispId(1610678275)]
		new ISegment Segment
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610678276)]
		new double SegmentDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678277)]
		new double CurveDistance
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678278)]
		new int PartIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678279)]
		new int SegmentIndex
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		[DispId(1610678280)]
		[ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
		new esriCurveIteratorEnum StopReason
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}

		/// <summary>
		/// StopOptions has both accessors, so it takes two vtable slots, getter first.
		/// </summary>
		[DispId(1610678281)]
		[ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
		new esriCurveIteratorEnum StopOptions
		{
			[return: ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[param: ComAliasName("ESRI.ArcObjects.Core.esriCurveIteratorEnum")]
			[MethodImpl(MethodImplOptions.InternalCall)]
			set;
		}

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		new ICurve GetSubcurve(double fromDistance, double toDistance, bool asRatio);

		/// <summary>
		/// Takes the same range arguments as GetSubcurve but writes into the subcurve the caller
		/// passes, which must already exist.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QuerySubcurve(double fromDistance, double toDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] ICurve subcurve);

		/// <summary>
		/// Takes one distance plus the asRatio flag and fills the point the caller passes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void QueryPoint(double fromDistance, bool asRatio, [MarshalAs(UnmanagedType.Interface)] IPoint pointOnCurve);
	}
}
