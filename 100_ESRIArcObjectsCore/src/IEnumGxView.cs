/*
 * Imports an IUnknown-based COM enumerator of IGxView objects; Next hands back one view per call
 * as an interface pointer.
 */
namespace ESRI.ArcObjects.Core
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	/// <summary>
	/// Provides enumeration access to IGxView instances.
	/// </summary>
	[TypeLibType((short) 256)]
	[Guid("D342626C-F9DA-11D3-A68D-0008C7D3AE8D")]
	[InterfaceType(1)]
	[ComImport]
	public interface IEnumGxView
	{
		/// <summary>
		/// A failing HRESULT from the native call is raised as a .NET exception, because
		/// PreserveSig is not set.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		IGxView Next();

		[MethodImpl(MethodImplOptions.InternalCall)]
		void Reset();
	}
}
