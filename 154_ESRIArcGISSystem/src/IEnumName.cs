/*
 * Imports a COM enumerator of IName objects; Next returns each one as an interface pointer, and a
 * failing HRESULT from either method is raised as an exception.
 */
namespace ESRI.ArcGIS.esriSystem
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to name objects sequentially.
	/// </summary>
	[Guid("EF237A51-CB69-11D2-9F26-00C04F6BC69E")]
	[TypeLibType((short) 256)]
	[ComImport]
	[InterfaceType(1)]
	public interface IEnumName
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IName Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
