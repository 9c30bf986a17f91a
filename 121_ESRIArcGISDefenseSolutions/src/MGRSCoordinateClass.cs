/*
 * Wraps a creatable native coordinate object whose members are all extern InternalCall, so every
 * call goes to the native object. Values go in through PutCoords and come out through GetCoords,
 * option flags are set and read per flag, and other ICoordinate objects can be added as outputs
 * and removed again.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.ArcGIS.DefenseSolutions
{
	[ComImport]
	[Guid("701DB700-6E38-4E7F-BA55-564809CC04A6")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	public class MGRSCoordinateClass : MGRSCoordinate, ICoordinate, IMGRSCoordinate
	{
		/// <summary>
		/// Interop maps the final out-retval parameter to the return value. So x arrives through
		/// the out argument and the second coordinate is returned, mirroring the order of
		/// PutCoords(x, y).
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double GetCoords(out double x);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutCoords([In] double x, [In] double y);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetOptionFlag(
			[In] esriCoordinateToolOptionFlags Flag,
			[In] bool Value);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern bool GetOptionFlag(
			[In] esriCoordinateToolOptionFlags Flag);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ESRI.ArcGIS.esriSystem.ISet GetApplicableGeotransformations();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddOutputCoordinate(
			[In, MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveOutputCoordinate(
			[In, MarshalAs(UnmanagedType.Interface)] ICoordinate ipTargetCoord);
	}
}
