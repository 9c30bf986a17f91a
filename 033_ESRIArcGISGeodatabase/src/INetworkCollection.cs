/*
 * Declares a COM interface to look up and create geometric networks by name. Calls bind by slot in
 * declaration order, so the count getter, declared last and without a DispId, occupies the slot
 * after CreateGeometricNetwork.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[Guid("A933F752-5ED3-11D2-AA8A-00C04FA37B82")]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkCollection
	{
		/// <summary>
		/// A lookup by name is natively a property that takes an argument, so it is written as a
		/// SpecialName get_ method taking the name as a BSTR.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometricNetwork get_GeometricNetworkByName([In, MarshalAs(UnmanagedType.BStr)] string Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGeometricNetwork CreateGeometricNetwork([In, MarshalAs(UnmanagedType.BStr)] string Name, [In] esriNetworkType NetworkType, [In] bool buildNormalizedTables);

        int GeometricNetworkCount { [MethodImpl(MethodImplOptions.InternalCall)] get; }
	}
}
