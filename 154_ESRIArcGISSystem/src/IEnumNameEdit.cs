/*
 * Imports a COM interface for changing a collection of IName objects, adding or removing one name
 * by reference.
 */
namespace ESRI.ArcGIS.esriSystem
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides methods to edit a collection of name objects.
	/// </summary>
	[InterfaceType(1)]
	[TypeLibType((short) 256)]
	[Guid("FDAFAD91-67FE-11D4-8155-00C04F686238")]
	[ComImport]
	public interface IEnumNameEdit
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Add([In] [MarshalAs(UnmanagedType.Interface)] IName Name);

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Remove([In] [MarshalAs(UnmanagedType.Interface)] IName Name);

		/// <summary>
		/// Takes no argument, so which name is removed is decided by state held in the implementing
		/// object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveCurrent();
	}
}
