/*
 * Declares a COM dual interface for one node. Through it a caller moves the node, lists its
 * incident links, manages node and sub-symbol effects, reads a port position in a view, and
 * restores its initial position. C# compiles several parameter defaults into each call site, so a
 * changed default reaches callers only after they are rebuilt, and the native side always receives
 * an explicit value.
 */
namespace ESRI.ArcGIS.Schematic
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	
	
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	[Guid("9B334D46-D75F-11D4-8262-00500487CC1A")]
	public interface INgNode
	{
		/// <summary>
		/// Move(x, y) on its own sends esriNgKeepLinkPoints and esriNgAbsoluteMove.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void Move([In] double X, [In] double Y, [In] esriNgComputeLinkPointMode computeMode = esriNgComputeLinkPointMode.esriNgKeepLinkPoints, [In] esriNgMoveMode moveMode = esriNgMoveMode.esriNgAbsoluteMove);

		/// <summary>
		/// The links come back as an INgLinks collection. With no argument,
		/// esriNgOriginAndExtremityNode is passed.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(12)]
		[return: MarshalAs(UnmanagedType.Interface)]
		INgLinks GetIncidentLinks([In] esriNgEndPoint endPointType = esriNgEndPoint.esriNgOriginAndExtremityNode);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(20)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetEffect([In] esriNgNodeEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(21)]
		void SetEffect([In] esriNgNodeEffect effect, [In] [MarshalAs(UnmanagedType.Struct)] object effValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(22)]
		void RemoveEffect([In] esriNgNodeEffect effect);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(23)]
		bool IsEffectSet([In] esriNgNodeEffect effect);

		/// <summary>
		/// A sub-symbol effect is addressed by a name, marshaled as a BSTR, plus an
		/// esriNgSubSymbolEffect key. Its value crosses as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(24)]
		void SetSubSymbolEffect([In] [MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect, [In] [MarshalAs(UnmanagedType.Struct)] object effValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(25)]
		void RemoveSubSymbolEffect([In] [MarshalAs(UnmanagedType.BStr)] string subName, [In] esriNgSubSymbolEffect effect);

		/// <summary>
		/// The position comes back in the out Point and the status comes back in the bool return.
		/// Without MarshalAs, that bool is marshaled as a COM VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(26)]
		bool GetPortPosition([In] [MarshalAs(UnmanagedType.Interface)] INgView View, [In] int numPort, [In] esriNgPortType Type, [MarshalAs(UnmanagedType.Interface)] out INgPoint Point);

		/// <summary>
		/// Calling this with no arguments passes esriNgDB for both modes.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(29)]
		void RestoreInitialPosition([In] esriNgInitialPositionMode modeIfNotSet = esriNgInitialPositionMode.esriNgDB, [In] esriNgInitialPositionMode modeIfSet = esriNgInitialPositionMode.esriNgDB);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(34)]
		[return: MarshalAs(UnmanagedType.Struct)]
		object GetCurrentEffect([In] esriNgNodeEffect effect);
	}
}
