/*
 * Imports a COM enumerator of IElement objects; Next returns each one as a marshalled interface
 * pointer, and a failing HRESULT from either method is raised as an exception.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides access to elements sequentially.
	/// </summary>
	[TypeLibType((short) 256)]
	[InterfaceType(1)]
	[Guid("DD94D769-836D-11D0-87EC-080009EC732A")]
	[ComImport]
	public interface IEnumElement
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IElement Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
