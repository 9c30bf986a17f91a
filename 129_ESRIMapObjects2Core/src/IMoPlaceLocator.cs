// Written from its callers; GUID generated here.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace ESRI.MapObjects2.Core
{
	/// <summary>
	/// Dispatch binding for a place-name locator: BuildIndex prepares an index on a named field and
	/// reports a bool, and the three lookups each take a name or prefix and return a typed Points
	/// or Strings collection.
	/// </summary>
	[ComImport]
	[Guid("AB5B8167-E4C1-4B4C-A8C5-821AD0792621")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	public interface IMoPlaceLocator
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(3)]
		bool BuildIndex([MarshalAs(UnmanagedType.BStr)] string Field, bool force);

		/// <summary>
		/// Results are marshaled as typed interfaces, so callers use them without a cast from
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(4)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Points Locate([MarshalAs(UnmanagedType.BStr)] string placeName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(5)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Strings FindApproximateMatches([MarshalAs(UnmanagedType.BStr)] string placeName);

		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		[DispId(6)]
		[return: MarshalAs(UnmanagedType.Interface)]
		Strings FindAllPlaceNames([MarshalAs(UnmanagedType.BStr)] string prefix);
	}
}
