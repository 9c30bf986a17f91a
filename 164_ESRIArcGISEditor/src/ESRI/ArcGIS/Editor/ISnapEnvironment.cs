// Written from its callers; GUID generated here.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.Geometry;

namespace ESRI.ArcGIS.Editor
{
	/// <summary>
	/// The interface is IUnknown-bound and OLE Automation compatible, with one vtable method.
	/// </summary>
	[ComImport, Guid("768DAC9E-8781-4BA1-83A5-B871B5D8EB26"), InterfaceType((short)1), TypeLibType((short)0x100)]
	public interface ISnapEnvironment
	{
		/// <summary>
		/// The point goes in as an interface pointer, and the bool result comes back as a
		/// VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SnapPoint([In, MarshalAs(UnmanagedType.Interface)] IPoint point);
	}
}
