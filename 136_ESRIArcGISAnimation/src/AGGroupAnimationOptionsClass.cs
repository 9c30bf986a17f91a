/*
 * Wraps a native options object holding three visibility flags and a begin and end time, so
 * managed code can set and read them. Each Put and Get pair forwards to the same native instance,
 * which keeps the values, and constructing the class with new creates the coclass named by its
 * Guid.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using ESRI.ArcGIS;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.Animation
{
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("16A27CCC-735A-4015-B870-7249FD15A607")]
	public class AGGroupAnimationOptionsClass : AGGroupAnimationOptions, IAGGroupAnimationOptions
	{
		#region IAGGroupAnimationOptions Members

		/// <summary>
		/// All three flags come back together through out parameters in one call, in the same order
		/// that PutVisibilitySettings takes them.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetVisibilitySettings(out bool pbOneLayer, out bool pbAppear, out bool pbReverse);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutVisibilitySettings([In] bool bOneLayer, [In] bool bAppear, [In] bool bReverse);

		/// <summary>
		/// The interval is two doubles returned through out parameters rather than as a single
		/// value.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetTrackInterval(out double pBeginTime, out double pEndTime);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void PutTrackInterval([In] double BeginTime, [In] double EndTime);

		#endregion
	}
}
