// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a display symbol that exposes read-write properties only. Their
	/// DispIds, 1 to 11, do not follow declaration order. Because calls bind by DispId, reordering
	/// the declarations changes nothing, but changing a DispId redirects that property.
	/// </summary>
	[ComImport]
	[Guid("AC134638-1AC9-4B9B-8CA2-0F60DBEE2717")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoSymbol
	{
		[DispId(6)]
		short Size { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(7)]
		short Style { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// Color and OutlineColor are uint, so values up to 4294967295 pass without sign
		/// conversion.
		/// </summary>
		[DispId(1)]
		uint Color { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(2)]
		short CharacterIndex { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The font uses stdole.StdFont, so the project needs the stdole interop types to compile.
		/// </summary>
		[DispId(8)]
		stdole.StdFont Font { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(3)]
		uint OutlineColor { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(9)]
		SymbolTypeConstants SymbolType { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(4)]
		bool Outline { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		[DispId(5)]
		bool CenterOnAscent { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }

		/// <summary>
		/// The Custom setter marshals its value as an IDispatch pointer, while the getter has no
		/// explicit marshaling.
		/// </summary>
		[DispId(10)]
		object Custom { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.IDispatch)] set; }

		[DispId(11)]
		double Rotation { [MethodImpl(MethodImplOptions.InternalCall)] get; [MethodImpl(MethodImplOptions.InternalCall)] set; }
	}
}
