/*
 * Declares a COM dual interface for one link. Through it a caller reads the link's end points for
 * a given view, adds, removes and moves its points by number, finds the segment at a point, and
 * gets, sets, removes or tests effects keyed by esriNgLinkEffect. Calls go through the vtable in
 * declaration order, and late-bound callers use the DispId numbers, so members may not be
 * reordered or renumbered.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[Guid("9B334D42-D75F-11D4-8262-00500487CC1A")]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface INgLink
	{
		/// <summary>
		/// The end point is requested for the View argument. MarshalAs Interface passes and returns
		/// raw COM interface pointers, which the runtime wraps for managed use.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgPoint get_FromPoint([In] [MarshalAs(UnmanagedType.Interface)] INgView View);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgPoint get_ToPoint([In] [MarshalAs(UnmanagedType.Interface)] INgView View);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(15)]
		void AddPoint([In] int numPoint, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(16)]
		void RemovePoint([In] int numPoint);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(17)]
		void RemoveAllPoints();

		/// <summary>
		/// Effect values cross as VARIANTs (UnmanagedType.Struct), so the returned object's runtime
		/// type follows the VARIANT the native code returns, and callers must check or cast it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetEffect([In] esriNgLinkEffect effect);

		/// <summary>
		/// effValue is converted to a VARIANT from its managed type, so an int and a double reach
		/// the native code as different VARIANT types.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void SetEffect([In] esriNgLinkEffect effect, [In] [MarshalAs(UnmanagedType.Struct)] object effValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void RemoveEffect([In] esriNgLinkEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool IsEffectSet([In] esriNgLinkEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void RestoreInitialPosition();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(27)]
		void AddPatternModel([In] [MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(28)]
		void RemovePatternModel([In] [MarshalAs(UnmanagedType.Interface)] INgPatternModel PatternModel);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCurrentEffect([In] esriNgLinkEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(30)]
		int GetNumSegmentAtPoint([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] [MarshalAs(UnmanagedType.Interface)] INgPoint Point);

		/// <summary>
		/// Omitting moveMode passes esriNgAbsoluteMove. The point is selected by numPoint, the same
		/// way AddPoint and RemovePoint select it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(33)]
		void MovePoint([In] int numPoint, [In] double X, [In] double Y, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);
	}
}
