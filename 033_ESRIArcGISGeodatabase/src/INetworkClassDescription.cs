/*
 * Declares an IUnknown-based COM interface with two read-only string properties, each returning a
 * field name as a BSTR and bound by vtable slot in the order written.
 */
namespace ESRI.ArcGIS.Geodatabase
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;

	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("C9318830-2052-11D3-9F8A-00C04F6BDD84")]
	[TypeLibType(TypeLibTypeFlags.FOleAutomation)]
	public interface INetworkClassDescription
	{
		[DispId(1610678272)]
		string EnabledFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}

		[DispId(1610678273)]
		string NetworkAncillaryRoleFieldName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
	}
}
